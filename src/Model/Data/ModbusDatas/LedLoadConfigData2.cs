/*
 * Holds the LED load control parameters read from a block of holding registers, and rebuilds the
 * words to write back to the device. Initialize maps each register by a fixed index into typed
 * fields (voltages, delays, time points, current percentages), derives the control mode from
 * register 4 together with registers 20 and 21, and then notifies observers. WriteArray turns the
 * stored mode into that mode's word layout and always ends with the under-voltage control flag and
 * the under-voltage current percentage. GetDisplayArray flattens the same fields into strings in a
 * fixed order. Initialize must run first, through the array constructor or directly, or every
 * field keeps its default value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Unme.Common;

using Modbus.Utility;

using SolarStationMonitor.Settings;

namespace SolarStationMonitor.Model.Data.ModbusDatas {
    internal class LEDLoadConfigData2 : Data, IWriteData<ushort> {
        /// <summary>
        /// True only for modes 0 and 1, the two modes whose WriteArray output starts with word 0
        /// followed by 0 or 1.
        /// </summary>
        public bool IsManuallyControl {
            get {
                return ((ControlMode == 0) || (ControlMode == 1));
            }
        }
        /// <summary>
        /// Leaves every field at its default, so controlMode is 0, IsManuallyControl is true, and
        /// WriteArray builds the manual-off layout from zeroed fields.
        /// </summary>
        public LEDLoadConfigData2() { }
        /// <summary>
        /// Runs Initialize at once, so the array must hold at least 82 registers (index 81 is the
        /// highest read).
        /// </summary>
        public LEDLoadConfigData2(ushort[] data) {
            Initialize(data);
        }
        #region properties
        public int ControlMode {
            get { return controlMode; }
        }
        /// <summary>
        /// Each get builds a new list from the current fields. The length depends on the mode: 0 or
        /// 1 gives 6 words, 2 gives 8, 4 gives 12, 3 and 7 give 22, 6 gives 21 and 5 gives 47. Any
        /// other mode value matches no case and yields only the two trailing under-voltage words.
        /// </summary>
        public ushort[] WriteArray {
            get {
                List<ushort> temp = new List<ushort>();
                // The internal mode is not written as is; the leading word maps it as 0 and 1 to
                // 0, 2 to 1, 3 to 2, 4 and 5 to 3, 6 to 4, and 7 to 5.
                switch (ControlMode) {
                    case 1:         //手动开 
                        temp.Add(0); temp.Add(1);
                        // Manual modes write the rated current before the percentage, which is the
                        // reverse of the timed modes below.
                        temp.Add(DataConverter.FloatToUshort(ledRatedCur));
                        // Percentages are stored divided by 100 in Initialize and multiplied back
                        // here, so a stored 50 is written as 5000.
                        temp.Add((ushort)(manualCurPercentage * 100));
                        break;
                    case 0:         //手动关
                        temp.Add(0); temp.Add(0);
                        temp.Add(DataConverter.FloatToUshort(ledRatedCur));
                        temp.Add((ushort)(manualCurPercentage * 100));
                        break;
                    case 4:         //一般时控开
                        // Mode 4 writes the raw register 20 value in the second word, where the
                        // manual modes write their on/off flag.
                        temp.Add(3); temp.Add((ushort)(LoadTimeSection));
                        DateTime[] dates = new DateTime[] { turnOnTime1, turnOffTime1 };
                        // Each time becomes three words in second, minute, hour order, so 18:30:00
                        // is written as 0, 30, 18, and the two times give six words.
                        foreach (DateTime date in dates) {
                            temp.Add((ushort)(date.Second));
                            temp.Add((ushort)(date.Minute));
                            temp.Add((ushort)(date.Hour));
                        }
                        // Mode 4 sends one percentage, for the single timed period, followed by
                        // the rated current.
                        temp.Add((ushort)(singleTimingCurPercentage * 100));//单时控电流百分比
                        temp.Add(DataConverter.FloatToUshort(ledRatedCur));
                        break;
                    case 5:         //一般时控开2
                        {
                            temp.Add(3); temp.Add((ushort)(LoadTimeSection));
                            // Mode 5 shares leading word 3 with mode 4 but sends all six on/off
                            // pairs, so 12 times give 36 words in the same second, minute, hour
                            // order.
                            DateTime[] datess = new DateTime[] {    turnOnTime1, turnOffTime1,
                                                                    turnOnTime2, turnOffTime2,
                                                                    turnOnTime3, turnOffTime3,
                                                                    turnOnTime4, turnOffTime4,
                                                                    turnOnTime5, turnOffTime5,
                                                                    turnOnTime6, turnOffTime6
                                                                };
                            foreach (DateTime date in datess) {
                                temp.Add((ushort)(date.Second));
                                temp.Add((ushort)(date.Minute));
                                temp.Add((ushort)(date.Hour));
                            }
                            // The six percentages follow all the times in pair order: singleTiming
                            // for pair 1, doubleTiming for pair 2, then doubleTiming3 to 6 for
                            // pairs 3 to 6.
                            temp.AddRange(new ushort[]{(ushort)(singleTimingCurPercentage*100),
                                                  (ushort)(doubleTimingCurPercentage*100),
                                                  (ushort)(doubleTimingCurPercentage3*100),
                                                  (ushort)(doubleTimingCurPercentage4*100),
                                                  (ushort)(doubleTimingCurPercentage5*100),
                                                  (ushort)(doubleTimingCurPercentage6*100) });
                            temp.Add(DataConverter.FloatToUshort(ledRatedCur));
                        }
                        break;
                    case 2:             //一般光控开
                        // Light control sends only the on and off voltages, each converted by
                        // FloatToUshort, and their delays cast straight to ushort.
                        temp.Add(1);
                        temp.Add(DataConverter.FloatToUshort(turnOnVolt));
                        temp.Add((ushort)(turnOnDelay));
                        temp.Add(DataConverter.FloatToUshort(turnOffVolt));
                        temp.Add((ushort)(turnOffDelay));
                        temp.Add(DataConverter.FloatToUshort(ledRatedCur));
                        break;
                    case 3:             //一般光控时控开
                        {
                            temp.Add(2);
                            DateTime[] datesd = new DateTime[] {
                                mode2Period1, mode2Period2,
                                mode2Period3, mode2Period4
                            };
                            // Each time point is packed into one word, hour in the high byte and
                            // minute in the low byte, because NetworkBytesToHostUInt16 reads the
                            // byte pair big-endian. For example, 18:30 gives bytes {18, 30}, which
                            // becomes 18*256+30 = 4638.
                            foreach (DateTime date in datesd) {
                                temp.Add(ModbusUtility.NetworkBytesToHostUInt16(
                                    new byte[]{(byte)date.Hour, (byte)date.Minute})[0]);
                            }
                            temp.Add((ushort)(LoadTimeSection));
                            // Uses the same two-byte packing, with the Minute component of
                            // nightTimeHour as the high byte and that of nightTimeMinute as the
                            // low byte.
                            temp.Add(ModbusUtility.NetworkBytesToHostUInt16(
                                new byte[] { (byte)nightTimeHour.Minute, (byte)nightTimeMinute.Minute })[0]);
                            temp.Add(DataConverter.FloatToUshort(turnOnVolt));
                            temp.Add((ushort)(turnOnDelay));
                            temp.Add(DataConverter.FloatToUshort(turnOffVolt));
                            temp.Add((ushort)(turnOffDelay));
                            // The first four night-segment percentages follow the light
                            // parameters, each scaled by 100.
                            temp.AddRange(new ushort[]{(ushort)(mode2CurPercentage1*100),//夜间段1电流
                                                (ushort)(mode2CurPercentage2*100),//夜间段2电流
                                                (ushort)(mode2CurPercentage3*100),//夜间段3电流
                                                (ushort)(mode2CurPercentage4*100) });
                            // Periods 5 and 6 and their percentages come after the first four
                            // percentages, not alongside periods 1 to 4, so the layout interleaves
                            // times and percentages.
                            DateTime[] times = new DateTime[]{mode2Period5,mode2Period6};
                            foreach(DateTime date in times){
                                temp.Add(ModbusUtility.NetworkBytesToHostUInt16(new byte[]{
                                    (byte)date.Hour,(byte)date.Minute})[0]);
                            }
                            temp.AddRange(new ushort[]{(ushort)(mode2CurPercentage5*100),
                                                       (ushort)(mode2CurPercentage6*100)});
                            temp.Add(DataConverter.FloatToUshort(ledRatedCur));
                        }
                        break;
                    case 6:
                        {
                            // Mode 6 writes leading word 4 and LoadTimeSection, then puts the
                            // light parameters before any time point, unlike modes 3 and 7.
                            temp.Add(4);
                            temp.Add((ushort)(LoadTimeSection));
                            temp.Add(DataConverter.FloatToUshort(turnOnVolt));
                            temp.Add((ushort)(turnOnDelay));
                            temp.Add(DataConverter.FloatToUshort(turnOffVolt));
                            temp.Add((ushort)(turnOffDelay));
                            // The six mode1 points go out in two groups of three. Each group packs
                            // three points as hour/minute words and follows them with the three
                            // percentages for those points.
                            DateTime[] datesd = new DateTime[] {
                                mode1Period1, mode1Period2, mode1Period3
                            };
                            foreach (DateTime date in datesd) {
                                temp.Add(ModbusUtility.NetworkBytesToHostUInt16(
                                    new byte[]{(byte)date.Hour, (byte)date.Minute})[0]);
                            }
                            temp.AddRange(new ushort[]{(ushort)(mode1CurPercentage1*100),
                                                (ushort)(mode1CurPercentage2*100),
                                                (ushort)(mode1CurPercentage3*100)});
                            DateTime[] times = new DateTime[]{mode1Period4,mode1Period5,mode1Period6};
                            foreach(DateTime date in times){
                                temp.Add(ModbusUtility.NetworkBytesToHostUInt16(new byte[]{
                                    (byte)date.Hour,(byte)date.Minute})[0]);
                            }
                            temp.AddRange(new ushort[]{
                                (ushort)(mode1CurPercentage4*100),
                                (ushort)(mode1CurPercentage5*100),
                                (ushort)(mode1CurPercentage6*100)
                            });
                            temp.Add(DataConverter.FloatToUshort(ledRatedCur));
                        }
                        break;
                    case 7: {
                        // Mode 7 emits the same 20 words as mode 3 apart from leading word 5. The
                        // two cases are written out separately, so changing one layout leaves the
                        // other unchanged.
                        temp.Add(5);//mode7光控加一般时控开
                        DateTime[] times = new DateTime[]{
                                mode2Period1,mode2Period2,mode2Period3,mode2Period4
                        };
                        foreach(DateTime date in times){
                            temp.Add(ModbusUtility.NetworkBytesToHostUInt16(new byte[]{
                                (byte)date.Hour,(byte)date.Minute})[0]);
                        }
                        temp.Add((ushort)(LoadTimeSection));
                        temp.Add(ModbusUtility.NetworkBytesToHostUInt16(
                                new byte[] { (byte)nightTimeHour.Minute, (byte)nightTimeMinute.Minute })[0]);
                        temp.Add(DataConverter.FloatToUshort(turnOnVolt));
                        temp.Add((ushort)(turnOnDelay));
                        temp.Add(DataConverter.FloatToUshort(turnOffVolt));
                        temp.Add((ushort)(turnOffDelay));
                        temp.AddRange(new ushort[]{(ushort)(mode2CurPercentage1*100),//夜间段1电流
                                                (ushort)(mode2CurPercentage2*100),//夜间段2电流
                                                (ushort)(mode2CurPercentage3*100),//夜间段3电流
                                                (ushort)(mode2CurPercentage4*100) });
                            DateTime[] times2 = new DateTime[]{mode2Period5,mode2Period6};
                            foreach(DateTime date in times2){
                                temp.Add(ModbusUtility.NetworkBytesToHostUInt16(new byte[]{
                                    (byte)date.Hour,(byte)date.Minute})[0]);
                            }
                            temp.AddRange(new ushort[]{(ushort)(mode2CurPercentage5*100),
                                                       (ushort)(mode2CurPercentage6*100)});
                            temp.Add(DataConverter.FloatToUshort(ledRatedCur));
                        }
                        break;
                }
                // These two words are appended for every mode, including unmatched ones.
                // underVoltCurPercentage is written raw, without the *100 scaling the other
                // percentages get.
                temp.Add(underVoltControl);
                temp.Add(underVoltCurPercentage);
                return temp.ToArray();
            }
        }
        #endregion

        #region override methods
        /// <summary>
        /// Expects a ushort array of at least 82 registers. For any other array type the as cast
        /// gives null, and the first index throws. Each field reads a fixed register index, so the
        /// order of these assignments does not matter except that NotifyObserver must come last.
        /// </summary>
        public override void Initialize<T>(T[] data) {
            ushort[] registers = data as ushort[];
            turnOnVolt = DataConverter.UshortToFloat(registers[0]);
            turnOnDelay = registers[1];
            turnOffVolt = DataConverter.UshortToFloat(registers[2]);
            turnOffDelay = registers[3];
            
            // The mode combines register 4 with registers 20 and 21, taken by Slice(20, 2).
            // Register 20 is also stored raw as LoadTimeSection at the end.
            controlMode = DataConverter.UshortsToLoadControlMode(registers[4], 
                registers.Slice(20,2).ToArray());
            
            // Slice(start, 3) takes three consecutive registers, for example 7, 8 and 9 for
            // turnOnTime1. The first two on/off pairs fill registers 7 to 18.
            turnOnTime1 = DataConverter.UshortsToDateTime(registers.Slice(7, 3).ToArray());
            turnOffTime1 = DataConverter.UshortsToDateTime(registers.Slice(10, 3).ToArray());
            turnOnTime2 = DataConverter.UshortsToDateTime(registers.Slice(13, 3).ToArray());
            turnOffTime2 = DataConverter.UshortsToDateTime(registers.Slice(16, 3).ToArray());
            mode2Period1 = DataConverter.UshortToDateTime(registers[5]);
            mode2Period2 = DataConverter.UshortToDateTime(registers[6]);
            
            // Register 19 holds both night-time values, which the converter splits into two
            // DateTime results.
            DateTime[] time = DataConverter.UshortToHourMinute(registers[19]);
            nightTimeHour = time[0];
            nightTimeMinute = time[1];
            mode2Period3 = DataConverter.UshortToDateTime(registers[22]);
            // Integer division drops the scale, so register 5000 becomes 50, and WriteArray
            // multiplies it back to 5000.
            mode2CurPercentage1 = (ushort)(registers[23] / 100);
            mode2CurPercentage2 = (ushort)(registers[24] / 100);
            mode2CurPercentage3 = (ushort)(registers[25] / 100);
            // Unlike the percentages, the under-voltage flag here and underVoltCurPercentage at
            // register 37 are kept unscaled.
            underVoltControl = registers[26];
            ledRatedCur = DataConverter.UshortToFloat(registers[27]);
            manualCurPercentage = (ushort)(registers[28] / 100);
            mode1Period1 = DataConverter.UshortToDateTime(registers[29]);
            mode1Period2 = DataConverter.UshortToDateTime(registers[30]);
            mode1Period3 = DataConverter.UshortToDateTime(registers[31]);
            mode1CurPercentage1 = (ushort)(registers[32] / 100);
            mode1CurPercentage2 = (ushort)(registers[33] / 100);
            mode1CurPercentage3 = (ushort)(registers[34] / 100);
            singleTimingCurPercentage = (ushort)(registers[35] / 100);
            doubleTimingCurPercentage = (ushort)(registers[36] / 100);
            underVoltCurPercentage = registers[37];
            ratedOutputVolt = DataConverter.UshortToFloat(registers[38]);
            ratedOutputCur = DataConverter.UshortToFloat(registers[39]);
            // The rated power uses two registers, with register 41 passed before register 40.
            ratedOutputPower = DataConverter.UshortToDouble(registers[41], registers[40]);
            // Registers 42 to 81 hold the extended points: mode2 points 4 to 6, on/off pairs 3 to
            // 6 as three-register slices, and their percentages.
            mode2Period4 = DataConverter.UshortToDateTime(registers[42]);
            turnOnTime3 = DataConverter.UshortsToDateTime(registers.Slice(43, 3).ToArray());
            turnOffTime3 = DataConverter.UshortsToDateTime(registers.Slice(46, 3).ToArray());
            turnOnTime4 = DataConverter.UshortsToDateTime(registers.Slice(49, 3).ToArray());
            turnOffTime4 = DataConverter.UshortsToDateTime(registers.Slice(52, 3).ToArray());
            mode2CurPercentage4 = (ushort)(registers[55] / 100);
            mode2Period5 = DataConverter.UshortToDateTime(registers[56]);
            mode2Period6 = DataConverter.UshortToDateTime(registers[57]);
            mode2CurPercentage5 = (ushort)(registers[58] / 100);
            mode2CurPercentage6 = (ushort)(registers[59] / 100);
            mode1Period4 = DataConverter.UshortToDateTime(registers[60]);
            mode1Period5 = DataConverter.UshortToDateTime(registers[61]);
            mode1Period6 = DataConverter.UshortToDateTime(registers[62]);
            mode1CurPercentage4 = (ushort)(registers[63] / 100);
            mode1CurPercentage5 = (ushort)(registers[64] / 100);
            mode1CurPercentage6 = (ushort)(registers[65] / 100);
            turnOnTime5 = DataConverter.UshortsToDateTime(registers.Slice(66, 3).ToArray());
            turnOffTime5 = DataConverter.UshortsToDateTime(registers.Slice(69, 3).ToArray());
            turnOnTime6 = DataConverter.UshortsToDateTime(registers.Slice(72, 3).ToArray());
            turnOffTime6 = DataConverter.UshortsToDateTime(registers.Slice(75, 3).ToArray());
            doubleTimingCurPercentage3 = (ushort)(registers[78] / 100);
            doubleTimingCurPercentage4 = (ushort)(registers[79] / 100);
            doubleTimingCurPercentage5 = (ushort)(registers[80] / 100);
            doubleTimingCurPercentage6 = (ushort)(registers[81] / 100);
            LoadTimeSection = registers[20];
            // Called only after every field is assigned, so anything it triggers that reads this
            // object sees the new values, not a mix of old and new.
            NotifyObserver();
        }
        /// <summary>
        /// Returns 57 strings in a fixed order, and the first 13 match LoadConfigData's display
        /// array position for position. Adding or reordering an entry shifts every later index.
        /// Voltages use two decimals, so 12.5 becomes "12.50". The mode1 points and mode2Period4
        /// use ToString, which includes the date, while the other times show only the time of day.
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
                                mode2Period1.ToShortTimeString(),
                                mode2Period2.ToShortTimeString(),
                                "2000-1-1 "+ nightTimeHour.ToShortTimeString(),
                                nightTimeMinute.ToShortTimeString(),
                                mode2Period3.ToShortTimeString(),
                                mode1Period1.ToString(),
                                mode1Period2.ToString(),
                                mode1Period3.ToString(),
                                manualCurPercentage.ToString(),
                                mode1CurPercentage1.ToString(),
                                mode1CurPercentage2.ToString(),
                                mode1CurPercentage3.ToString(),
                                mode2CurPercentage1.ToString(),
                                mode2CurPercentage2.ToString(),
                                mode2CurPercentage3.ToString(),
                                singleTimingCurPercentage.ToString(),
                                doubleTimingCurPercentage.ToString(),
                                underVoltCurPercentage.ToString(),
                                ratedOutputVolt.ToString(),
                                ratedOutputCur.ToString(),
                                ratedOutputPower.ToString(),
                                ledRatedCur.ToString(),
                                underVoltControl.ToString(),
                                mode2Period4.ToString(),
                                turnOnTime3.ToLongTimeString(),
                                turnOffTime3.ToLongTimeString(),
                                turnOnTime4.ToLongTimeString(),
                                turnOffTime4.ToLongTimeString(),
                                mode2CurPercentage4.ToString(),
                                mode2Period5.ToShortTimeString(),
                                mode2Period6.ToShortTimeString(),
                                mode2CurPercentage5.ToString(),
                                mode2CurPercentage6.ToString(),
                                mode1Period4.ToString(),
                                mode1Period5.ToString(),
                                mode1Period6.ToString(),
                                mode1CurPercentage4.ToString(),
                                mode1CurPercentage5.ToString(),
                                mode1CurPercentage6.ToString(),
                                turnOnTime5.ToLongTimeString(),
                                turnOffTime5.ToLongTimeString(),
                                turnOnTime6.ToLongTimeString(),
                                turnOffTime6.ToLongTimeString(),
                                doubleTimingCurPercentage3.ToString(),
                                doubleTimingCurPercentage4.ToString(),
                                doubleTimingCurPercentage5.ToString(),
                                doubleTimingCurPercentage6.ToString(),
                                LoadTimeSection.ToString()
            };
        }
        #endregion
        #region instance data
        /// <summary>
        /// Set only by Initialize. WriteArray has cases for 0 to 7.
        /// </summary>
        private int controlMode;         
        private DateTime turnOnTime1;
        private DateTime turnOffTime1;
        private DateTime turnOnTime2;
        private DateTime turnOffTime2;
        private float turnOnVolt;
        private int turnOnDelay;
        private float turnOffVolt;
        private int turnOffDelay;
        /// <summary>
        /// The raw value of register 20, written as the second word in modes 4, 5 and 6 and after
        /// the first four points in modes 3 and 7.
        /// </summary>
        private int LoadTimeSection;
        private DateTime mode2Period1;//模式二 第一时段
        private DateTime mode2Period2;//模式二 第二时段
        private DateTime nightTimeHour;//模式二 时长
        private DateTime nightTimeMinute;
        private DateTime mode2Period3;//模式二 第三时段
        /// <summary>
        /// The percentage fields hold register values divided by 100, except
        /// underVoltCurPercentage.
        /// </summary>
        private ushort mode2CurPercentage1;//模式二 第一时段百分比
        private ushort mode2CurPercentage2;//模式二 第二时段百分比
        private ushort mode2CurPercentage3;//模式二 第三时段百分比
        private ushort underVoltControl;//欠压是否控制
        private float ledRatedCur;//额定电流(需人工设置)
        private ushort manualCurPercentage;//手动模式电流百分比 
        private DateTime mode1Period1;//模式一  第一个时间控制点
        private DateTime mode1Period2;//模式一  第二个时间控制点
        private DateTime mode1Period3;//模式一  第三个时间控制点
        private ushort mode1CurPercentage1;//模式一 第一个时间控制点后的电流百分比
        private ushort mode1CurPercentage2;//模式一 第二个时间控制点后的电流百分比
        private ushort mode1CurPercentage3;//模式一 第三个时间控制点后的电流百分比
        private ushort singleTimingCurPercentage;//单时控模式下电流百分比
        private ushort doubleTimingCurPercentage;//双时控模式下电流百分比
        private float ratedOutputVolt;//额定输出电压
        private float ratedOutputCur;//额定输出电流
        private double ratedOutputPower;//额定输出功率
        private ushort underVoltCurPercentage;//欠压后电流百分比
        private DateTime mode2Period4;//模式7第四个时间控制点
        private DateTime turnOnTime3;//其它模式的第三组开关灯时间点
        private DateTime turnOffTime3;
        private DateTime turnOnTime4;
        private DateTime turnOffTime4;
        private ushort mode2CurPercentage4;//模式7第四个时间段比例
        private DateTime mode2Period5;//mode2Period5与前4个时间段一起表示6段时间控制点
        private DateTime mode2Period6;
        private ushort mode2CurPercentage5;//电流百分比5
        private ushort mode2CurPercentage6;//电流百分比6
        private DateTime mode1Period4;//mode1的三个时间点。表示第3到6个时间段
        private DateTime mode1Period5;
        private DateTime mode1Period6;
        private ushort mode1CurPercentage4;//电流百分比3~6,mode1才有的
        private ushort mode1CurPercentage5;
        private ushort mode1CurPercentage6;
        private DateTime turnOnTime5;//其它模式的第4/5/6组开关灯时间点
        private DateTime turnOffTime5;
        private DateTime turnOnTime6;
        private DateTime turnOffTime6;
        private ushort doubleTimingCurPercentage3;//电流百分比，时间控制方式
        private ushort doubleTimingCurPercentage4;
        private ushort doubleTimingCurPercentage5;
        private ushort doubleTimingCurPercentage6;
        #endregion

    }
}
