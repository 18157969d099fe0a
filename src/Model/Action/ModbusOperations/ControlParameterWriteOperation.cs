using System;
using System.IO.Ports;
using System.Linq;
using SolarStationMonitor.Model.Data.ModbusDatas;
using Unme.Common;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    /// <summary>
    /// Writes the charge-control parameters like ControlParameterWriteOperation3, but register
    /// 0x9107 gets the value read from the device (word 21) instead of a constant.
    /// </summary>
    internal class ControlParameterWriteOperation : ModbusOperation<ushort>
    {
        public ControlParameterWriteOperation(SerialPort serialPort, Byte slaveID, ControlParameterData data)
            : base(serialPort, slaveID, data)
        {
        }

        public override ushort[] Operate()
        {
            var d = WriteData.WriteArray;
            var data = (ControlParameterData)WriteData;
            bool userTypeN = data.IsUserType1 || data.IsUserType2 || data.IsUserType3 || data.IsUserType4;
            Master.WriteDeviceHoldingRegister(0x9067, d.Slice(15, 1).ToArray());
            // The user types write all fifteen words to 0x9000, the others only the first three.
            Master.WriteDeviceHoldingRegister(0x9000, d.Slice(0, data.IsUserType || userTypeN ? 15 : 3).ToArray());
            // SOC mode writes four words at 0x906B, except for user types 1 to 4.
            Master.WriteDeviceHoldingRegister(0x906B, d.Slice(16, data.IsSOCMode && !userTypeN ? 4 : 2).ToArray());
            Master.WriteDeviceHoldingRegister(0x9107, d.Slice(21, 1).ToArray());
            Master.WriteDeviceHoldingRegister(0x9070, d.Slice(20, 1).ToArray());
            return null;
        }
    }
}
