/*
 * Writes the prepared words from the data object's WriteArray to the slave's holding registers,
 * starting at address 36883, in a single call.
 */
using System;
using System.IO.Ports;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.Model.Data.ModbusDatas;
using Unme.Common;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    class DeviceDateTimeWriteOperation : ModbusOperation<ushort>
    {
        public DeviceDateTimeWriteOperation(SerialPort serialPort, byte slaveID, DeviceDateTimeData data)
            : base(serialPort, slaveID, data)
        {
        }

        public override ushort[] Operate()
        {
            Master.WriteDeviceHoldingRegister(36883, WriteData.WriteArray);
            // Nothing is read back, so the result is null and callers should not use it.
            return null;
        }
    }
}
