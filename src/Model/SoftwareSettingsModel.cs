/*
 * Keeps one SoftwareSettingData instance as the application's software settings, loading it
 * through a read operation when the model is built. Each setter changes fields on that same
 * instance and then writes the entire settings object back through a fresh write operation, so
 * every change saves all settings, not only the one altered. Data exposes that instance itself, so
 * anyone holding it sees the changes in place.
 */
using SolarStationMonitor.Model.Action;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.Model.Data.SettingsDatas;

namespace SolarStationMonitor.Model
{
    class SoftwareSettingsModel : ISoftwareSettingsModel
    {
        SoftwareSettingData softwareSettings;

        public IData Data
        {
            get { return softwareSettings; }
        }
        public SoftwareSettingsModel()
        {
            softwareSettings = new SoftwareSettingData();
            // The settings are loaded in the constructor, so an exception from the read operation
            // propagates out of new SoftwareSettingsModel().
            ReadSettings();
        }
        public void ReadSettings()
        {
            IOperation<string> operation = OperationFactory.CreateSoftwareSettingsReadOperation();
            softwareSettings.Initialize<string>(operation.Operate());
        }
        public void ChangLanguage(string language)
        {
            softwareSettings.Language = language;
            IOperation<string> operation = OperationFactory.CreateSoftwareSettingsWriteOperation(softwareSettings);
            operation.Operate();
        }

        public void SetSynchronization(int SynchronizeTime,bool doSynchronize)
        {
            softwareSettings.SynchronizeTime = SynchronizeTime;
            softwareSettings.DoSychronization = doSynchronize;
            IOperation<string> operation = OperationFactory.CreateSoftwareSettingsWriteOperation(softwareSettings);
            operation.Operate();
        }

        public void SetTemperatureUnit(string unit)
        {
            softwareSettings.TemperatureUnit = unit;
            IOperation<string> operation = OperationFactory.CreateSoftwareSettingsWriteOperation(softwareSettings);
            operation.Operate();
        }

        public void SetRecordSettings(int globalMonitorPeriod, int realtimeMonitorPeriod,string lastUser)
        {
            // All three values are set before the single write, so they are saved together.
            softwareSettings.GlobalMonitorePeriod = globalMonitorPeriod;
            softwareSettings.RealtimeMonitorPeriod = realtimeMonitorPeriod;
            softwareSettings.LastUser = lastUser;
            IOperation<string> operation = OperationFactory.CreateSoftwareSettingsWriteOperation(softwareSettings);
            operation.Operate();
        }
    }
}
