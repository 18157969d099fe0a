/*
 * Connects views to two models, a user model and a software settings model, both created once in
 * the constructor through ModelFactory. Views register with RequestAddObserver and leave with
 * RequestRemoveObserver, and the view's type decides which model's data will notify it. Login,
 * log-off and password change go through the user model, which switches the current user between
 * "Administrator" and "Guest". Settings requests pass straight through to the settings model.
 * GetTemperature reads the current unit from the settings data to format readings.
 */
using System;
using System.Text;
using System.Windows.Forms;
using SolarStationMonitor.MultiLanguage;
using SolarStationMonitor.Model;
using SolarStationMonitor.View;
using SolarStationMonitor.View.Frame;
using SolarStationMonitor.View.UserControls;
using SolarStationMonitor.Model.Data.SettingsDatas;
using IView = SolarStationMonitor.View.IView;

namespace SolarStationMonitor.Controller
{
    class UserAndSettingController:IUserAndSettingController
    {
        IUserModel userModel;
        ISoftwareSettingsModel softwareSettings;

        public bool IsAdministrator
        {
            get 
            {
                // Casts the model's data to UserData; if the model holds another data type the
                // cast gives null and this throws NullReferenceException.
                return (userModel.Data as UserData).IsAdministrator;
            }
        }

        /// <summary>
        /// Read on every call with no cache, so a unit change in the settings data applies to the
        /// next GetTemperature.
        /// </summary>
        string TemperatureUnit
        {
            get { return (softwareSettings.Data as SoftwareSettingData).TemperatureUnit; }
        }

        public UserAndSettingController()
        {
            userModel = ModelFactory.CreateUserModel();
            softwareSettings = ModelFactory.CreateSoftwareSettingsModel();
        }

        /// <summary>
        /// Both a wrong password and any exception from ValidateUser end in a localized message
        /// box; nothing is thrown to the caller.
        /// </summary>
        public void RequestLogIn(string password)
        {
            try
            {
                bool validity = userModel.ValidateUser(password);
                if (validity)
                    userModel.ChangeUser("Administrator");
                else
                    throw new Exception(MultiLanguageBunble.GetString("PasswordError"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, MultiLanguageBunble.GetString("Error"));
            }
        }

        public void RequestLogOff()
        {
            userModel.ChangeUser("Guest");
        }

        /// <summary>
        /// Unlike RequestLogIn, a wrong old password throws to the caller, which must catch and
        /// report it; the new password is stored only after the old one validates.
        /// </summary>
        public void RequestChangePassword(string oldPassword, string newPassword)
        {
            bool validity = userModel.ValidateUser(oldPassword);
            if (validity)
            {
                userModel.ChangePassword(newPassword);
            }
            else
                throw new Exception(MultiLanguageBunble.GetString("PasswordError"));
        }

        public void RequestRemoveObserver(IView view)
        {
            // A closing main form logs the user off first, so the session drops back to Guest
            // before the form stops observing.
            if (view is MainForm)
                RequestLogOff();
            if (view is LogInForm)
            {
                userModel.Data.RemoveObserver(view);
                return;
            }

            if (view is MainForm)
            {
                userModel.Data.RemoveObserver(view);
                softwareSettings.Data.RemoveObserver(view);
                return;
            }
            // A view of any other type is ignored without error.
            if (view is SystemConfigurationForm || view is RealTimeMonitoringControl || view is GlobalMonitoringControl)
            {
                softwareSettings.Data.RemoveObserver(view);
            }
        }

        public void RequestAddObserver(IView view)
        {
            // Each view type is matched to the data it shows: the main form observes both user and
            // settings data, the other listed views only one of them.
            if (view is LogInForm || view is MenuBarControl || view is StationTreeControl)
            {
                userModel.Data.AddObserver(view);
                return;
            }
            if (view is MainForm)
            {
                userModel.Data.AddObserver(view);
                softwareSettings.Data.AddObserver(view);
                return;
            }
            if (view is SystemConfigurationForm || view is RealTimeMonitoringControl || view is GlobalMonitoringControl)
            {
                softwareSettings.Data.AddObserver(view);
            }
        }

        public void RequestReadUser()
        {
            userModel.ReadUser();
        }

        public void RequestReadSoftwareSettings()
        {
            softwareSettings.ReadSettings();
        }

        public void RequestChangeLanguage(string language)
        {
            softwareSettings.ChangLanguage(language);
        }

        public void RequestSetSynchronization(int SynchronizeTime, bool doSynchronize)
        {
            softwareSettings.SetSynchronization(SynchronizeTime, doSynchronize);
        }

        public void RequestSetTemperatureUnit(string unit)
        {
            softwareSettings.SetTemperatureUnit(unit);
        }

        /// <summary>
        /// Returns the text unchanged only when the unit is exactly "℃"; otherwise parses it as a
        /// double in the current culture and converts to Fahrenheit, e.g. "25" gives 25 × 9 / 5 +
        /// 32 = "77.00". Text that does not parse throws FormatException.
        /// </summary>
        public string GetTemperature(string celsius)
        {
            if (TemperatureUnit == "℃")
            {
                return celsius;
            }
            return (Convert.ToDouble(celsius) * 9.0d / 5.0d + 32.0d).ToString("0.00");
        }

        public void RequestSetRecordSetting(int globalMonitorPeriod, int realtimeMonitorPeriod, string lastUser)
        {
            softwareSettings.SetRecordSettings(globalMonitorPeriod, realtimeMonitorPeriod, lastUser);
        }
    }
}
