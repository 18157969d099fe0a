using System;
using System.IO.Ports;
using System.Linq;
using SolarStationMonitor.Model.Data.ModbusDatas;
using Unme.Common;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    /// <summary>
    /// Writes the older LED load configuration (LEDLoadConfigData, read by LedLoadConfigReadOperation)
    /// with the register plan of LedLoadConfigWriteOperation2; its WriteArray has no time-section
    /// word after the mode.
    /// </summary>
    class LedLoadConfigWriteOperation : ModbusOperation<ushort>
    {
        public LedLoadConfigWriteOperation(SerialPort serialPort, byte slaveID, LEDLoadConfigData data)
            : base(serialPort, slaveID, data)
        { }

        /// <summary>
        /// The registers written depend on ControlMode. Every mode, including unknown ones, ends by
        /// writing the last two values (under-voltage control and percentage) to 0x9072.
        /// </summary>
        public override ushort[] Operate()
        {
            ushort[] writeArray = WriteData.WriteArray;
            int length = writeArray.Length;
            switch (((LEDLoadConfigData)WriteData).ControlMode)
            {
                case 0:
                case 1:
                    // Mode 0, manual default off/on, rated current and manual percentage.
                    Master.WriteDeviceHoldingRegister(0x903D, writeArray.Slice(0, 1).ToArray());
                    Master.WriteDeviceHoldingRegister(0x906A, writeArray.Slice(1, 1).ToArray());
                    Master.WriteDeviceHoldingRegister(0x9078, writeArray.Slice(2, 2).ToArray());
                    break;
                case 4:
                case 5:
                    // Mode 3, single/double timing, the 2 or 4 times (3 words each), the timing
                    // percentages (1 or 2), rated current.
                    Master.WriteDeviceHoldingRegister(0x903D, writeArray.Slice(0, 1).ToArray());
                    Master.WriteDeviceHoldingRegister(0x9069, writeArray.Slice(1, 1).ToArray());
                    int timeWords = ((LEDLoadConfigData)WriteData).ControlMode == 4 ? 6 : 12;
                    Master.WriteDeviceHoldingRegister(0x9042, writeArray.Slice(2, timeWords).ToArray());
                    Master.WriteDeviceHoldingRegister(0x9080, writeArray.Slice(2 + timeWords, length - timeWords - 5).ToArray());
                    Master.WriteDeviceHoldingRegister(0x9078, writeArray.Slice(length - 3, 1).ToArray());
                    break;
                case 2:
                    // Mode 1, the four light-control values, rated current.
                    Master.WriteDeviceHoldingRegister(0x903D, writeArray.Slice(0, 1).ToArray());
                    Master.WriteDeviceHoldingRegister(0x901E, writeArray.Slice(1, 4).ToArray());
                    Master.WriteDeviceHoldingRegister(0x9078, writeArray.Slice(5, 1).ToArray());
                    break;
                case 3:
                    // Mode 2 and its three periods (0x903D-0x9040), night length, the four
                    // light-control values, three percentages, rated current.
                    Master.WriteDeviceHoldingRegister(0x903D, writeArray.Slice(0, 4).ToArray());
                    Master.WriteDeviceHoldingRegister(0x9065, writeArray.Slice(4, 1).ToArray());
                    Master.WriteDeviceHoldingRegister(0x901E, writeArray.Slice(5, 4).ToArray());
                    Master.WriteDeviceHoldingRegister(0x905A, writeArray.Slice(9, 3).ToArray());
                    Master.WriteDeviceHoldingRegister(0x9078, writeArray.Slice(12, 1).ToArray());
                    break;
                case 6:
                    // Mode 4, the four light-control values, three mode1 periods and their
                    // percentages, rated current.
                    Master.WriteDeviceHoldingRegister(0x903D, writeArray.Slice(0, 1).ToArray());
                    Master.WriteDeviceHoldingRegister(0x901E, writeArray.Slice(1, 4).ToArray());
                    Master.WriteDeviceHoldingRegister(0x907A, writeArray.Slice(5, 6).ToArray());
                    Master.WriteDeviceHoldingRegister(0x9078, writeArray.Slice(11, 1).ToArray());
                    break;
            }
            Master.WriteDeviceHoldingRegister(0x9072, writeArray.Slice(length - 2, 2).ToArray());
            return null;
        }
    }
}
