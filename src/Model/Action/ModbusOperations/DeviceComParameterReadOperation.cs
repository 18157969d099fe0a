using System;
using System.IO.Ports;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    /// <summary>
    /// Reads the packed communication-parameter word from holding register 37126 (0x9106), where
    /// DeviceComParameterWriteOperation writes it.
    /// </summary>
    class DeviceComParameterReadOperation : ModbusOperation<ushort>
    {
        public DeviceComParameterReadOperation(SerialPort serialPort, byte slaveID)
            : base(serialPort, slaveID)
        {
        }

        public override ushort[] Operate()
        {
            return Master.ReadDeviceHoldingRegister(37126, 1);
        }
    }
}
