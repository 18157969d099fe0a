/*
 * Table-level database access contract. Reads return a whole DataTable or one row as strings,
 * writes pass values as a string array, and removal can use one key or two.
 */
using System;
using System.Data;
using SolarStationMonitor.Model.Data.SqlDatas;

namespace SolarStationMonitor.Model.Action.SqlOperations
{
    public interface ISqlOperator
    {
        DataTable ReadTable(string tableName);
        DataTable ReadTable(string tableName, string keyName);
        string[] ReadOneData(string tableName, string keyName);
        void InsertData(string tableName, string[] dataValue);
        void UpdateData(string tableName, string[] dataValue);
        void RemoveData(string tableName, string keyName);
        void RemoveData(string tableName, string keyName, string secondKetName);
    }
}
