using System;
using System.IO.Ports;
using SolarStationMonitor.Model.Data.ModbusDatas;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    /// <summary>
    /// Writes the four v1.x control parameters (rated voltage level, raise and float charge voltage,
    /// raise duration) back to the 4-register window at 37004 that ControlParameterReadOperation1
    /// reads.
    /// </summary>
    class ControlParameterWriteOperation1 : ModbusOperation<ushort>
    {
        public ControlParameterWriteOperation1(SerialPort serialPort, byte slaveID, ControlParameterData1 data)
            : base(serialPort, slaveID, data)
        {
        }

        public override ushort[] Operate()
        {
            Master.WriteDeviceHoldingRegister(37004, WriteData.WriteArray);
            return null;
        }
    }
}
