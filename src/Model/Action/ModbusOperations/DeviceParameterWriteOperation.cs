/*
 * Writes part of a DeviceParameterData's WriteArray back to holding registers. The slice and the
 * start address are chosen by the liBattery mode given at construction.
 */
using System;
using System.IO.Ports;
using System.Linq;
using SolarStationMonitor.Model.Data.ModbusDatas;
using Unme.Common;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    class DeviceParameterWriteOperation : ModbusOperation<ushort>
    {
        int LiBattery = 0;
        public DeviceParameterWriteOperation(SerialPort serialPort, byte slaveID, DeviceParameterData data, int liBattery)
            : base(serialPort, slaveID, data)
        {
            LiBattery = liBattery;
        }

        public override ushort[] Operate()
        {
            // Slice takes a start index and a count, so mode 1 writes indices 5-6 to 0x9010, mode
            // 2 indices 7-8 to 0x9100 and mode 3 indices 9-15 to 0x90CD; any other value writes
            // indices 0-3 to 0x9017 and then index 4 to 0x9063.
            if (LiBattery == 1)
            {
                Master.WriteDeviceHoldingRegister(0x9010, WriteData.WriteArray.Slice(5, 2).ToArray());
            }
            else if (LiBattery == 2)
            {
                Master.WriteDeviceHoldingRegister(0x9100, WriteData.WriteArray.Slice(7, 2).ToArray());
            }
            else if (LiBattery == 3)
                Master.WriteDeviceHoldingRegister(0x90CD, WriteData.WriteArray.Slice(9, 7).ToArray());
            else
            {
                Master.WriteDeviceHoldingRegister(0x9017, WriteData.WriteArray.Slice(0, 4).ToArray());
                Master.WriteDeviceHoldingRegister(0x9063, WriteData.WriteArray.Slice(4, 1).ToArray());
            }
            return null;
        }
    }
}
