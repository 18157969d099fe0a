/*
 * Holds one station maintenance record as three strings: station name, record number and
 * description. Initialize reads them from an array in that order, and WriteArray returns them in
 * the same order for the MaintenanceRecord table. The display form is that same array.
 */
using MD = SolarStationMonitor.Model.Data.SqlDatas.MaintenanceRecordData;
using System;

namespace SolarStationMonitor.Model.Data.SqlDatas
{
    class MaintenanceRecordData : SqlData
    {
        private string number;

        private string recordDescription;

        public int Number
        {
            get{
                // Convert.ToInt32 throws a FormatException when the stored number is not integer
                // text. A null number gives 0.
                return Convert.ToInt32(number); 
            }
        }

        public MaintenanceRecordData() : base() { }

        public MaintenanceRecordData(string[] data)
        {
            this.Initialize<string>(data);
        }

        public override string TableName
        {
            get { return "MaintenanceRecord"; }
        }

        public override string[] WriteArray
        {
            get 
            { 
                return new string[]{ 
                    StationName, 
                    number, 
                    recordDescription};
            }
        }

        public override void Initialize<T>(T[] data)
        {
            // Expects a string array with at least three items in write order: station name,
            // number, description.
            string[] values = data as string[];
            StationName = values[0];
            number = values[1];
            recordDescription = values[2];
        }


        public override string[] GetDisplayArray()
        {
            return WriteArray;
        }
    }
}
