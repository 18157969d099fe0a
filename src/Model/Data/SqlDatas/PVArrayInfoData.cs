/*
 * Represents one row of the PVArrayInfo table as ten strings: the inherited station name first,
 * then the array's type, power, numbering, supplier and remark columns. Initialize and WriteArray
 * share the same positions, and GetDisplayArray returns WriteArray, so displayed, stored and
 * loaded rows all have one layout.
 */
namespace SolarStationMonitor.Model.Data.SqlDatas
{
    class PVArrayInfoData : SqlData
    {
        private string PVType;
        private string PeakPower;
        private string ArrayNumber;
        private string NumOfParalArrays;
        private string SpecialInstrutions;
        //
        //增加两个字段，总功率，产品供应商
        //
        private string TotalPeakPower;
        private string SupplierName;
        private string SupplierContacts;
        private string Remarks;

        public PVArrayInfoData()
            : base()
        { }

        public PVArrayInfoData(string[] data)
        {
            Initialize(data);
        }

        /// <summary>
        /// Index 0 is the inherited StationName. Keep this order in step with Initialize, which
        /// reads the values back index for index.
        /// </summary>
        public override string[] WriteArray
        {
            get
            {
                return (new string[]{
                                       StationName, 
                                       PVType, 
                                       PeakPower, 
                                       ArrayNumber, 
                                       NumOfParalArrays, 
                                       SpecialInstrutions,
                                       TotalPeakPower,
                                       SupplierName,
                                       SupplierContacts,
                                       Remarks
                });
            }
        }
        public override string TableName
        {
            get
            {
                return "PVArrayInfo";
            }
        }
        /// <summary>
        /// Requires at least ten strings; it sets the fields and notifies no observers.
        /// </summary>
        public override void Initialize<T>(T[] data)
        {
            var d = data as string[];
            StationName = d[0];
            PVType = d[1];
            PeakPower = d[2];
            ArrayNumber = d[3];
            NumOfParalArrays = d[4];
            SpecialInstrutions = d[5];
            TotalPeakPower = d[6];
            SupplierName = d[7];
            SupplierContacts = d[8];
            Remarks = d[9];
        }

        public override string[] GetDisplayArray()
        {
            return WriteArray;
        }
    }
}
