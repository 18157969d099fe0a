/*
 * Keeps four raw status words of one station and notifies the views. GetDisplayArray passes them
 * on as undecoded numbers in read order.
 */
namespace SolarStationMonitor.Model.Data.ModbusDatas
{
    /// <summary>
    /// 控制器状态（DeviceStatusReadOperation读出的4个字）：电池状态0x3200、充电状态0x3201、
    /// 放电状态0x3202和超温标志（离散输入0x2000，0或1）。
    /// </summary>
    class DeviceStatusData : Data
    {
        private ushort batteryStatus;
        private ushort chargingStatus;
        private ushort dischargingStatus;
        private ushort overTemperature;

        public DeviceStatusData(string stationName)
        {
            this.StationName = stationName;
        }

        public string StationName { get; private set; }

        public override void Initialize<T>(T[] data)
        {
            // data must be a ushort[] of at least four words, or these reads throw.
            ushort[] d = data as ushort[];
            batteryStatus = d[0];
            chargingStatus = d[1];
            dischargingStatus = d[2];
            overTemperature = d[3];
            NotifyObserver();
        }

        public override string[] GetDisplayArray()
        {
            // The codes are handed on as numbers; turning them into text is left to the views.
            return new string[] { batteryStatus.ToString(), chargingStatus.ToString(), dischargingStatus.ToString(), overTemperature.ToString() };
        }
    }
}
