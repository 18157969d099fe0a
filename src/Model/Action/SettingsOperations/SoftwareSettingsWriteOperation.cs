/*
 * Saves seven string values from a SoftwareSettingData into named settings properties through the
 * inherited operator, mapping positions 0–6 in fixed order. It returns null.
 */
using System;
using SolarStationMonitor.Model.Data.SettingsDatas;
using SolarStationMonitor.Settings;

namespace SolarStationMonitor.Model.Action.SettingsOperations
{
    class SoftwareSettingsWriteOperation:SettingsOperation<string,SoftwareSettings>
    {
        public SoftwareSettingsWriteOperation(SoftwareSettingData data):base(data)
        {

        }

        public override string[] Operate()
        {
            // Needs at least seven entries. A shorter array throws IndexOutOfRangeException after
            // the earlier properties are already written.
            string[] d = WriteData.WriteArray;
            Operator.WritePropertyValue("Language", d[0]);
            Operator.WritePropertyValue("SynchronizeTime", d[1]);
            Operator.WritePropertyValue("TemperatureUnit", d[2]);
            Operator.WritePropertyValue("DoSynchronization", d[3]);
            Operator.WritePropertyValue("GlobalMonitorPeriod", d[4]);
            Operator.WritePropertyValue("RealtimeMonitorPeriod", d[5]);
            Operator.WritePropertyValue("LastUser", d[6]);
            return null;
        }
    }
}
