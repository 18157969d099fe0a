/*
 * Reads the records for one key from a table through the given SQL operator and returns them as an
 * array of string lists. Operate does the work: it reads the table through the operator and
 * converts the result.
 */
using System;
using System.Collections.Generic;

namespace SolarStationMonitor.Model.Action.SqlOperations
{
    /// <summary>
    /// 日志记录读取
    /// </summary>
   
    class LogRecordReadOperation : SqlOperation<List<string> >
    {
        /// <summary>
        /// 日志信息的关键字（站名和设备类型）
        /// </summary>
        private string keyName;
        /// <summary>
        /// 初始化LogRecordReadOperation类的新实例。
        /// </summary>
        /// <param name="sqlOperator">Sql操作器。</param>
        public LogRecordReadOperation(ISqlOperator sqlOperator, string keyName)
            : base(sqlOperator)
        {
            // keyName is stored once at construction and reused by every Operate call. It is not
            // checked for null here.
            this.keyName = keyName;
        }
       

        /// <summary>
        /// 读取记录。
        /// </summary>
        public override List<string>[] Operate()
        {
            // The table name passed is "SerialPortSetting" and keyName is the second argument.
            // DataConverter.DataTableToListArray turns the returned table into the List<string>[]
            // result.
            return DataConverter.DataTableToListArray( Operator.ReadTable("SerialPortSetting", keyName));
        }

    }
}
