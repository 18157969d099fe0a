using System;
using SolarStationMonitor.Model.Data.SqlDatas;

namespace SolarStationMonitor.Model.Action.SqlOperations
{
    /// <summary>
    /// 更新数据操作
    /// </summary>
    class SqlUpadateDataOperation:SqlOperation<string>
    {
        /// <summary>
        /// 初始化<see cref="SqlUpadateDataOperation"/>对象
        /// </summary>
        /// <param name="sqlOperator"></param>
        /// <param name="data"></param>
        public SqlUpadateDataOperation(ISqlOperator sqlOperator,SqlData data):base(sqlOperator,data)
        {

        }

        /// <summary>
        /// 更新数据库数据
        /// </summary>
        public override string[] Operate()
        {
            // The table name and write array come from the data passed to the constructor.
            Operator.UpdateData(data.TableName, data.WriteArray);
            // An update gives back no rows.
            return null;
        }
    }
}
