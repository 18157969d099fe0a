using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using SolarStationMonitor.Model;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.Model.GlobalManager;
using SolarStationMonitor.MultiLanguage;
using SolarStationMonitor.View;
using SolarStationMonitor.View.Frame;
using SolarStationMonitor.View.UserControls;
using IView = SolarStationMonitor.View.IView;

namespace SolarStationMonitor.Controller
{
    /// <summary>
    /// Controller between the station data models and the device screens. Every read or write is
    /// queued on the station's ModbusOperationProcessor, so the UI thread never waits for the
    /// device; the model's data then notifies the registered views, followed by a status that is
    /// not real-time.
    /// </summary>
    partial class ModbusController : IModbusController
    {
        /// <summary>
        /// The station chosen by SetModel; views are attached to its data.
        /// </summary>
        private IStationDataModel model;
        /// <summary>
        /// The one station this controller was built for, or null for the shared controller that
        /// works over StationDataManager.
        /// </summary>
        private IStationDataModel boundModel;

        public ModbusController()
        {
        }

        public ModbusController(string stationName, SerialPort serialPort, byte slaveID)
        {
            boundModel = ModelFactory.CreateStationDataModel(stationName, serialPort, slaveID);
            model = boundModel;
        }

        private IStationDataModel FindModel(string stationName)
        {
            if (boundModel != null && boundModel.StationName == stationName)
                return boundModel;
            return StationDataManager.Default[stationName];
        }

        private List<IStationDataModel> AllModels
        {
            get
            {
                List<IStationDataModel> models = new List<IStationDataModel>(StationDataManager.Default.Stations);
                if (boundModel != null)
                    models.Add(boundModel);
                return models;
            }
        }

        #region 观察者
        public void SetModel(string stationName)
        {
            model = FindModel(stationName);
        }

        /// <summary>
        /// The data of one station that a view shows, chosen by the types its UpdateView handles.
        /// Every view also gets the operation status.
        /// </summary>
        private static IData[] ViewData(IStationDataModel station, IView view)
        {
            IData data = null;
            if (view is RealTimeClockForm)
                data = station.DeviceDateTime;
            else if (view is DeviceComParameterForm)
                data = station.DeviceComParameterData;
            else if (view is DeviceParameterSettingForm || view is IrdParameterForm)
                data = station.DeviceParameter;
            else if (view is LoadConfigurationForm)
                data = station.LoadConfig;
            else if (view is LedLoadConfigurationForm)
                data = station.LedLoadConfig;
            else if (view is LedLoadConfigurationForm2)
                data = station.LedLoadConfig2;
            else if (view is LEDConfigurationForm3)
                data = station.LedLoadConfig3;
            else if (view is LEDConfigurationForm4)
                data = station.LedLoadConfig4;
            else if (view is ElogParameterSettingForm)
                data = station.DeviceInfo;
            else if (view is ControlParameterForm || view is DeviceInformationForm)
                data = FactoryViewData(station, view);
            return data == null ? new IData[] { station.OperationStatus } : new IData[] { data, station.OperationStatus };
        }

        /// <summary>
        /// The station tree and the running-status log follow the status of every station; a
        /// screen follows the station chosen by SetModel.
        /// </summary>
        public void RequestAddObserver(IView view)
        {
            if (view is StationTreeControl || view is RunningStatusControl)
            {
                foreach (IStationDataModel station in AllModels)
                    station.OperationStatus.AddObserver(view);
            }
            else if (model != null)
            {
                foreach (IData data in ViewData(model, view))
                    data.AddObserver(view);
            }
        }

        /// <summary>
        /// The view is removed from every station, so it does not matter where, or whether, it
        /// was registered.
        /// </summary>
        public void RequestRemoveObserver(IView view)
        {
            foreach (IStationDataModel station in AllModels)
            {
                foreach (IData data in ViewData(station, view))
                    data.RemoveObserver(view);
            }
        }
        #endregion

        public List<string[]> RequestGetDisplayStations()
        {
            List<string[]> stations = new List<string[]>();
            foreach (IStationInfoModel station in StationInfoManager.Default.Stations)
            {
                if (station.AllowCommunication)
                    stations.Add(new string[] { station.StationName, station.ControllerID.ToString() });
            }
            return stations;
        }

