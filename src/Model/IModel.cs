using SolarStationMonitor.Model.Data;
using SolarStationMonitor.Model.Data.SqlDatas;

namespace SolarStationMonitor.Model
{
    /// <summary>
    /// Settings model whose Data carries the current values to observing views.
    /// </summary>
    public interface ISoftwareSettingsModel
    {
        IData Data { get; }
        void ReadSettings();
        void ChangLanguage(string language);
        void SetSynchronization(int SynchronizeTime, bool doSynchronize);
        void SetTemperatureUnit(string unit);
        void SetRecordSettings(int globalMonitorPeriod, int realtimeMonitorPeriod, string lastUser);
    }
    /// <summary>
    /// One station's configuration and stored details, with explicit calls to read and write it to
    /// the database.
    /// </summary>
    interface IStationInfoModel
    {
        string StationName { get; }
        /// <summary>
        /// A single byte holds the controller ID.
        /// </summary>
        byte ControllerID { get; }
        string PortName { get; }
        bool AllowCommunication { get; }
        IData StationBasicInfo { get; }
        IData PVArrayInfo { get; }
        IData BatteryInfo { get; }
        IData ControllerInfo { get; }
        IData StationPictures { get; }

        void Read();
        MaintenanceRecordData[] ReadMaintenanceRecords();
        void DeleteMaintenanceRecord(string recordNum);
        int AddMaintenanceRecord(string recordDescription);
        /// <summary>
        /// UpdateToDataBase, AddToDataBase and DeleteFromDataBase are separate calls, so callers
        /// pick the one that matches the record's state.
        /// </summary>
        void UpdateToDataBase();
        void AddToDataBase();
        void DeleteFromDataBase();
    }
    public interface IUserModel
    {
        IData Data { get; }

        void ReadUser();
        /// <summary>
        /// Checks only a password; the user is whoever was last read or set.
        /// </summary>
        bool ValidateUser(string password);
        void ChangeUser(string userName);
        void ChangePassword(string password);
    }
}
