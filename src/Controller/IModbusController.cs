using System;
using System.Collections.Generic;
using SolarStationMonitor.View;

namespace SolarStationMonitor.Controller
{
    /// <summary>
    /// Contract the device screens use to read and write a station's controller over Modbus.
    /// Requests return at once; results reach the views registered through RequestAddObserver, and
    /// each read or write ends with an OperationStatusData that is not real-time.
    /// </summary>
    public partial interface IModbusController
    {
        /// <summary>
        /// Picks the station whose data RequestAddObserver attaches views to.
        /// </summary>
        void SetModel(string stationName);
        void RequestAddObserver(IView view);
        /// <summary>
        /// A view that is not registered, or a call before any SetModel, is allowed.
        /// </summary>
        void RequestRemoveObserver(IView view);
        /// <summary>
        /// Each entry is [station name, controller ID as text], for stations that allow
        /// communication.
        /// </summary>
        List<string[]> RequestGetDisplayStations();
        /// <summary>
        /// Opens and closes the station's port; on failure shows why and returns false.
        /// </summary>
        bool RequestTestSerialPort(string stationName);

        void RequestReadDeviceDateTime(string stationName);
        void RequestWriteDeviceDateTime(string stationName, DateTime dateTime);
        /// <summary>
        /// The device ID requests address a serial port, not a station.
        /// </summary>
        void RequestSetDeviceID(string portName, byte newID);
        void RequestReadDeviceID(string portName, View.Frame.DeviceIDSettingForm form);
        void RequestReadDeviceComParameter(string stationName);
        void RequestWriteDeviceComParameter(string stationName, IViewForWrite<ushort> view);
        /// <summary>
        /// liBattery: 0 common parameters, 1 Li battery limits, 2 controller password.
        /// </summary>
        void RequestReadDeviceParameter(string stationName, int liBattery);
        void RequestWriteDeviceParameter(string stationName, int liBattery, IViewForWrite<ushort> view);
        void RequestReadLoadConfig(string stationName);
        void RequestWriteLoadConfig(string stationName, IViewForWrite<ushort> view);
        void RequestReadLedLoadConfig(string stationName);
        void RequestWriteLedLoadConfig(string stationName, IViewForWrite<ushort> view);
        void RequestReadLedLoadConfig2(string stationName);
        void RequestWriteLedLoadConfig2(string stationName, IViewForWrite<ushort> view);
        void RequestReadLedLoadConfig3(string stationName);
        void RequestWriteLedLoadConfig3(string stationName, IViewForWrite<ushort> view);
        void RequestReadLedLoadConfig4(string stationName);
        void RequestWriteLedLoadConfig4(string stationName, IViewForWrite<ushort> view);
    }
}
