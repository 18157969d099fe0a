/*
 * Deletes one maintenance record, identified by station name and record number, from the
 * "MaintenanceRecord" table through the SQL operator; Operate returns null whether or not a row
 * matched.
 */
using System;

namespace SolarStationMonitor.Model.Action.SqlOperations
{
    class MaintenanceRecordDeleteOperation:SqlOperation<string>
    {
        string stationName;
        string number;

        public MaintenanceRecordDeleteOperation(ISqlOperator sqlOperator,string stationName,string number)
            :base(sqlOperator)
        {
            this.stationName=stationName;
            this.number=number;
        }
        #region IOperation 成员

        public override string[] Operate()
        {
            Operator.RemoveData("MaintenanceRecord", stationName, number);
            return null;
        }

        #endregion
    }
}
