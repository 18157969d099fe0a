/*
 * Maps one BatteryInfo row to fields and back. The nine values run in table column order, from the
 * station name to the remarks, in both Initialize and WriteArray.
 */
namespace SolarStationMonitor.Model.Data.SqlDatas
{
    /// <summary>
    /// One row of the BatteryInfo table. WriteArray and Initialize share the same nine-field order.
    /// </summary>
    class BatteryInfoData : SqlData
    {
        private string BatteryType;
        private string Specifications;
        private string AhOfEachBattery;
        private string VoltOfEachBattery;
        private string NumOfParallelBattery;
        private string SupplierName;
        private string SupplierContacts;
        private string Remarks;

        public BatteryInfoData()
        { }

        /// <summary>
        /// Initialize also calls NotifyObserver, but a new object has no observers yet, so nothing
        /// is told.
        /// </summary>
        public BatteryInfoData(string[] data)
        {
            Initialize(data);
        }

        public override string[] WriteArray
        {
            get
            {
                // The positions here must match the indexes in Initialize; both use the column
                // order of the table.
                return new string[]{StationName, BatteryType, Specifications, AhOfEachBattery, VoltOfEachBattery,
                NumOfParallelBattery, SupplierName, SupplierContacts, Remarks};
            }
        }

        public override string TableName
        {
            get { return "BatteryInfo"; }
        }

        public override void Initialize<T>(T[] data)
        {
            // data must be a string[] of at least nine items, or the reads below throw.
            string[] d = data as string[];
            StationName = d[0];
            BatteryType = d[1];
            Specifications = d[2];
            AhOfEachBattery = d[3];
            VoltOfEachBattery = d[4];
            NumOfParallelBattery = d[5];
            SupplierName = d[6];
            SupplierContacts = d[7];
            Remarks = d[8];
            NotifyObserver();
        }

        public override string[] GetDisplayArray()
        {
            // Each call builds a new array, so a caller may change it without changing this
            // object.
            return WriteArray;
        }
    }
}
