/*
 * Reads three consecutive holding registers starting at 0x9013 from one slave through the
 * inherited Master and returns the raw values unconverted.
 */
using System;
using System.IO.Ports;
using SolarStationMonitor.Model.Data;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    class DeviceDateTimeReadOperation: ModbusOperation<ushort>
    {
        public DeviceDateTimeReadOperation(SerialPort serialPort, byte slaveID)
            : base(serialPort, slaveID)
        { }

        public override ushort[] Operate()
        {
            return Master.ReadDeviceHoldingRegister(0x9013, 3);
        }
    }
}
