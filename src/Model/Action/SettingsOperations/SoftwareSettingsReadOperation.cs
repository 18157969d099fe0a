/*
 * Reads seven named software settings as strings through the inherited Operator and returns them
 * in one fixed order.
 */
using System;
using SolarStationMonitor.Settings;

namespace SolarStationMonitor.Model.Action.SettingsOperations
{
    class SoftwareSettingsReadOperation : SettingsOperation<string, SoftwareSettings>
    {
        /// <summary>
        /// Returns the seven settings in the order SoftwareSettingData.Initialize reads them.
        /// </summary>
        public override string[] Operate()
        {
            // Callers read the values by index, from Language at 0 to LastUser at 6, so any new
            // setting must be appended at the end to keep the existing positions.
            return new string[]
            {
                Operator.ReadPropertyValue("Language"),
                Operator.ReadPropertyValue("SynchronizeTime"),
                Operator.ReadPropertyValue("TemperatureUnit"),
                Operator.ReadPropertyValue("DoSynchronization"),
                Operator.ReadPropertyValue("GlobalMonitorPeriod"),
                Operator.ReadPropertyValue("RealtimeMonitorPeriod"),
                Operator.ReadPropertyValue("LastUser")
            };
        }
    }
}
