/*
 * Reads the maintenance records for one key from the MaintenanceRecord table through the SQL
 * operator passed to the base class. DataConverter then turns the returned table into an array of
 * string lists.
 */
namespace SolarStationMonitor.Model.Action.SqlOperations {
    using System;
    using System.Collections.Generic;
    using System.Data;

    /// <summary>
    /// 从数据库中读取维护记录
    /// </summary>
    internal class MaintenanceRecordReadOperation : SqlOperation<List<string>> {
        private string keyName;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="sqlOperator"></param>
        /// <param name="keyName"></param>
        public MaintenanceRecordReadOperation(ISqlOperator sqlOperator,string keyName)
            : base(sqlOperator) {
                this.keyName = keyName;
        }

        /// <summary>
        /// 执行操作，返回读取的数据
        /// </summary>
        /// <returns></returns>
        public override List<string>[] Operate() {
           // The table name is fixed. Only keyName, given at construction, differs between
           // instances.
           DataTable table= Operator.ReadTable("MaintenanceRecord",keyName);
            return DataConverter.DataTableToListArray(table);
        }
    }
}
