/*
 * Reads the stored current user name and password from user settings through the inherited
 * Operator and returns them as a two-item array, user first.
 */
using System;
using self = SolarStationMonitor.Settings.UserSettings;

namespace SolarStationMonitor.Model.Action.SettingsOperations
{
    class UserDataReadOperation: SettingsOperation<string, self>
    {
        public UserDataReadOperation()
        { }
        public override string[] Operate()
        {
            return new string[]
            { 
                Operator.ReadPropertyValue("CurrentUser"), 
                Operator.ReadPropertyValue("Password")
            };
        }

    }
}
