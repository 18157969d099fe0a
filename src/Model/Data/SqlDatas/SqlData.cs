namespace SolarStationMonitor.Model.Data.SqlDatas
{
    /// <summary>
    /// Sql系统数据的虚基类，其对象个数0
    /// </summary>
    internal abstract class SqlData:Data,IWriteData<string>
    {
        /// <summary>
        /// Set per record by the caller; TableName and WriteArray are fixed by each subclass.
        /// </summary>
        public string StationName { get; set; }

        /// <summary>
        /// 对应表名
        /// </summary>
        public abstract string TableName { get; }

        /// <summary>
        /// 对应字段名
        /// </summary>
        public abstract string[] WriteArray { get; }

        
    }
}
