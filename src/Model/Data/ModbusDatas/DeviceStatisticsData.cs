/*
 * Splits the 18 statistics words into battery voltage extremes and four consumed and four
 * generated energy totals, then notifies the views. d[k] holds register 0x3302 + k.
 */
namespace SolarStationMonitor.Model.Data.ModbusDatas
{
    /// <summary>
    /// 统计数据（StatisticsDataReadOperation读出的18个字：输入寄存器0x3302–0x3313）。电压以0.01V
    /// 为单位；电量以0.01kWh为单位，各为低、高两个字。
    /// </summary>
    class DeviceStatisticsData : Data
    {
        private float batteryMaxVol;      // 0x3302
        private float batteryMinVol;      // 0x3303
        /// <summary>
        /// 当日、当月、当年、累计用电量（0x3304–0x330B）
        /// </summary>
        private double[] consumed = new double[4];
        /// <summary>
        /// 当日、当月、当年、累计发电量（0x330C–0x3313）
        /// </summary>
        private double[] generated = new double[4];

        /// <summary>
        /// Observers that get this object can read StationName to tell which station it belongs to.
        /// </summary>
        public DeviceStatisticsData(string stationName)
        {
            this.StationName = stationName;
        }

        public string StationName { get; private set; }

        public override void Initialize<T>(T[] data)
        {
            ushort[] d = data as ushort[];
            batteryMaxVol = DataConverter.UshortToFloat(d[0]);
            batteryMinVol = DataConverter.UshortToFloat(d[1]);
            // Each total takes two words, high word first. For example, i = 1 reads consumed[1]
            // from d[5] and d[4] (0x3307 and 0x3306) and generated[1] from d[13] and d[12] (0x330F
            // and 0x330E).
            for (int i = 0; i < 4; i++)
            {
                // The arrays are created once and overwritten in place on each Initialize.
                consumed[i] = DataConverter.UshortToDouble(d[3 + 2 * i], d[2 + 2 * i]);
                generated[i] = DataConverter.UshortToDouble(d[11 + 2 * i], d[10 + 2 * i]);
            }
            NotifyObserver();
        }

        /// <summary>
        /// 顺序同统计数据表的列：电池最高、最低电压，日、月、年、累计发电量，日、月、年、累计用电量。
        /// </summary>
        public override string[] GetDisplayArray()
        {
            // Generated totals come before consumed totals here, the reverse of the read order, so
            // that the array follows the statistics table.
            return new string[] {
                batteryMaxVol.ToString("0.00"), batteryMinVol.ToString("0.00"),
                generated[0].ToString("0.00"), generated[1].ToString("0.00"), generated[2].ToString("0.00"), generated[3].ToString("0.00"),
                consumed[0].ToString("0.00"), consumed[1].ToString("0.00"), consumed[2].ToString("0.00"), consumed[3].ToString("0.00") };
        }
    }
}
