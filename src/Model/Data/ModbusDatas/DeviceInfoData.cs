/*
 * Holds four device description strings and returns them in the same order for display.
 */
using SolarStationMonitor.Model.Data;

namespace SolarStationMonitor.Model.Data.ModbusDatas
{
    class DeviceInfoData:Data
    {
        private string companyName;
        private string deviceModel;
        private string deviceVersion;
        private string deviceSN;

        public DeviceInfoData(){ }

        public DeviceInfoData(string[] data)
        {
            Initialize(data);
        }

        /// <summary>
        /// Expects at least four strings. Any other element type makes d null. Observers are
        /// notified only after all four fields are set.
        /// </summary>
        public override void Initialize<T>(T[] data)
        {
            string[] d = data as string[];
            this.companyName = d[0];
            this.deviceModel = d[1];
            this.deviceVersion = d[2];
            this.deviceSN = d[3];
            NotifyObserver();
        }

        public override string[] GetDisplayArray()
        {
            return new string[] { companyName, deviceModel, deviceVersion, deviceSN };
        }
    }
}
