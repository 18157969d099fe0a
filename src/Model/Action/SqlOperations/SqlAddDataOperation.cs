/*
 * Inserts one SqlData record through the given ISqlOperator, using its TableName and its
 * WriteArray as the row values. Operate returns null.
 */
using System;
using System.Data.Sql; 
using System.Data.SqlClient;
using SolarStationMonitor.Model.Data.SqlDatas;
namespace SolarStationMonitor.Model.Action.SqlOperations
{
    class SqlAddDataOperation : SqlOperation<string>
    {
        public SqlAddDataOperation(ISqlOperator sqlOperator, SqlData data) : base(sqlOperator, data) { }

        public override string[] Operate()
        {
            this.Operator.InsertData(this.data.TableName, this.data.WriteArray);
            return null;
        }
    }
}
