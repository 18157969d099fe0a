/*
 * Holds the basic load control parameters read from holding registers, and rebuilds the words to
 * write back for the current mode. Initialize reads registers 0 to 19 for voltages, delays and
 * time points, and derives the mode from register 4 and registers 20 and 21, so it needs at least
 * 22 registers; then it notifies observers. WriteArray emits a shorter mode-specific layout than
 * LEDLoadConfigData2, with no rated current, percentages or trailing words. GetDisplayArray gives
 * thirteen strings in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Unme.Common;

using Modbus.Utility;

using SolarStationMonitor.Settings;

namespace SolarStationMonitor.Model.Data.ModbusDatas {
    /// <summary>
    /// 负载控制参数
    /// </summary>
    internal class LoadConfigData : Data, IWriteData<ushort> {
        /// <summary>
        /// True only for modes 0 and 1, whose WriteArray output is the two words 0, 0 or 0, 1.
        /// </summary>
        public bool IsManuallyControl {
            get {
                return ((ControlMode == 0) || (ControlMode == 1));
            }
        }
        public LoadConfigData() { }
        public LoadConfigData(ushort[] data) {
            Initialize(data);
        }
        #region properties
        public int ControlMode {
            get { return controlMode; }
        }
        /// <summary>
        /// The length depends on the mode: 0 or 1 gives 2 words, 2 gives 5, 3 and 4 give 8, and 5
        /// gives 14. Any other mode yields an empty array.
        /// </summary>
        public ushort[] WriteArray {
            get {
                List<ushort> temp = new List<ushort>();
                switch (ControlMode) {
                    case 1:     //手动开
                        temp.Add(0); temp.Add(1);
                        break;
                    case 0:     //手动关
                        temp.Add(0); temp.Add(0);
                        break;
                    case 4:         //一般时控开
                        // Unlike LEDLoadConfigData2, the second word is a constant: 0 for mode 4
                        // with one on/off pair, and 1 for mode 5 with two pairs.
                        temp.Add(3); temp.Add(0);
                        DateTime[] dates = new DateTime[] { turnOnTime1, turnOffTime1 };
                        foreach (DateTime date in dates) {
                            // Each time is written as second, minute, hour, so 06:15:00 becomes 0,
                            // 15, 6.
                            temp.Add((ushort)(date.Second));
                            temp.Add((ushort)(date.Minute));
                            temp.Add((ushort)(date.Hour));
                        }
                        break;
                    case 5:         //一般时控开2
                        {
                            temp.Add(3); temp.Add(1);
                            DateTime[] datess = new DateTime[] {    turnOnTime1, turnOffTime1,
                                                                    turnOnTime2, turnOffTime2};
                            foreach (DateTime date in datess) {
                                temp.Add((ushort)(date.Second));
                                temp.Add((ushort)(date.Minute));
                                temp.Add((ushort)(date.Hour));
                            }
                        }
                        break;
                    case 2:             //一般光控开
                        temp.Add(1);
                        temp.Add(DataConverter.FloatToUshort(turnOnVolt));
                        temp.Add((ushort)(turnOnDelay));
                        temp.Add(DataConverter.FloatToUshort(turnOffVolt));
                        temp.Add((ushort)(turnOffDelay));
                        break;
                    case 3:             //一般光控时控开
                        {
                            temp.Add(2);//光控时控开
                            DateTime[] datesd = new DateTime[] {
                                turnOnPeriod1, turnOnPeriod2
                            };
                            // Hour goes in the high byte and minute in the low byte, so 19:00
                            // packs to 19*256 = 4864.
                            foreach (DateTime date in datesd) {
                                temp.Add(ModbusUtility.NetworkBytesToHostUInt16(
                                    new byte[]{(byte)date.Hour, (byte)date.Minute})[0]);
                            }
                            temp.Add(ModbusUtility.NetworkBytesToHostUInt16(
                                new byte[] { (byte)nightTimeHour.Minute, (byte)nightTimeMinute.Minute })[0]);
                            temp.Add(DataConverter.FloatToUshort(turnOnVolt));
                            temp.Add((ushort)(turnOnDelay));
                            temp.Add(DataConverter.FloatToUshort(turnOffVolt));
                            temp.Add((ushort)(turnOffDelay));
                        }
                        break;
                }
                return temp.ToArray();
            }
        }
        #endregion

        #region override methods
        /// <summary>
        /// The array must be ushort with at least 22 registers. Any other array type makes the as
        /// cast return null and the first index throw.
        /// </summary>
        public override void Initialize<T>(T[] data) {
            ushort[] registers = data as ushort[];
            // Reads the same registers as LEDLoadConfigData2 but through
            // UshortsToLoadControlMode11, a different converter from the one that class uses.
            controlMode = DataConverter.UshortsToLoadControlMode11(registers[4], registers.Slice(20, 2).ToArray());
            turnOnTime1 = DataConverter.UshortsToDateTime(registers.Slice(7, 3).ToArray());
            turnOffTime1 = DataConverter.UshortsToDateTime(registers.Slice(10, 3).ToArray());
            turnOnTime2 = DataConverter.UshortsToDateTime(registers.Slice(13, 3).ToArray());
            turnOffTime2 = DataConverter.UshortsToDateTime(registers.Slice(16, 3).ToArray());
            turnOnVolt = DataConverter.UshortToFloat(registers[0]);
            turnOnDelay = registers[1];
            turnOffVolt = DataConverter.UshortToFloat(registers[2]);
            turnOffDelay = registers[3];
            turnOnPeriod1 = DataConverter.UshortToDateTime(registers[5]);
            turnOnPeriod2 = DataConverter.UshortToDateTime(registers[6]);

            DateTime[] time = DataConverter.UshortToHourMinute(registers[19]);
            nightTimeHour = time[0];
            nightTimeMinute = time[1];

            // Runs last, so observers see a fully updated object.
            NotifyObserver();
        }
        /// <summary>
        /// The thirteen entries follow the same order as the first thirteen of LEDLoadConfigData2's
        /// display array.
        /// </summary>
        public override string[] GetDisplayArray() {
            return new string[]{ControlMode.ToString(),
                                turnOnTime1.ToLongTimeString(),
                                turnOffTime1.ToLongTimeString(),
                                turnOnTime2.ToLongTimeString(),
                                turnOffTime2.ToLongTimeString(),
                                turnOnVolt.ToString("0.00"),
                                turnOnDelay.ToString(),
                                turnOffVolt.ToString("0.00"),
                                turnOffDelay.ToString(),
                                turnOnPeriod1.ToShortTimeString(),
                                turnOnPeriod2.ToShortTimeString(),
                                "2000-1-1 "+ nightTimeHour.ToShortTimeString(),
                                nightTimeMinute.ToShortTimeString()
            };
        }
        #endregion
        #region instance data
        private int controlMode;
        private DateTime turnOnTime1;
        private DateTime turnOffTime1;
        private DateTime turnOnTime2;
        private DateTime turnOffTime2;
        private float turnOnVolt;
        private int turnOnDelay;
        private float turnOffVolt;
        private int turnOffDelay;
        private DateTime turnOnPeriod1;
        private DateTime turnOnPeriod2;
        private DateTime nightTimeHour;
        private DateTime nightTimeMinute;
        #endregion
    }
}
