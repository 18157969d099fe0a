/*
 * Deletes a row from the table named by the SqlData, keyed by the first element of its WriteArray;
 * Operate returns null.
 */
using System;
using SolarStationMonitor.Model.Data.SqlDatas;

namespace SolarStationMonitor.Model.Action.SqlOperations
{
    class SqlDeleteDataOperation:SqlOperation<string>
    {
        public SqlDeleteDataOperation(ISqlOperator sqlOperator, SqlData data)
            :base(sqlOperator,data){}
        #region IOperation 成员

        public override string[] Operate()
        {
            Operator.RemoveData(data.TableName, data.WriteArray[0]);
            return null;
        }

        #endregion
    }
}
