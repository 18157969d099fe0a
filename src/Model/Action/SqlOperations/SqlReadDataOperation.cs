/*
 * Reads one row from the table named by the SqlData, keyed by the first element of its WriteArray,
 * and returns what the operator gives back.
 */
using System;
using SolarStationMonitor.Model.Data.SqlDatas;


namespace SolarStationMonitor.Model.Action.SqlOperations
{
    class SqlReadDataOperation:SqlOperation<string>
    {
        public SqlReadDataOperation(ISqlOperator sqlOperator, SqlData data)
            : base(sqlOperator, data) { }

        #region IOperation 成员

        public override string[] Operate()
        {
            return Operator.ReadOneData(data.TableName, data.WriteArray[0]);
        }

        #endregion
    }
}
