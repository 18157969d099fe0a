/*
 * Reads and writes named settings on a settings type's Default instance, and saves after every
 * write. The constructor's new TSettings serves only to reach Default, which for UserSettings is
 * one static synchronized instance shared by every operator.
 */
using System;
using System.Configuration;

using SolarStationMonitor.Settings;

namespace SolarStationMonitor.Model.Action.SettingsOperations {
    /// <summary>
    /// 操纵设置文件对象
    /// </summary>
    internal class SettingsOperator<TSettings> where TSettings : ApplicationSettingsBase, ISettings<TSettings>, new() {
        #region constructors
        public SettingsOperator() {
            settings = new TSettings();
        }
        #endregion

        public string ReadPropertyValue(string propertyName) {
            TSettings defaultSettings = settings.Default;
            // The settings indexer throws when the name is not a defined setting, and a null
            // stored value makes ToString throw.
            return defaultSettings[propertyName].ToString();
        }
        public void WritePropertyValue(string propertyName, object propertyValue) {
            TSettings defaultSettings = settings.Default;
            defaultSettings[propertyName] = propertyValue;
            defaultSettings.Save();
        }
        #region instance data
        TSettings settings;
        #endregion
    }
}
