using System;
using System.IO.Ports;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    /// <summary>
    /// 统计数据读取操作
    /// </summary>
    class StatisticsDataReadOperation : ModbusOperation<ushort>
    {
        public StatisticsDataReadOperation(SerialPort serialPort, byte slaveID)
            : base(serialPort, slaveID)
        {
        }

        /// <summary>
        /// Returns the 18 input registers 0x3302–0x3313: today's highest and lowest battery voltage,
        /// then consumed and generated energy (day, month, year, total; low word first).
        /// </summary>
        public override ushort[] Operate()
        {
            return Master.ReadDeviceInputRegister(0x3302, 18);
        }
    }
}
