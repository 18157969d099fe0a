/*
 * The factory requests declared on IModbusController here (control parameters, device information,
 * root log in and out, restore default, clearing statistics, test mode and load test) are each
 * implemented by handing one station operation to Run. Run queues it on that station's processor
 * and returns at once, so the result reaches the screens only through the observed data and the
 * closing operation status. FactoryViewData is the hook ViewData uses to pick the data these
 * screens observe, and its version mapping matches the read and write methods below.
 */
using SolarStationMonitor.Model;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.View;
using SolarStationMonitor.View.Frame;
using IView = SolarStationMonitor.View.IView;

namespace SolarStationMonitor.Controller
{
    /// <summary>
    /// Control parameters, device information and factory operations.
    /// </summary>
    public partial interface IModbusController
    {
        /// <summary>
        /// version: 0 control parameters with the parameter set (0x9107), 1 the v1.x parameters,
        /// 3 the IRD control parameters.
        /// </summary>
        void RequestReadControlParameter(string stationName, int version);
        void RequestWriteControlParameter(string stationName, int version, IViewForWrite<ushort> view);
        void RequestReadDeviceInformation(string stationName);
        void RequestLogInRoot(string stationName, string password);
        void RequestLogOutRoot(string stationName, string password);
        void RequestRestoreDefault(string stationName);
        void RequestClearStatisticsData(string stationName);
        void RequestSetTestMode(string stationName, bool enterTestMode);
        void RequestTestLoad(string stationName, bool loadOn);
    }

    partial class ModbusController
    {
        /// <summary>
        /// The data a control-parameter or device-information screen shows.
        /// </summary>
        private static IData FactoryViewData(IStationDataModel station, IView view)
        {
            // DeviceInformationForm is tested first because the cast below assumes every other
            // view is a ControlParameterForm; ViewData calls this only for those two types.
            if (view is DeviceInformationForm)
                return station.DeviceInfo;
            // Any Version other than 1 or 3, such as 0 or 2, falls to ControlParameter, the same
            // choice the read and write requests make, so a form observes the set its reads fill.
            switch (((ControlParameterForm)view).Version)
            {
                case 1:
                    return station.ControlParameter1;
                case 3:
                    return station.ControlParameter3;
                default:
                    return station.ControlParameter;
            }
        }

        public void RequestReadControlParameter(string stationName, int version)
        {
            Run(stationName, station =>
            {
                if (version == 1)
                    station.ReadControlParameter1();
                else if (version == 3)
                    station.ReadControlParameter3();
                else
                    station.ReadControlParameter();
            });
        }

        public void RequestWriteControlParameter(string stationName, int version, IViewForWrite<ushort> view)
        {
            // The array is taken now, on the calling thread; the queued lambda captures only the
            // array, not the view.
            ushort[] data = view.WriteOperationArray;
            Run(stationName, station =>
            {
                if (version == 1)
                    station.WriteControlParameter1(data);
                else if (version == 3)
                    station.WriteControlParameter3(data);
                else
                    station.WriteControlParameter(data);
            });
        }

        public void RequestReadDeviceInformation(string stationName)
        {
            Run(stationName, station => station.ReadDeviceInformation());
        }

        public void RequestLogInRoot(string stationName, string password)
        {
            // The password is passed on unchanged; whether log-in worked shows only in the
            // operation status Run sets afterwards.
            Run(stationName, station => station.LogInRoot(password));
        }

        public void RequestLogOutRoot(string stationName, string password)
        {
            Run(stationName, station => station.LogOutRoot(password));
        }

        public void RequestRestoreDefault(string stationName)
        {
            Run(stationName, station => station.RestoreDefault());
        }

        public void RequestClearStatisticsData(string stationName)
        {
            Run(stationName, station => station.ClearStatisticsData());
        }

        public void RequestSetTestMode(string stationName, bool enterTestMode)
        {
            // enterTestMode is captured as it was at request time, so a later request queues
            // behind this one with its own value.
            Run(stationName, station => station.SetTestMode(enterTestMode));
        }

        public void RequestTestLoad(string stationName, bool loadOn)
        {
            Run(stationName, station => station.TestLoad(loadOn));
        }
    }
}