        public bool RequestTestSerialPort(string stationName)
        {
            IStationInfoModel station = StationInfoManager.Default[stationName];
            if (station == null)
            {
                MessageBox.Show(MultiLanguageBunble.GetString("StationNotFound"));
                return false;
            }
            SerialPort port = SerialPortManager.Default[station.PortName];
            if (port == null)
            {
                MessageBox.Show(station.PortName + " " + MultiLanguageBunble.GetString("SerialPortNotFound"));
                return false;
            }
            try
            {
                // An open port is held by the station's processor, which the request will queue
                // behind.
                if (!port.IsOpen)
                {
                    port.Open();
                    port.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Queues a user read or write on the station's processor and reports its end as a status
        /// that is not real-time, so the screens show the result and re-enable their station list.
        /// </summary>
        private void Run(string stationName, Action<IStationDataModel> operation)
        {
            IStationDataModel station = FindModel(stationName);
            if (station == null)
            {
                MessageBox.Show(MultiLanguageBunble.GetString("StationNotFound"));
                return;
            }
            // Also set here, for a port that fails to open before the operation starts.
            station.IsRealTime = false;
            station.Processor.Add(() =>
            {
                station.IsRealTime = false;
                try
                {
                    operation(station);
                    station.SetOperationStatus(MultiLanguageBunble.GetString("OperationSucceeded"), false);
                }
                catch (Exception ex)
                {
                    station.SetOperationStatus(ex.Message + "(" + station.PortName + ")", true);
                }
                finally
                {
                    station.IsRealTime = true;
                }
            });
        }

        public void RequestReadDeviceDateTime(string stationName)
        {
            Run(stationName, station => station.ReadDeviceDateTime());
        }

        public void RequestWriteDeviceDateTime(string stationName, DateTime dateTime)
        {
            Run(stationName, station => station.WriteDeviceDateTime(dateTime));
        }

        #region 设备ID
        /// <summary>
        /// A model for a bare port: the configured port when there is one, else the port with its
        /// default settings.
        /// </summary>
        private static IStationDataModel CreatePortModel(string portName)
        {
            SerialPort port = SerialPortManager.Default[portName] ?? new SerialPort(portName);
            return ModelFactory.CreateStationDataModel(portName, port, 0);
        }

        /// <summary>
        /// The ID screen observes no data, so the result is shown here, on the UI thread that
        /// made the request: the port's worker must not wait for the user.
        /// </summary>
        public void RequestSetDeviceID(string portName, byte newID)
        {
            IStationDataModel portModel = CreatePortModel(portName);
            SynchronizationContext ui = SynchronizationContext.Current;
            portModel.Processor.Add(() =>
            {
                string text;
                try
                {
                    portModel.SetDeviceID(newID);
                    text = MultiLanguageBunble.GetString("OperationSucceeded");
                }
                catch (Exception ex)
                {
                    text = MultiLanguageBunble.GetString("OperationFailed") + "\n" + ex.Message;
                }
                ui.Post(state => MessageBox.Show(text), null);
            });
        }

        public void RequestReadDeviceID(string portName, DeviceIDSettingForm form)
        {
            IStationDataModel portModel = CreatePortModel(portName);
            SynchronizationContext ui = SynchronizationContext.Current;
            portModel.Processor.Add(() =>
            {
                byte id;
                try
                {
                    id = portModel.ReadDeviceID();
                }
                catch (Exception ex)
                {
                    ui.Post(state => MessageBox.Show(MultiLanguageBunble.GetString("OperationFailed") + "\n" + ex.Message), null);
                    return;
                }
                form.SetIDDisplay(id);
            });
        }
        #endregion

        // The arrays to write are taken from the view here, on the UI thread that owns its controls.
        public void RequestReadDeviceComParameter(string stationName)
        {
            Run(stationName, station => station.ReadDeviceComParameter());
        }

        public void RequestWriteDeviceComParameter(string stationName, IViewForWrite<ushort> view)
        {
            ushort[] data = view.WriteOperationArray;
            Run(stationName, station => station.WriteDeviceComParameter(data));
        }

        public void RequestReadDeviceParameter(string stationName, int liBattery)
        {
            Run(stationName, station => station.ReadDeviceParameter(liBattery));
        }

        public void RequestWriteDeviceParameter(string stationName, int liBattery, IViewForWrite<ushort> view)
        {
            ushort[] data = view.WriteOperationArray;
            Run(stationName, station => station.WriteDeviceParameter(data, liBattery));
        }

        public void RequestReadLoadConfig(string stationName)
        {
            Run(stationName, station => station.ReadLoadConfiguration());
        }

        public void RequestWriteLoadConfig(string stationName, IViewForWrite<ushort> view)
        {
            ushort[] data = view.WriteOperationArray;
            Run(stationName, station => station.WriteLoadConfiguration(data));
        }

        public void RequestReadLedLoadConfig(string stationName)
        {
            Run(stationName, station => station.ReadLedLoadConfiguration());
        }

        public void RequestWriteLedLoadConfig(string stationName, IViewForWrite<ushort> view)
        {
            ushort[] data = view.WriteOperationArray;
            Run(stationName, station => station.WriteLedLoadConfiguration(data));
        }

        public void RequestReadLedLoadConfig2(string stationName)
        {
            Run(stationName, station => station.ReadLedLoadConfiguration2());
        }

        public void RequestWriteLedLoadConfig2(string stationName, IViewForWrite<ushort> view)
        {
            ushort[] data = view.WriteOperationArray;
            Run(stationName, station => station.WriteLedLoadConfiguration2(data));
        }

        public void RequestReadLedLoadConfig3(string stationName)
        {
            Run(stationName, station => station.ReadLedLoadConfiguration3());
        }

        public void RequestWriteLedLoadConfig3(string stationName, IViewForWrite<ushort> view)
        {
            ushort[] data = view.WriteOperationArray;
            Run(stationName, station => station.WriteLedLoadConfiguration3(data));
        }

        public void RequestReadLedLoadConfig4(string stationName)
        {
            Run(stationName, station => station.ReadLedLoadConfiguration4());
        }

        public void RequestWriteLedLoadConfig4(string stationName, IViewForWrite<ushort> view)
        {
            ushort[] data = view.WriteOperationArray;
            Run(stationName, station => station.WriteLedLoadConfiguration4(data));
        }
    }
}
