/*
 * Holds one controller's record for the ControllerInfo table as nine strings and converts between
 * the object and a positional string array. Initialize assigns fields from the array in the same
 * index order that WriteArray emits them, so an array produced by WriteArray can rebuild the
 * object, and it notifies observers only after all fields are set. The UI display array is the
 * same array as the write array.
 */
namespace SolarStationMonitor.Model.Data.SqlDatas
{
    class ControllerInfoData : SqlData
    {
        /// <summary>
        /// 监控时间段
        /// </summary>
        private string MonitorPeriods;
        /// <summary>
        /// 设备规格说明
        /// </summary>
        private string Specifications;
        /// <summary>
        /// 额定功率
        /// </summary>
        private string RatedPower;
        /// <summary>
        /// 供应商名称
        /// </summary>
        private string SupplierName;
        /// <summary>
        /// 供应商联系方式
        /// </summary>
        private string SupplierContacts;
        /// <summary>
        /// 允许与设备进行通讯
        /// </summary>
        public bool AllowCommunication;
        /// <summary>
        /// 串口名
        /// </summary>
        public string SerialPortName;
        /// <summary>
        /// 备注
        /// </summary>
        private string Remarks;

        public ControllerInfoData()
        { }

        public ControllerInfoData(string[] data)
        {
            this.Initialize<string>(data);
        }

        public override string[] WriteArray
        {
            get
            {
                // Index order here must stay in step with Initialize, and each get builds a new
                // array.
                return new string[]{StationName, MonitorPeriods, Specifications, RatedPower, SupplierName, SupplierContacts,
                AllowCommunication.ToString(), SerialPortName, Remarks};
            }
        }

        public override string TableName
        {
            get { return "ControllerInfo"; }
        }

        /// <summary>
        /// 使用数组初始化对象
        /// </summary>
        public override void Initialize<T>(T[] data)
        {
            // The cast yields null unless T is string, so callers must pass a string array of at
            // least nine elements ordered as in WriteArray.
            string[] sqlData = data as string[];

            StationName = sqlData[0];
            MonitorPeriods = sqlData[1];
            Specifications = sqlData[2];
            RatedPower = sqlData[3];
            SupplierName = sqlData[4];
            SupplierContacts = sqlData[5];
            // Only the exact text "True", which bool.ToString writes, sets the flag, so "true",
            // "1" or null all give false.
            AllowCommunication = sqlData[6] == "True" ? true : false;
            SerialPortName = sqlData[7];
            Remarks = sqlData[8];

            // Observers run after every field is assigned, so they see the whole record.
            NotifyObserver();
        }

        /// <summary>
        /// 获取在UI上显示数据的数组
        /// </summary>
        /// <returns>用来显示在UI上的数组</returns>
        public override string[] GetDisplayArray()
        {
            return WriteArray;
        }
    }
}
