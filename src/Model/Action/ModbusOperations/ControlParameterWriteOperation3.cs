/*
 * Writes a ControlParameterData3 block to holding registers by splitting its WriteArray into
 * chunks whose lengths depend on the data's mode flags. The flags are tested in a fixed order, and
 * only the first match runs. Each branch writes 0x9067, then 0x9000, then 0x906B, then one word to
 * 0x9107. 0x9070 is written last whichever branch ran, and Operate returns null.
 */
using System;
using System.IO.Ports;
using System.Linq;
using SolarStationMonitor.Model.Data.ModbusDatas;
using Unme.Common;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    internal class ControlParameterWriteOperation3 : ModbusOperation<ushort>
    {
        public ControlParameterWriteOperation3(SerialPort serialPort, Byte slaveID, ControlParameterData3 data)
            : base(serialPort, slaveID, data)
        {
        }

        public override ushort[] Operate()
        {
            // The slices use indices 0–14 (or only 0–2), 15, 16–19 (or only 16–17) and 20, so
            // index 20 must exist for the final write to carry a word.
            var d = WriteData.WriteArray;
            // Only one of these words is sent, to 0x9107: index 1 (0x400) in the
            // user-type-with-SOC, plain user-type, SOC and fallback branches, and index 0 (0x300)
            // for IsUserType1 to IsUserType4.
            var temp = new ushort[] { 0x300, 0x400 };
            // This test must stay ahead of the plain IsUserType test, or a user type in SOC mode
            // would send two words at 0x906B instead of four.
            if (((ControlParameterData3)WriteData).IsUserType && ((ControlParameterData3)WriteData).IsSOCMode)
            {
                Master.WriteDeviceHoldingRegister(0x9067, d.Slice(15, 1).ToArray());
                Master.WriteDeviceHoldingRegister(0x9000, d.Slice(0, 15).ToArray());
                // SOC mode sends four words, indices 16–19, to 0x906B–0x906E; the non-SOC branches
                // send only indices 16 and 17.
                Master.WriteDeviceHoldingRegister(0x906B, d.Slice(16, 4).ToArray());
                Master.WriteDeviceHoldingRegister(0x9107, temp.Slice(1, 1).ToArray());
            }
            else if (((ControlParameterData3)WriteData).IsUserType)
            {
                Master.WriteDeviceHoldingRegister(0x9067, d.Slice(15, 1).ToArray());
                Master.WriteDeviceHoldingRegister(0x9000, d.Slice(0, 15).ToArray());
                Master.WriteDeviceHoldingRegister(0x906B, d.Slice(16, 2).ToArray());
                Master.WriteDeviceHoldingRegister(0x9107, temp.Slice(1, 1).ToArray());
            }
            else if (((ControlParameterData3)WriteData).IsUserType1)
            {
                Master.WriteDeviceHoldingRegister(0x9067, d.Slice(15, 1).ToArray());
                Master.WriteDeviceHoldingRegister(0x9000, d.Slice(0, 15).ToArray());
                Master.WriteDeviceHoldingRegister(0x906B, d.Slice(16, 2).ToArray());
                Master.WriteDeviceHoldingRegister(0x9107, temp.Slice(0, 1).ToArray());
            }
            else if (((ControlParameterData3)WriteData).IsUserType2)
            {
                Master.WriteDeviceHoldingRegister(0x9067, d.Slice(15, 1).ToArray());
                Master.WriteDeviceHoldingRegister(0x9000, d.Slice(0, 15).ToArray());
                Master.WriteDeviceHoldingRegister(0x906B, d.Slice(16, 2).ToArray());
                Master.WriteDeviceHoldingRegister(0x9107, temp.Slice(0, 1).ToArray());
            }
            else if (((ControlParameterData3)WriteData).IsUserType3)
            {
                Master.WriteDeviceHoldingRegister(0x9067, d.Slice(15, 1).ToArray());
                Master.WriteDeviceHoldingRegister(0x9000, d.Slice(0, 15).ToArray());
                Master.WriteDeviceHoldingRegister(0x906B, d.Slice(16, 2).ToArray());
                Master.WriteDeviceHoldingRegister(0x9107, temp.Slice(0, 1).ToArray());
            }
            else if (((ControlParameterData3)WriteData).IsUserType4)
            {
                Master.WriteDeviceHoldingRegister(0x9067, d.Slice(15, 1).ToArray());
                Master.WriteDeviceHoldingRegister(0x9000, d.Slice(0, 15).ToArray());
                Master.WriteDeviceHoldingRegister(0x906B, d.Slice(16, 2).ToArray());
                Master.WriteDeviceHoldingRegister(0x9107, temp.Slice(0, 1).ToArray());
            }
            else if (((ControlParameterData3)WriteData).IsSOCMode)
            {
                Master.WriteDeviceHoldingRegister(0x9067, d.Slice(15, 1).ToArray());
                // Non-user-type modes send only indices 0–2, to 0x9000–0x9002.
                Master.WriteDeviceHoldingRegister(0x9000, d.Slice(0, 3).ToArray());
                Master.WriteDeviceHoldingRegister(0x906B, d.Slice(16, 4).ToArray());
                Master.WriteDeviceHoldingRegister(0x9107, temp.Slice(1, 1).ToArray());
            }
            else
            {
                Master.WriteDeviceHoldingRegister(0x9067, d.Slice(15, 1).ToArray());
                Master.WriteDeviceHoldingRegister(0x9000, d.Slice(0, 3).ToArray());
                Master.WriteDeviceHoldingRegister(0x906B, d.Slice(16, 2).ToArray());
                Master.WriteDeviceHoldingRegister(0x9107, temp.Slice(1, 1).ToArray());
               
            }
            Master.WriteDeviceHoldingRegister(0x9070, d.Slice(20, 1).ToArray()); 
            return null;
        }
    }
}
