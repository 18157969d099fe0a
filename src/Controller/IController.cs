/*
 * Declares the two controller contracts that views call. ISqlAndManagerController covers station
 * records, maintenance records and the selected station, and IUserAndSettingController covers
 * login, password and software settings. Both let a view register or unregister itself as an
 * observer, which matches the AddObserver and RemoveObserver pair on IData.
 */
using System.Collections.Generic;
using SolarStationMonitor.View;
using SolarStationMonitor.Model.Data.SqlDatas;

namespace SolarStationMonitor.Controller
{
    /// <summary>
    /// Has no access modifier, so it is internal to the assembly, unlike the public
    /// IUserAndSettingController below.
    /// </summary>
    interface ISqlAndManagerController
    {
        string SelectedStation { get; set; }
        void RuquestInitializeStationTree(IView stationTreeView);
        bool RequestAddStation(IView view);
        void RequestViewStation(string stationName);
        void RequestRemoveStation(string stationName);
        void RequestUpdateStation(IView view);

        /// <summary>
        /// Maintenance records are read, added and deleted by station name; deletion takes the
        /// record number as a string, while adding returns an int.
        /// </summary>
        MaintenanceRecordData[] RequestReadMaintenanceRecords(string stationName);
        int RequestAddMaintenanceRecord(string stationName, string recordDescription);
        void RequestDeleteMaintenanceRecord(string stationName, string recordNum);

        void SetModel(string stationName);
        List<string[]> RequestGetAllStations();
        void RequestAddObserver(IView view);
        void RequestRemoveObserver(IView view);
    }
    public interface IUserAndSettingController
    {
        bool IsAdministrator { get; }
        string GetTemperature(string celsius);
        void RequestLogIn(string password);
        void RequestLogOff();
        void RequestChangePassword(string oldPassword, string newPassword);
        void RequestReadUser();
        void RequestReadSoftwareSettings();

        void RequestChangeLanguage(string language);
        void RequestSetSynchronization(int SynchronizeTime, bool doSynchronize);
        void RequestSetTemperatureUnit(string unit);
        void RequestSetRecordSetting(int globalMonitorPeriod, int realtimeMonitorPeriod, string lastUser);
        void RequestRemoveObserver(SolarStationMonitor.View.IView view);
        void RequestAddObserver(SolarStationMonitor.View.IView view);
    } 
}
