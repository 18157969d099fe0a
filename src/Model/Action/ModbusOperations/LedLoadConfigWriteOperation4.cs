/*
 * Writes one load-configuration record to a Modbus slave by cutting its flat word array into
 * slices and writing each slice to a holding register at an offset from
 * RegisterAddress.LoadConfig. ControlMode, read from the LEDLoadConfigData4 passed to the base
 * constructor, picks which slices go to which offsets; each mode has its own layout of the array.
 * After the switch, the last two words of the array are written to LoadConfig + 53 whatever the
 * mode, even one with no case. Nothing is read back.
 */
using System.IO.Ports;
using System.Linq;
using SolarStationMonitor.Model.Data.ModbusDatas;
using Unme.Common;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    /// <summary>
    /// 不循环模式参数
    /// </summary>
    internal class LedLoadConfigWriteOperation4 : ModbusOperation<ushort>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="serialPort">串口</param>
        /// <param name="slaveID">从站ID</param>
        /// <param name="data"></param>
        public LedLoadConfigWriteOperation4(SerialPort serialPort, byte slaveID, LEDLoadConfigData4 data)
            : base(serialPort, slaveID, data)
        {
        }

        /// <summary>
        /// Each WriteDeviceHoldingRegister call is a separate write, so an exception partway leaves
        /// the earlier registers already changed on the device.
        /// </summary>
        public override ushort[] Operate()
        {
            int length = WriteData.WriteArray.Length;
            ushort[] datas = WriteData.WriteArray;
            // The constructor only accepts LEDLoadConfigData4, so this cast matches the object the
            // base class stored.
            int mode = ((LEDLoadConfigData4)WriteData).ControlMode;
            // A mode with no case, such as 8, skips every write here and reaches only the trailing
            // write below.
            switch (mode)
            {
                // 纯光控，时控，光控+时控, 
                case 0:
                case 1:
                    // Modes 0 and 1 use four leading words: word 0 to the base, word 1 to +45, and
                    // words 2 and 3 to +59 and +60.
                    Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig, datas.Slice(0, 1).ToArray());
                    Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig + 45, datas.Slice(1, 1).ToArray());
                    Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig + 59, datas.Slice(2, 2).ToArray());
                    
                    break;
                // 光控时自控模式, 光控时自控时控模式
                case 4:
                case 5:
                    // Mode 4 gives 1 and mode 5 gives 2, so exactly one of the branches below
                    // runs.
                    var number = mode == 4 ? 1 : 2;
                    if (number == 1)
                    {
                        Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig, datas.Slice(0, 1).ToArray());
                        Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig + 44, datas.Slice(1, 1).ToArray());
                        // The middle block runs from index 2 up to length-5, leaving four tail
                        // words. For example, with length 10, indices 2 to 5 go to +5 to +8, index
                        // 6 goes to +67, index 7 to +59, and indices 8 and 9 to +53 after the
                        // switch.
                        Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig + 5, datas.Slice(2, length-6).ToArray());
                        Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig + 67, datas.Slice(length - 4, 1).ToArray());
                        Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig + 59, datas.Slice(length - 3, 1).ToArray());
                    }
                    else if (number == 2)
                    {
                        Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig, datas.Slice(0, 1).ToArray());
                        Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig + 44, datas.Slice(1, 1).ToArray());
                        // Unlike mode 4, mode 5 uses fixed slices that cover indices 0 to 43. With
                        // length 47, index 44 then goes to +59 and indices 45 and 46 to +53.
                        Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig + 5, datas.Slice(2, 24).ToArray());
                        Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig + 211, datas.Slice(26, 12).ToArray());
                        Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig + 67, datas.Slice(38, 2).ToArray());
                        Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig + 223, datas.Slice(40, 4).ToArray());
                        Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig + 59, datas.Slice(length - 3, 1).ToArray());
                    }
                    break;
                case 2:
                    Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig, datas.Slice(0, 1).ToArray());
                    // Mode 2 writes four words, indices 1 to 4, starting 31 registers below the
                    // base address.
                    Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig - 31, datas.Slice(1, 4).ToArray());
                    Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig + 59, datas.Slice(5, 1).ToArray());

                    // Index 6 goes to +495. The tail pair then comes from length-2 and length-1.
                    Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig + 495, datas.Slice(6, 1).ToArray());
                    break;
                //3: 路灯晚上全功率平稳输出，深夜减功率输出模式
                case 3:
                    // Mode 3 writes five words at once to base through +4, then single words at
                    // +44 and +40, and four-word blocks at -31, +29 and +69.
                    Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig, datas.Slice(0, 5).ToArray());
                    Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig + 44, datas.Slice(5, 1).ToArray());
                    Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig + 40, datas.Slice(6, 1).ToArray());
                    Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig - 31, datas.Slice(7, 4).ToArray());
                    Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig + 29, datas.Slice(11, 4).ToArray());
                    Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig + 69, datas.Slice(15, 4).ToArray());
                    // Index 19 goes to +59 and index 20 to +495, so the array needs at least 21
                    // words before the two-word tail.
                    Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig + 59, datas.Slice(19, 1).ToArray());
                    Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig + 495, datas.Slice(20, 1).ToArray());
                    break;
                //6-深夜功率平稳输出模式（新）
                case 6:
                    Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig, datas.Slice(0, 1).ToArray());
                    Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig + 44, datas.Slice(1, 1).ToArray());
                    // Mode 6 writes two six-word blocks, to +61 through +66 and +73 through +78,
                    // between the -31 block and the +59 word.
                    Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig - 31, datas.Slice(2, 4).ToArray());
                    Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig + 61, datas.Slice(6, 6).ToArray());
                    Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig + 73, datas.Slice(12, 6).ToArray());
                    Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig + 59, datas.Slice(18, 1).ToArray());
                    Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig + 495, datas.Slice(19, 1).ToArray());
                    break;
                //7: 削峯填谷控制模式
                case 7:
                    // Mode 7 uses the same slices and offsets as mode 3, line for line, so a
                    // change to one layout does not carry over to the other.
                    Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig, datas.Slice(0, 5).ToArray());
                    Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig + 44, datas.Slice(5, 1).ToArray());
                    Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig + 40, datas.Slice(6, 1).ToArray());
                    Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig - 31, datas.Slice(7, 4).ToArray());
                    Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig + 29, datas.Slice(11, 4).ToArray());
                    Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig + 69, datas.Slice(15, 4).ToArray());
                    Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig + 59, datas.Slice(19, 1).ToArray());
                    Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig + 495, datas.Slice(20, 1).ToArray());
                    break;
                
            }
            // The last two words always go to +53 and +54 after the mode-specific writes, so every
            // mode's array ends with this pair.
            Master.WriteDeviceHoldingRegister((ushort)RegisterAddress.LoadConfig + 53, datas.Slice(length - 2, 2).ToArray());
            // Callers get null, not an array, so they must not index or iterate the result.
            return null;
        }
    }
}
