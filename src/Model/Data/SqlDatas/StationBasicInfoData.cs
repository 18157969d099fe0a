/*
 * Holds one row of station basic information and converts it to and from the string array used for
 * the StationBasicInfo table. WriteArray returns eleven values in column order with StationName
 * first. Initialize reads the same positions back and then notifies observers. The display array
 * is the same as the write array.
 */
using System;

namespace SolarStationMonitor.Model.Data.SqlDatas
{
    class StationBasicInfoData:SqlData
    {
        /// <summary>
        /// Kept as a Byte, so Initialize accepts only 0 to 255; "300" throws OverflowException.
        /// </summary>
        public Byte ControllerID { get; set; }
        public String District { get; set; }
        public String Location { get; set; }
        public String ResponsiblePerson { get; set; }
        public String Contacts { get; set; }
        public String RatedPower { get; set; }
        public String InstallationTime { get; set; }
        public String RatedVoltage { get; set; }
        public String BatteryCapacity { get; set; }
        public String Remarks { get; set; }

        public StationBasicInfoData() { }

        public StationBasicInfoData(String[] data)
        {
            Initialize(data);
        }

        public override string[] WriteArray
        {
            get
            {
                return new string[]{this.StationName,this.ControllerID.ToString(),this.District,
                this.Location,this.ResponsiblePerson,this.Contacts,this.RatedPower,this.InstallationTime,this.RatedVoltage,
                    this.BatteryCapacity,this.Remarks};
            }
        }

        public override string TableName
        {
            get { return "StationBasicInfo"; }
        }

        /// <summary>
        /// Needs a string array with at least 11 elements. Any other array type makes the cast
        /// yield null, which fails at array[0]. For example, {"A","3",...} sets StationName "A" and
        /// ControllerID 3.
        /// </summary>
        public override void Initialize<T>(T[] data)
        {
            string[] array = data as string[];
            this.StationName = array[0];
            this.ControllerID = Convert.ToByte(array[1]);
            this.District = array[2];
            this.Location = array[3];
            this.ResponsiblePerson = array[4];
            this.Contacts = array[5];
            this.RatedPower = array[6];
            this.InstallationTime = array[7];
            this.RatedVoltage = array[8];
            this.BatteryCapacity = array[9];
            this.Remarks = array[10];

            // Observers are notified only after every field is set, so they never see a
            // half-filled row.
            NotifyObserver();
        }

        public override string[] GetDisplayArray()
        {
            return  this.WriteArray;
        }
    }
}
