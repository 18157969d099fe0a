/*
 * Packs four combo-box indexes into one register word and unpacks them again. Bits 11–15 hold the
 * baud rate, 8–10 the data bits, 5–7 the parity and 0–4 the stop bits.
 */
namespace SolarStationMonitor.Model.Data.ModbusDatas
{
    /// <summary>
    /// 设备通讯参数，寄存器0x9106的一个字：波特率*2048 + 数据位*256 + 校验*32 + 停止位，
    /// 各值都是窗体中下拉框的序号。
    /// </summary>
    class DeviceComParameterData : Data, IWriteData<ushort>
    {
        private int baudRate;
        private int dataBits;
        private int parity;
        private int stopBits;

        public DeviceComParameterData() { }

        public ushort[] WriteArray
        {
            get { return new ushort[] { (ushort)(baudRate * 2048 + dataBits * 256 + parity * 32 + stopBits) }; }
        }

        public override void Initialize<T>(T[] data)
        {
            ushort word = (data as ushort[])[0];
            // For example, word 2595 (0x0A23) gives baudRate 1, dataBits 2, parity 1 and stopBits
            // 3. WriteArray then gives 2048 + 512 + 32 + 3 = 2595 again.
            baudRate = word >> 11;
            dataBits = (word >> 8) & 0x07;
            parity = (word >> 5) & 0x07;
            stopBits = word & 0x1F;
            NotifyObserver();
        }

        /// <summary>
        /// 波特率、数据位、校验、停止位的序号。
        /// </summary>
        public override string[] GetDisplayArray()
        {
            return new string[] { baudRate.ToString(), dataBits.ToString(), parity.ToString(), stopBits.ToString() };
        }
    }
}
