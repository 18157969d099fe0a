using System;
using SolarStationMonitor.Model.Data.SettingsDatas;
using self = SolarStationMonitor.Settings.UserSettings;

namespace SolarStationMonitor.Model.Action.SettingsOperations
{
    class UserDataWriteOperation : SettingsOperation<string, self>
    {
        public UserDataWriteOperation(UserData data) : base(data)
        {
        }

        /// <summary>
        /// Stores the current user and the password, in the order of UserData.WriteArray.
        /// </summary>
        public override string[] Operate()
        {
            string[] d = WriteData.WriteArray;
            Operator.WritePropertyValue("CurrentUser", d[0]);
            Operator.WritePropertyValue("Password", d[1]);
            return null;
        }
    }
}
