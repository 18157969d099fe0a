/*
 * Contract for an operation that runs and returns an array of T.
 */
using System;
using SolarStationMonitor.Model.Data.SqlDatas;

namespace SolarStationMonitor.Model.Action
{
    public interface IOperation<T>
    {
        T[] Operate();
    }
}
