using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    /// <summary>
    /// 实时数据读取操作
    /// </summary>
    class RealTimeDataReadOperation : ModbusOperation<ushort>
    {
        public RealTimeDataReadOperation(SerialPort serialPort, byte slaveID)
            : base(serialPort, slaveID)
        {
        }

        /// <summary>
        /// Returns 18 input registers: 0x3100–0x310F (array, battery and load voltage, current and
        /// power), 0x3110 (battery temperature) and 0x311A (battery SOC).
        /// </summary>
        public override ushort[] Operate()
        {
            List<ushort> result = new List<ushort>();
            result.AddRange(Master.ReadDeviceInputRegister(0x3100, 16));
            result.AddRange(Master.ReadDeviceInputRegister(0x3110, 1));
            result.AddRange(Master.ReadDeviceInputRegister(0x311A, 1));
            return result.ToArray();
        }
    }
}
