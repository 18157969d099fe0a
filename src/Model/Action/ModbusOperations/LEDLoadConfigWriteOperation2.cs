/*
 * Writes an LED load configuration to one slave as a series of holding-register writes, taking the
 * values from the LEDLoadConfigData2 given to the constructor. Its ControlMode decides which
 * slices of WriteArray go to which addresses, each slice in its own call, in the order listed.
 * Whatever the mode, the last two array values are then written at 0x9072. The method returns null
 * because nothing is read back.
 */
using System;
using System.Linq;
using System.IO.Ports;
using SolarStationMonitor.Model.Data.ModbusDatas;
using Unme.Common;
using SolarStationMonitor.Model.Data;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    class LedLoadConfigWriteOperation2 : ModbusOperation<ushort>
    {
        public LedLoadConfigWriteOperation2(SerialPort serialPort, byte slaveID, LEDLoadConfigData2 data)
            : base(serialPort, slaveID, data)
        { }

        public override ushort[] Operate()
        {
            int writeArrayLength = WriteData.WriteArray.Length;
            ushort[] writeArray = WriteData.WriteArray;
            int controlMode = ((LEDLoadConfigData2)WriteData).ControlMode;
            switch (controlMode)
            {
                // Modes 0 and 1 use indices 0–3, so a six-value array leaves indices 4–5 for
                // 0x9072.
                case 0:
                case 1:
                    Master.WriteDeviceHoldingRegister(0x903D, writeArray.Slice(0, 1).ToArray());
                    Master.WriteDeviceHoldingRegister(0x906A, writeArray.Slice(1, 1).ToArray());
                    Master.WriteDeviceHoldingRegister(0x9078, writeArray.Slice(2, 2).ToArray());
                    break;
                case 4:
                case 5:
                    // l only tags the mode, with 4 giving 0x000A and 5 giving 0x14; the branches
                    // below test l instead of controlMode.
                    int l = controlMode == 4 ? 0x000A : 0x14;
                    if (l == 0x000A)
                    {
                        Master.WriteDeviceHoldingRegister(0x903D, writeArray.Slice(0, 1).ToArray());
                        Master.WriteDeviceHoldingRegister(0x9069, writeArray.Slice(1, 1).ToArray());
                        // Mode 4 has a variable-length run, and every index is used once. With 20
                        // values, indices 2–15 go to 0x9042, 16 to 0x9080 and 17 to 0x9078, and
                        // 18–19 are left for 0x9072. The array needs at least six values.
                        Master.WriteDeviceHoldingRegister(0x9042, writeArray.Slice(2, writeArrayLength - 6).ToArray());
                        Master.WriteDeviceHoldingRegister(0x9080, writeArray.Slice(writeArrayLength - 4, 1).ToArray());
                        Master.WriteDeviceHoldingRegister(0x9078, writeArray.Slice(writeArrayLength - 3, 1).ToArray());
                    }
                    else if (l == 0x14)
                    {
                        Master.WriteDeviceHoldingRegister(0x903D, writeArray.Slice(0, 1).ToArray());
                        Master.WriteDeviceHoldingRegister(0x9069, writeArray.Slice(1, 1).ToArray());
                        // Mode 5 uses fixed positions: 2–25 go to 0x9042, 26–37 to 0x9110, 38–39
                        // to 0x9080 and 40–43 to 0x911C. With 47 values, index 44 goes to 0x9078
                        // and 45–46 to 0x9072, so nothing is skipped.
                        Master.WriteDeviceHoldingRegister(0x9042, writeArray.Slice(2, 24).ToArray());
                        Master.WriteDeviceHoldingRegister(0x9110, writeArray.Slice(26, 12).ToArray());
                        Master.WriteDeviceHoldingRegister(0x9080, writeArray.Slice(38, 2).ToArray());
                        Master.WriteDeviceHoldingRegister(0x911C, writeArray.Slice(40, 4).ToArray());
                        Master.WriteDeviceHoldingRegister(0x9078, writeArray.Slice(writeArrayLength - 3, 1).ToArray());
                    }
                    break;

                // Mode 2 uses indices 0–5, so an eight-value array ends with the 0x9072 pair.
                case 2:
                    Master.WriteDeviceHoldingRegister(0x903D, writeArray.Slice(0, 1).ToArray());
                    Master.WriteDeviceHoldingRegister(0x901E, writeArray.Slice(1, 4).ToArray());
                    Master.WriteDeviceHoldingRegister(0x9078, writeArray.Slice(5, 1).ToArray());
                    break;
                // Modes 3 and 7 make identical writes, starting with five values at 0x903D.
                // Indices 0–19 are used, so a 22-value array suits them.
                case 3:
                    Master.WriteDeviceHoldingRegister(0x903D, writeArray.Slice(0, 5).ToArray());
                    Master.WriteDeviceHoldingRegister(0x9069, writeArray.Slice(5, 1).ToArray());
                    Master.WriteDeviceHoldingRegister(0x9065, writeArray.Slice(6, 1).ToArray());
                    Master.WriteDeviceHoldingRegister(0x901E, writeArray.Slice(7, 4).ToArray());
                    Master.WriteDeviceHoldingRegister(0x905A, writeArray.Slice(11, 4).ToArray());
                    Master.WriteDeviceHoldingRegister(0x9082, writeArray.Slice(15, 4).ToArray());
                    Master.WriteDeviceHoldingRegister(0x9078, writeArray.Slice(19, 1).ToArray());
                    break;
                // Mode 6 uses indices 0–18, so a 21-value array suits it.
                case 6:
                    Master.WriteDeviceHoldingRegister(0x903D, writeArray.Slice(0, 1).ToArray());
                    Master.WriteDeviceHoldingRegister(0x9069, writeArray.Slice(1, 1).ToArray());
                    Master.WriteDeviceHoldingRegister(0x901E, writeArray.Slice(2, 4).ToArray());
                    Master.WriteDeviceHoldingRegister(0x907A, writeArray.Slice(6, 6).ToArray());
                    Master.WriteDeviceHoldingRegister(0x9086, writeArray.Slice(12, 6).ToArray());
                    Master.WriteDeviceHoldingRegister(0x9078, writeArray.Slice(18, 1).ToArray());
                    break;
                case 7:
                    Master.WriteDeviceHoldingRegister(0x903D, writeArray.Slice(0, 5).ToArray());
                    Master.WriteDeviceHoldingRegister(0x9069, writeArray.Slice(5, 1).ToArray());
                    Master.WriteDeviceHoldingRegister(0x9065, writeArray.Slice(6, 1).ToArray());
                    Master.WriteDeviceHoldingRegister(0x901E, writeArray.Slice(7, 4).ToArray());
                    Master.WriteDeviceHoldingRegister(0x905A, writeArray.Slice(11, 4).ToArray());
                    Master.WriteDeviceHoldingRegister(0x9082, writeArray.Slice(15, 4).ToArray());
                    Master.WriteDeviceHoldingRegister(0x9078, writeArray.Slice(19, 1).ToArray());
                    break;
                // An unknown mode writes nothing here but still reaches the 0x9072 write.
                default:
                    break;
            }
            // Runs for every mode, always with the last two values. It needs at least two values.
            Master.WriteDeviceHoldingRegister(0x9072, writeArray.Slice(writeArrayLength - 2, 2).ToArray());
            return null;
        }
    }
}
