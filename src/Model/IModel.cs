/*
 * Model contracts for four areas: software settings, a station's stored description, a station's
 * live device data, and the user account. Each exposes its state as IData objects that views can
 * observe, while its methods read, change or persist that state. IStationInfoModel holds the
 * stored side of a station, including its maintenance records and database persistence.
 * IStationDataModel holds the device side, and both station contracts carry a StationName and a
 * PortName. The settings and user models each expose a single Data object.
 */
using System;
using SolarStationMonitor.Model.Action.ModbusOperations;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.Model.Data.SqlDatas;

namespace SolarStationMonitor.Model
{
    /// <summary>
    /// Public, unlike the two station interfaces below, which default to internal access.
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
    /// The three DataBase methods take no arguments, so each acts on this model's own station.
    /// </summary>
    interface IStationInfoModel
    {
        string StationName { get; }
        /// <summary>
        /// A byte, the same type that IStationDataModel.SetDeviceID takes and ReadDeviceID returns.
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
        /// <summary>
        /// Takes the record number as a string, while AddMaintenanceRecord returns an int.
        /// </summary>
        void DeleteMaintenanceRecord(string recordNum);
        int AddMaintenanceRecord(string recordDescription);
        void UpdateToDataBase();
        void AddToDataBase();
        void DeleteFromDataBase();
    }
    /// <summary>
    /// One station's device data: each Read/Write method talks to the station's controller over its
    /// serial port and refreshes the matching IData, which notifies its observers. The methods block,
    /// so callers queue them on Processor.
    /// </summary>
    interface IStationDataModel
    {
        /// <summary>
        /// Write-only property, so callers cannot read back the current mode through this
        /// interface.
        /// </summary>
        bool IsRealTime { set; }
        string StationName { get; }
        string PortName { get; }
        ModbusOperationProcessor Processor { get; }
        bool IsManuallyControl { get; }

        IData DeviceDateTime { get; }
        IData DeviceInfo { get; }
        IData LoadConfig { get; }
        IData LedLoadConfig { get; }
        IData LedLoadConfig2 { get; }
        IData LedLoadConfig3 { get; }
        IData LedLoadConfig4 { get; }
        IData LogDataConfig { get; }
        IData DeviceComParameterData { get; }
        IData DataQueryConfig { get; }
        IData ElogParameter { get; }
        IData DeviceStatus { get; }
        IData RealTimeData { get; }
        IData StatisticsData { get; }
        IData BatRatedParameter { get; }
        IData ControlParameter { get; }
        IData ControlParameter3 { get; }
        IData ControlParameter1 { get; }
        IData DeviceParameter { get; }
        IData OperationStatus { get; }

        void ReadDeviceComParameter();
        /// <summary>
        /// Write methods take raw 16-bit words as UInt16[], and the matching Read methods refresh
        /// the IData properties instead of returning values.
        /// </summary>
        void WriteDeviceComParameter(UInt16[] data);
        void ReadDeviceDateTime();
        void WriteDeviceDateTime(DateTime dateTime);
        void SetDeviceID(byte newID);
        byte ReadDeviceID();
        void ReadDeviceInformation();
        void ReadLoadConfiguration();
        void WriteLoadConfiguration(UInt16[] data);
        void ReadLedLoadConfiguration();
        void ReadLedLoadConfiguration2();
        void ReadLedLoadConfiguration3();
        void ReadLedLoadConfiguration4();
        void WriteLedLoadConfiguration(UInt16[] data);
        void WriteLedLoadConfiguration2(UInt16[] data);
        void WriteLedLoadConfiguration3(UInt16[] data);
        void WriteLedLoadConfiguration4(UInt16[] data);
        void WriteLoadManuallyControl(bool turnOnLoad);
        void ReadDeviceStatus();
        void ReadRealTimeData();
        void ReadStatisticsData();
        void ReadBatRateParameter();
        void ReadControlParameter();
        void ReadControlParameter1();
        void ReadControlParameter3();
        void WriteControlParameter(UInt16[] data);
        void WriteControlParameter1(UInt16[] data);
        void WriteControlParameter3(UInt16[] data);
        /// <summary>
        /// Both the read and the write of device parameters take liBattery as an int.
        /// </summary>
        void ReadDeviceParameter(int liBattery);
        void WriteDeviceParameter(UInt16[] data, int liBattery);
        void ClearStatisticsData();
        /// <summary>
        /// Logging in and logging out both take the password.
        /// </summary>
        void LogInRoot(string password);
        void LogOutRoot(string password);
        void RestoreDefault();
        void SetTestMode(bool enterTestMode);
        void TestLoad(bool loadOn);
        /// <summary>
        /// Unlike most Read methods, this one and ReadDeviceID return their value directly.
        /// </summary>
        int ReadDeviceVoltageLevel();
        void ResetProcess(string portName);
        void SetOperationStatus(string status, bool isError);
    }
    /// <summary>
    /// Has one Data object; ValidateUser returns a bool for a password, while ChangeUser and
    /// ChangePassword return nothing.
    /// </summary>
    public interface IUserModel
    {
        IData Data { get; }

        void ReadUser();
        bool ValidateUser(string password);
        void ChangeUser(string userName);
        void ChangePassword(string password);
    }
}
