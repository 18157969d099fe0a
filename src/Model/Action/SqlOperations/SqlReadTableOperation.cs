/*
 * Reads a whole database table by name through the injected ISqlOperator.
 * DataConverter.DataTableToListArray turns it into an array of string lists.
 */
using System;
using System.Collections.Generic;
using SolarStationMonitor.Model.Data;

namespace SolarStationMonitor.Model.Action.SqlOperations
{
    class SqlReadTableOperation : SqlOperation<List<string>>
    {
        string tableName;

        #region Constructors

        public SqlReadTableOperation(ISqlOperator sqlOperator, string tableName)
            : base(sqlOperator)
        {
            // The table name is fixed for the lifetime of the operation instance.
            this.tableName = tableName;
        }
        #endregion

        #region IOperation<List<string>> Members

        public override List<string>[] Operate()
        {
            return DataConverter.DataTableToListArray(Operator.ReadTable(tableName));
        }
        #endregion
    }
}
