/*
 * Turns the 18 real-time words into named readings, notifies the views, and hands the readings out
 * as strings for the real-time table. Each slot of d holds a fixed register, so the indexes below
 * must match the order in which the read operation fills the array.
 */
namespace SolarStationMonitor.Model.Data.ModbusDatas
{
    /// <summary>
    /// 实时数据（RealTimeDataReadOperation读出的18个字：输入寄存器0x3100–0x310F、0x3110、0x311A）。
    /// 电压、电流、温度以0.01为单位，功率为低、高两个字。
    /// </summary>
    class DeviceRealTimeData : Data
    {
        private float arrayVoltage;       // 0x3100
        private float arrayCurrent;       // 0x3101
        private double generationPower;   // 0x3102–0x3103
        private float batteryVoltage;     // 0x3104
        private float batteryCurrent;     // 0x3105
        private float loadVoltage;        // 0x310C
        private float loadCurrent;        // 0x310D
        private double loadPower;         // 0x310E–0x310F
        private float batteryTemp;        // 0x3110，有符号
        private ushort batterySOC;        // 0x311A，%

        public DeviceRealTimeData() { }

        public override void Initialize<T>(T[] data)
        {
            // data must be a ushort[] of at least 18 words, or the reads below throw.
            ushort[] d = data as ushort[];
            arrayVoltage = DataConverter.UshortToFloat(d[0]);
            arrayCurrent = DataConverter.UshortToFloat(d[1]);
            // The high word (0x3103) is passed first and the low word (0x3102) second. The same
            // holds for load power below.
            generationPower = DataConverter.UshortToDouble(d[3], d[2]);
            batteryVoltage = DataConverter.UshortToFloat(d[4]);
            batteryCurrent = DataConverter.UshortToFloat(d[5]);
            // d[12] is 0x310C because the block starts at 0x3100. Slots 6–11 are read but not
            // used.
            loadVoltage = DataConverter.UshortToFloat(d[12]);
            loadCurrent = DataConverter.UshortToFloat(d[13]);
            loadPower = DataConverter.UshortToDouble(d[15], d[14]);
            // The cast to short reads the word as signed. For example, 0xFF9C becomes -100, which
            // gives -1.00.
            batteryTemp = (short)d[16] / 100f;
            batterySOC = d[17];
            NotifyObserver();
        }

        /// <summary>
        /// 顺序同实时数据表的列：阵列电流、阵列电压、发电功率、负载电流、负载电压、负载功率、
        /// 电池电流、电池电压、电池温度、电池SOC。
        /// </summary>
        public override string[] GetDisplayArray()
        {
            // Current comes before voltage here, unlike the field order, so that the array matches
            // the table columns.
            return new string[] {
                arrayCurrent.ToString("0.00"), arrayVoltage.ToString("0.00"), generationPower.ToString("0.00"),
                loadCurrent.ToString("0.00"), loadVoltage.ToString("0.00"), loadPower.ToString("0.00"),
                batteryCurrent.ToString("0.00"), batteryVoltage.ToString("0.00"), batteryTemp.ToString("0.00"),
                batterySOC.ToString() };
        }
    }
}
