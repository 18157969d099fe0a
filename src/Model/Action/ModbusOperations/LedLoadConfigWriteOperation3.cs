/*
 * Writes configuration words to the slave. The ControlMode field of the LEDLoadConfigData3 passed
 * in decides which holding-register addresses receive which slices of WriteArray. Each mode
 * expects its own array layout, so the data object and this switch must agree on every position
 * and length. The writes are sent one by one: if one throws, later ones are not sent, while
 * earlier ones have already gone out. When the switch completes, the last two words go to 36978,
 * even for modes the switch does not match.
 */
using System;
using System.Linq;
using System.IO.Ports;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.Model.Data.ModbusDatas;
using Unme.Common;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    class LedLoadConfigWriteOperation3 : ModbusOperation<ushort>
    {
        public LedLoadConfigWriteOperation3(SerialPort serialPort, byte slaveID, LEDLoadConfigData3 data)
            : base(serialPort, slaveID, data)
        {
        }

        public override ushort[] Operate()
        {
            int writeLength = WriteData.WriteArray.Length;

            ushort[] totalData = WriteData.WriteArray;
            // The cast expects WriteData to be the LEDLoadConfigData3 given to the constructor.
            int controlMode = ((LEDLoadConfigData3)WriteData).ControlMode;
            switch (controlMode)
            {
                // Modes 0 and 1 share one layout: index 0 goes to 36925, index 1 to 36970, and
                // indices 2-3 to 36984-36985.
                case 0:
                case 1:
                    Master.WriteDeviceHoldingRegister(36925, totalData.Slice(0, 1).ToArray());
                    Master.WriteDeviceHoldingRegister(36970, totalData.Slice(1, 1).ToArray());
                    Master.WriteDeviceHoldingRegister(36984, totalData.Slice(2, 2).ToArray());
                    break;
                case 4:
                case 5:
                    {
                        // Modes 4 and 5 map to states 1 and 2. The inner switch then picks the
                        // layout, and both branches begin with the same two single-word writes.
                        int shortTimeState = controlMode == 4 ? 1 : 2;
                        switch (shortTimeState)
                        {
                            case 1:
                                {
                                    Master.WriteDeviceHoldingRegister(36925, totalData.Slice(0, 1).ToArray());
                                    Master.WriteDeviceHoldingRegister(36969, totalData.Slice(1, 1).ToArray());
                                    // In mode 4 the middle run has variable length. With 30 words,
                                    // for example, indices 2-25 (24 words) go to 36930, index 26
                                    // to 36992, index 27 to 36984, and indices 28-29 to 36978
                                    // after the switch.
                                    Master.WriteDeviceHoldingRegister(36930, totalData.Slice(2, writeLength - 6).ToArray());
                                    Master.WriteDeviceHoldingRegister(36992, totalData.Slice(writeLength - 4, 1).ToArray());
                                    Master.WriteDeviceHoldingRegister(36984, totalData.Slice(writeLength - 3, 1).ToArray());
                                }
                                break;
                            case 2:
                                {
                                    Master.WriteDeviceHoldingRegister(36925, totalData.Slice(0, 1).ToArray());
                                    Master.WriteDeviceHoldingRegister(36969, totalData.Slice(1, 1).ToArray());
                                    // Mode 5 uses fixed positions: indices 2-25, 26-37, 38-39 and
                                    // 40-43 fill four address ranges. Only the 36984 write and the
                                    // final pair depend on writeLength.
                                    Master.WriteDeviceHoldingRegister(36930, totalData.Slice(2, 24).ToArray());
                                    Master.WriteDeviceHoldingRegister(37136, totalData.Slice(26, 12).ToArray());
                                    Master.WriteDeviceHoldingRegister(36992, totalData.Slice(38, 2).ToArray());
                                    Master.WriteDeviceHoldingRegister(37148, totalData.Slice(40, 4).ToArray());
                                    Master.WriteDeviceHoldingRegister(36984, totalData.Slice(writeLength - 3, 1).ToArray());
                                }
                                break;
                        }

                        break;
                    }
                case 2:
                    {
                        // Mode 2 uses six leading words: index 0, then indices 1-4 to 36894-36897,
                        // then index 5 to 36984, with the final pair after the switch.
                        Master.WriteDeviceHoldingRegister(36925, totalData.Slice(0, 1).ToArray());
                        Master.WriteDeviceHoldingRegister(36894, totalData.Slice(1, 4).ToArray());
                        Master.WriteDeviceHoldingRegister(36984, totalData.Slice(5, 1).ToArray());
                    }
                    break;
                case 3:
                    {
                        // Modes 3 and 7 use identical layouts. Five words go from 36925 through
                        // 36929 in one call, then indices 5 to 26 are spread across seven more
                        // addresses.
                        Master.WriteDeviceHoldingRegister(36925, totalData.Slice(0, 5).ToArray());

                        Master.WriteDeviceHoldingRegister(36969, totalData.Slice(5, 1).ToArray());
                        Master.WriteDeviceHoldingRegister(36965, totalData.Slice(6, 1).ToArray());
                        Master.WriteDeviceHoldingRegister(36894, totalData.Slice(7, 4).ToArray());
                        Master.WriteDeviceHoldingRegister(36954, totalData.Slice(11, 4).ToArray());
                        Master.WriteDeviceHoldingRegister(36994, totalData.Slice(15, 4).ToArray());
                        Master.WriteDeviceHoldingRegister(36984, totalData.Slice(19, 1).ToArray());
                        Master.WriteDeviceHoldingRegister(37069, totalData.Slice(20, 7).ToArray());
                    }
                    break;
                case 6:
                    {
                        // Mode 6 spreads indices 0-25 across seven addresses, including two
                        // six-word runs at 36986 and 36998.
                        Master.WriteDeviceHoldingRegister(36925, totalData.Slice(0, 1).ToArray());
                        Master.WriteDeviceHoldingRegister(36969, totalData.Slice(1, 1).ToArray());
                        Master.WriteDeviceHoldingRegister(36894, totalData.Slice(2, 4).ToArray());
                        Master.WriteDeviceHoldingRegister(36986, totalData.Slice(6, 6).ToArray());
                        Master.WriteDeviceHoldingRegister(36998, totalData.Slice(12, 6).ToArray());

                        Master.WriteDeviceHoldingRegister(36984, totalData.Slice(18, 1).ToArray());
                        Master.WriteDeviceHoldingRegister(37069, totalData.Slice(19, 7).ToArray());
                    }
                    break;
                case 7:
                    {
                        // Same mapping as mode 3, index for index.
                        Master.WriteDeviceHoldingRegister(36925, totalData.Slice(0, 5).ToArray());

                        Master.WriteDeviceHoldingRegister(36969, totalData.Slice(5, 1).ToArray());
                        Master.WriteDeviceHoldingRegister(36965, totalData.Slice(6, 1).ToArray());
                        Master.WriteDeviceHoldingRegister(36894, totalData.Slice(7, 4).ToArray());
                        Master.WriteDeviceHoldingRegister(36954, totalData.Slice(11, 4).ToArray());
                        Master.WriteDeviceHoldingRegister(36994, totalData.Slice(15, 4).ToArray());
                        Master.WriteDeviceHoldingRegister(36984, totalData.Slice(19, 1).ToArray());
                        Master.WriteDeviceHoldingRegister(37069, totalData.Slice(20, 7).ToArray());
                    }
                    break;
            }

            // Shared tail for every mode: the last two words of WriteArray go to 36978-36979.
            Master.WriteDeviceHoldingRegister(36978, totalData.Slice(writeLength - 2, 2).ToArray());

            // No values are read back, so the result is null.
            return null;
        }
    }
}
