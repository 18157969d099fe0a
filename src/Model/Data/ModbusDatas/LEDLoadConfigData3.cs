/*
 * Holds an LED load configuration block. Initialize decodes an 89-register array into times,
 * voltages, delays and percentages, GetDisplayArray renders them as strings, and WriteArray packs
 * back only the fields the current control mode uses. controlMode selects the write layout, and
 * Initialize derives it from register 4 and registers 20-21. Percentages are kept as whole
 * numbers: the registers hold percent×100, Initialize divides by 100 and WriteArray multiplies
 * back. Each recognised mode's frame starts with a mode code. Every frame, including the empty one
 * for an unrecognised mode, ends with the under-voltage flag and percentage.
 */
namespace SolarStationMonitor.Model.Data.ModbusDatas {
    using Modbus.Utility;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Unme.Common;

    /// <summary>
    /// LED负载配置参数
    /// </summary>
    internal class LEDLoadConfigData3 : Data, IWriteData<ushort> {
        /// <summary>
        /// 控制模式
        /// </summary>
        private int controlMode;
        /// <summary>
        /// 时段1开灯时间
        /// </summary>
        private DateTime turnOnTime1;
        /// <summary>
        /// 时段1关灯时间
        /// </summary>
        private DateTime turnOffTime1;
        /// <summary>
        /// 时段2开灯时间
        /// </summary>
        private DateTime turnOnTime2;
        /// <summary>
        /// 时段2关灯时间
        /// </summary>
        private DateTime turnOffTime2;
        /// <summary>
        /// 开灯电压
        /// </summary>
        private float turnOnVolt;
        /// <summary>
        /// 开灯延时
        /// </summary>
        private int turnOnDelay;
        /// <summary>
        /// 关灯电压
        /// </summary>
        private float turnOffVolt;
        /// <summary>
        /// 关灯延时
        /// </summary>
        private int turnOffDelay;
        /// <summary>
        /// 负载功率时间档位
        /// </summary>
        private int LoadTimeSection;
        /// <summary>
        /// 夜间小时数
        /// </summary>
        private DateTime nightTimeHour;
        /// <summary>
        /// 夜间分钟数
        /// </summary>
        private DateTime nightTimeMinute;
        /// <summary>
        /// 时段1功率特性段落功率时间
        /// </summary>
        private DateTime mode2Period1;
        /// <summary>
        /// 时段2功率特性段落功率时间
        /// </summary>
        private DateTime mode2Period2;
        /// <summary>
        /// 时段3功率特性段落功率时间
        /// </summary>
        private DateTime mode2Period3;
        /// <summary>
        /// 时段1功率特性段落功率实际百分比
        /// </summary>
        private ushort mode2CurPercentage1;
        /// <summary>
        /// 时段2功率特性段落功率实际百分比
        /// </summary>
        private ushort mode2CurPercentage2;
        /// <summary>
        /// 时段3功率特性段落功率实际百分比
        /// </summary>
        private ushort mode2CurPercentage3;
        /// <summary>
        /// 欠压输出保持标志设置
        /// </summary>
        private ushort underVoltControl;
        /// <summary>
        /// LED额定电流
        /// </summary>
        private float ledRatedCur;
        /// <summary>
        /// 手动控制百分比
        /// </summary>
        private ushort manualCurPercentage;
        /// <summary>
        /// 时段1时间段落功率时间
        /// </summary>
        private DateTime mode1Period1;
        /// <summary>
        /// 时段2时间段落功率时间
        /// </summary>
        private DateTime mode1Period2;
        /// <summary>
        /// 时段3时间段落功率时间
        /// </summary>
        private DateTime mode1Period3;
        /// <summary>
        /// 时段1时间段落功率实际百分比
        /// </summary>
        private ushort mode1CurPercentage1;
        /// <summary>
        /// 时段2时间段落功率实际百分比
        /// </summary>
        private ushort mode1CurPercentage2;
        /// <summary>
        /// 时段3时间段落功率实际百分比
        /// </summary>
        private ushort mode1CurPercentage3;
        /// <summary>
        /// 单时段参考
        /// </summary>
        private ushort singleTimingCurPercentage;
        /// <summary>
        /// 双时段参考
        /// </summary>
        private ushort doubleTimingCurPercentage;
        /// <summary>
        /// 额定输出电压
        /// </summary>
        private float ratedOutputVolt;
        /// <summary>
        /// 额定输出电流
        /// </summary>
        private float ratedOutputCur;
        /// <summary>
        /// 额定输出功率
        /// </summary>
        private double ratedOutputPower;
        /// <summary>
        /// 欠压过滤电流百分比
        /// </summary>
        private ushort underVoltCurPercentage;
        /// <summary>
        /// 时段1功率特性段落复位参考时间
        /// </summary>
        private DateTime mode2Period4;
        /// <summary>
        /// 时段2功率特性段落复位参考时间
        /// </summary>
        private DateTime mode2Period5;
        /// <summary>
        /// 时段3功率特性段落复位参考时间
        /// </summary>
        private DateTime mode2Period6;
        /// <summary>
        /// 时段4功率特性段落功率实际百分比
        /// </summary>
        private ushort mode2CurPercentage4;
        /// <summary>
        /// 时段5功率特性段落功率实际百分比
        /// </summary>
        private ushort mode2CurPercentage5;
        /// <summary>
        /// 时段6功率特性段落功率实际百分比
        /// </summary>
        private ushort mode2CurPercentage6;
        /// <summary>
        /// 时段4时间段落功率时间
        /// </summary>
        private DateTime mode1Period4;
        /// <summary>
        /// 时段5时间段落功率时间
        /// </summary>
        private DateTime mode1Period5;
        /// <summary>
        /// 时段6时间段落功率时间
        /// </summary>
        private DateTime mode1Period6;
        /// <summary>
        /// 时段4时间段落功率实际百分比
        /// </summary>
        private ushort mode1CurPercentage4;
        /// <summary>
        /// 时段5时间段落功率实际百分比
        /// </summary>
        private ushort mode1CurPercentage5;
        /// <summary>
        /// 时段6时间段落功率实际百分比
        /// </summary>
        private ushort mode1CurPercentage6;
        /// <summary>
        /// 时段3开灯时间
        /// </summary>
        private DateTime turnOnTime3;
        /// <summary>
        /// 时段3关灯时间
        /// </summary>
        private DateTime turnOffTime3;
        /// <summary>
        /// 时段4开灯时间
        /// </summary>
        private DateTime turnOnTime4;
        /// <summary>
        /// 时段4关灯时间
        /// </summary>
        private DateTime turnOffTime4;
        /// <summary>
        /// 时段5开灯时间
        /// </summary>
        private DateTime turnOnTime5;
        /// <summary>
        /// 时段5关灯时间
        /// </summary>
        private DateTime turnOffTime5;
        /// <summary>
        /// 时段6开灯时间
        /// </summary>
        private DateTime turnOnTime6;
        /// <summary>
        /// 时段6关灯时间
        /// </summary>
        private DateTime turnOffTime6;
        /// <summary>
        /// 有感延时时间
        /// </summary>
        private int irdDelayTime;
        /// <summary>
        /// 时间段1百分比
        /// </summary>
        private ushort irdMode1CurPercentage1;
        /// <summary>
        /// 时间段2百分比
        /// </summary>
        private ushort irdMode1CurPercentage2;
        /// <summary>
        /// 时间段3百分比
        /// </summary>
        private ushort irdMode1CurPercentage3;
        /// <summary>
        /// 时间段4百分比
        /// </summary>
        private ushort irdMode1CurPercentage4;
        /// <summary>
        /// 时间段5百分比
        /// </summary>
        private ushort irdMode1CurPercentage5;
        /// <summary>
        /// 时间段6百分比
        /// </summary>
        private ushort irdMode1CurPercentage6;
        /// <summary>
        /// 单时段参考
        /// </summary>
        private ushort doubleTimingCurPercentage3;
        /// <summary>
        /// 双时段参考
        /// </summary>
        private ushort doubleTimingCurPercentage4;
        /// <summary>
        /// 双时段参考
        /// </summary>
        private ushort doubleTimingCurPercentage5;
        /// <summary>
        /// 双时段参考
        /// </summary>
        private ushort doubleTimingCurPercentage6;

        /// <summary>
        /// 是否为手动控制
        /// </summary>
        public bool IsManuallyControl {
            // Both manual modes count here. In WriteArray they differ only in the second word
            // sent: 1 for Manual1 and 0 for Manual2.
            get {
                return controlMode == (int)LoadControlMode.Manual2 || controlMode == (int)LoadControlMode.Manual1;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public LEDLoadConfigData3() {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="data"></param>
        public LEDLoadConfigData3(ushort[] data) {
            // Decodes at once through Initialize, so the array must hold at least 89 registers.
            Initialize(data);
        }

        /// <summary>
        /// 控制模式
        /// </summary>
        public int ControlMode {
            // Exposes the mode decoded in Initialize as a raw int. There is no setter, so the
            // write layout changes only when Initialize runs again.
            get {
                return controlMode;
            }
        }

        /// <summary>
        /// 需发送到控制器的数组
        /// </summary>
        public ushort[] WriteArray {
            // Starts empty on each access. The switch appends the mode's frame and the two
            // under-voltage words follow it, so an unrecognised mode yields just those two words.
            get {
                List<ushort> tempList = new List<ushort>();

                // Frame lengths, counting the two trailing words: manual 6, Voltage 8,
                // SingleTiming 12, Double 47, TimeWithLight 28, Time and TimeDelay 29.
                switch (controlMode) {
                    case (int)LoadControlMode.Manual1:
                        // A manual frame sends code 0, a sub-mode word, the rated LED current,
                        // then the manual percentage times 100, e.g. 40 becomes 4000.
                        tempList.Add(0x0000);
                        tempList.Add(0x0001);
                        tempList.Add(DataConverter.FloatToUshort(ledRatedCur));
                        tempList.Add((ushort)(manualCurPercentage*100));
                        break;
                    case (int)LoadControlMode.Manual2:
                        tempList.Add(0x0000);
                        tempList.Add(0x0000);
                        tempList.Add(DataConverter.FloatToUshort(ledRatedCur));
                        tempList.Add((ushort)(manualCurPercentage * 100));
                        break;
                    case (int)LoadControlMode.SingleTiming://单时段
                        // Single and double timing share code 3. They differ only in how many
                        // on/off times and percentages follow.
                        tempList.Add(0x0003);
                        tempList.Add((ushort)LoadTimeSection);
                        foreach (var time in new[] { turnOnTime1, turnOffTime1, }) {
                            // Each time is split into three words in second, minute, hour order.
                            // The date part is not sent.
                            tempList.AddRange(new[] { (ushort)time.Second, (ushort)time.Minute, (ushort)time.Hour });
                        }
                        tempList.Add((ushort)(singleTimingCurPercentage * 100));
                        // Single timing sends only the first on/off pair and the first percentage.
                        // The fields for periods 2-6 are not written.
                        tempList.Add(DataConverter.FloatToUshort(ledRatedCur));
                        break;
                    case (int)LoadControlMode.Double://双时段
                        tempList.Add(0x0003);
                        tempList.Add((ushort)LoadTimeSection);
                        // All six on/off pairs are sent, 36 words in total, in on/off order per
                        // period.
                        foreach (var time in new[] { turnOnTime1, turnOffTime1, turnOnTime2, turnOffTime2,
                                                     turnOnTime3, turnOffTime3, turnOnTime4, turnOffTime4,
                                                     turnOnTime5, turnOffTime5, turnOnTime6, turnOffTime6}) {
                            tempList.AddRange(new[] { (ushort)time.Second, (ushort)time.Minute, (ushort)time.Hour });
                        }
                        // Six percentages, each times 100. Values read by Initialize are at most
                        // 655, so the product stays within ushort range (655×100 = 65500).
                        tempList.AddRange(new[] {(ushort)(singleTimingCurPercentage*100),(ushort)(doubleTimingCurPercentage*100),
                                                    (ushort)(doubleTimingCurPercentage3*100),(ushort)(doubleTimingCurPercentage4*100),
                                                    (ushort)(doubleTimingCurPercentage5*100),(ushort)(doubleTimingCurPercentage6*100)});
                        tempList.Add(DataConverter.FloatToUshort(ledRatedCur));
                        break;
                    case (int)LoadControlMode.Voltage://电压控制
                        // Voltage control sends only the on and off thresholds and their delays,
                        // plus the rated current.
                        tempList.Add(0x0001);
                        tempList.Add(DataConverter.FloatToUshort(turnOnVolt));
                        // The int delays are cast to ushort, so a value outside 0-65535 wraps.
                        tempList.Add((ushort)turnOnDelay);
                        tempList.Add(DataConverter.FloatToUshort(turnOffVolt));
                        tempList.Add((ushort)turnOffDelay);
                        tempList.Add(DataConverter.FloatToUshort(ledRatedCur));
                        break;
                    case (int)LoadControlMode.Time://时段4路
                        tempList.Add(0x0002);
                        foreach (var time in new[] { mode2Period1, mode2Period2, mode2Period3, mode2Period4 }) {
                            // NetworkBytesToHostUInt16 reads the two bytes as a big-endian word,
                            // so the hour lands in the high byte and the minute in the low byte,
                            // e.g. 18:30 gives 0x121E (4638).
                            tempList.Add(ModbusUtility.NetworkBytesToHostUInt16(new[] { (byte)time.Hour, (byte)time.Minute })[0]);
                        }
                        // Here LoadTimeSection follows the four periods. In TimeWithLight and the
                        // timing modes it comes right after the code.
                        tempList.Add((ushort)LoadTimeSection);
                        // Packs the Minute component of nightTimeHour into the high byte and the
                        // Minute component of nightTimeMinute into the low byte, in the same
                        // big-endian way.
                        tempList.Add(ModbusUtility.NetworkBytesToHostUInt16(new[] { (byte)nightTimeHour.Minute, (byte)nightTimeMinute.Minute })[0]);
                        tempList.Add(DataConverter.FloatToUshort(turnOnVolt));
                        tempList.Add((ushort)turnOnDelay);
                        tempList.Add(DataConverter.FloatToUshort(turnOffVolt));
                        tempList.Add((ushort)turnOffDelay);
                        // The first four characteristic percentages follow the voltage block.
                        // Periods 5 and 6 and their percentages come after them, not next to
                        // periods 1-4.
                        tempList.AddRange(new[] { (ushort)(mode2CurPercentage1*100), (ushort)(mode2CurPercentage2 * 100),
                                                (ushort)(mode2CurPercentage3*100),(ushort)(mode2CurPercentage4*100)});
                        foreach (var time in new[] { mode2Period5, mode2Period6 }) {
                            tempList.Add(ModbusUtility.NetworkBytesToHostUInt16(new[] { (byte)time.Hour, (byte)time.Minute })[0]);
                        }
                        tempList.AddRange(new[] { (ushort)(mode2CurPercentage5 * 100), (ushort)(mode2CurPercentage6 * 100)});
                        tempList.Add(DataConverter.FloatToUshort(ledRatedCur));
                        // The six sensor percentages and the sensor delay close the frame in each
                        // of the three time-based layouts.
                        tempList.AddRange(new[] { (ushort)(irdMode1CurPercentage1 * 100), (ushort)(irdMode1CurPercentage2 * 100)});
                        tempList.AddRange(new[] { (ushort)(irdMode1CurPercentage3 * 100), (ushort)(irdMode1CurPercentage4 * 100)});
                        tempList.AddRange(new[] { (ushort)(irdMode1CurPercentage5 * 100), (ushort)(irdMode1CurPercentage6 * 100)});
                        tempList.Add((ushort)irdDelayTime);
                        break;
                    case (int)LoadControlMode.TimeWithLight://时间带光控
                        // Time-with-light uses the mode1 periods and percentages. They are written
                        // as two groups, each of three packed periods followed by their three
                        // percentages.
                        tempList.Add(0x0004);
                        tempList.Add((ushort)LoadTimeSection);
                        tempList.Add(DataConverter.FloatToUshort(turnOnVolt));
                        tempList.Add((ushort)turnOnDelay);
                        tempList.Add(DataConverter.FloatToUshort(turnOffVolt));
                        tempList.Add((ushort)turnOffDelay);
                        foreach (var time in new[] { mode1Period1, mode1Period2, mode1Period3 }) {
                            tempList.Add(ModbusUtility.NetworkBytesToHostUInt16(new[] { (byte)time.Hour, (byte)time.Minute })[0]);
                        }
                        tempList.AddRange(new[] { (ushort)(mode1CurPercentage1 * 100), (ushort)(mode1CurPercentage2 * 100), (ushort)(mode1CurPercentage3 * 100) });
                        foreach (var time in new[] { mode1Period4, mode1Period5, mode1Period6 }) {
                            tempList.Add(ModbusUtility.NetworkBytesToHostUInt16(new[] { (byte)time.Hour, (byte)time.Minute })[0]);
                        }
                        tempList.AddRange(new[] { (ushort)(mode1CurPercentage4 * 100), (ushort)(mode1CurPercentage5 * 100), (ushort)(mode1CurPercentage6 * 100) });
                        tempList.Add(DataConverter.FloatToUshort(ledRatedCur));
                        tempList.AddRange(new[] { (ushort)(irdMode1CurPercentage1 * 100), (ushort)(irdMode1CurPercentage2 * 100) });
                        tempList.AddRange(new[] { (ushort)(irdMode1CurPercentage3 * 100), (ushort)(irdMode1CurPercentage4 * 100) });
                        tempList.AddRange(new[] { (ushort)(irdMode1CurPercentage5 * 100), (ushort)(irdMode1CurPercentage6 * 100) });
                        tempList.Add((ushort)irdDelayTime);
                        break;
                    case (int)LoadControlMode.TimeDelay://时间带延时
                        // Writes the same layout as the Time case, but with code 5 instead of 2.
                        tempList.Add(0x0005);
                        foreach (var time in new[] { mode2Period1, mode2Period2, mode2Period3, mode2Period4 }) {
                            tempList.Add(ModbusUtility.NetworkBytesToHostUInt16(new[] { (byte)time.Hour, (byte)time.Minute })[0]);
                        }
                        tempList.Add((ushort)LoadTimeSection);
                        tempList.Add(ModbusUtility.NetworkBytesToHostUInt16(new[] { (byte)nightTimeHour.Minute, (byte)nightTimeMinute.Minute })[0]);
                        tempList.Add(DataConverter.FloatToUshort(turnOnVolt));
                        tempList.Add((ushort)turnOnDelay);
                        tempList.Add(DataConverter.FloatToUshort(turnOffVolt));
                        tempList.Add((ushort)turnOffDelay);
                        tempList.AddRange(new[] { (ushort)(mode2CurPercentage1 * 100), (ushort)(mode2CurPercentage2 * 100),
                                                (ushort)(mode2CurPercentage3*100),(ushort)(mode2CurPercentage4*100)});
                        foreach (var time in new[] { mode2Period5, mode2Period6 }) {
                            tempList.Add(ModbusUtility.NetworkBytesToHostUInt16(new[] { (byte)time.Hour, (byte)time.Minute })[0]);
                        }
                        tempList.AddRange(new[] { (ushort)(mode2CurPercentage5 * 100), (ushort)(mode2CurPercentage6 * 100) });
                        tempList.Add(DataConverter.FloatToUshort(ledRatedCur));
                        tempList.AddRange(new[] { (ushort)(irdMode1CurPercentage1 * 100), (ushort)(irdMode1CurPercentage2 * 100) });
                        tempList.AddRange(new[] { (ushort)(irdMode1CurPercentage3 * 100), (ushort)(irdMode1CurPercentage4 * 100) });
                        tempList.AddRange(new[] { (ushort)(irdMode1CurPercentage5 * 100), (ushort)(irdMode1CurPercentage6 * 100) });
                        tempList.Add((ushort)irdDelayTime);
                        break;
                    // An unrecognised mode adds no words here.
                    default:
                        break;
                }
                // Appended for every mode. Both words go out exactly as read, without ×100
                // scaling, because Initialize stores them undivided.
                tempList.Add(underVoltControl);
                tempList.Add(underVoltCurPercentage);
                return tempList.ToArray();
            }
        }

        /// <summary>
        /// 初始化参数
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data"></param>
        public override void Initialize<T>(T[] data) {
            // Needs a ushort[] of at least 89 elements, since the highest index used is 88. Any
            // other T makes source null and the next line throws. A shorter array throws
            // IndexOutOfRangeException.
            ushort[] source = data as ushort[];
            turnOnVolt = DataConverter.UshortToFloat(source[0]);
            turnOnDelay = source[1];
            turnOffVolt = DataConverter.UshortToFloat(source[2]);
            turnOffDelay = source[3];
            // The mode comes from register 4 together with registers 20-21. Register 20 also
            // supplies LoadTimeSection at the end of this method.
            controlMode = DataConverter.UshortsToLoadControlMode(source[4],source.Slice(20,2).ToArray());
            // Registers 7-18 hold four times, three registers each, in the order on1, off1, on2,
            // off2.
            turnOnTime1 = DataConverter.UshortsToDateTime(source.Slice(7, 3).ToArray());
            turnOffTime1 = DataConverter.UshortsToDateTime(source.Slice(10, 3).ToArray());
            turnOnTime2 = DataConverter.UshortsToDateTime(source.Slice(13, 3).ToArray());
            turnOffTime2 = DataConverter.UshortsToDateTime(source.Slice(16, 3).ToArray());
            // Single registers hold packed times that UshortToDateTime decodes. WriteArray packs
            // them back with the hour in the high byte and the minute in the low byte.
            mode2Period1 = DataConverter.UshortToDateTime(source[5]);
            mode2Period2 = DataConverter.UshortToDateTime(source[6]);
            // Register 19 is split into two DateTime values that fill the night hour and night
            // minute fields.
            DateTime[] dates =DataConverter.UshortToHourMinute(source[19]);
            nightTimeHour = dates[0];
            nightTimeMinute = dates[1];
            mode2Period3 = DataConverter.UshortToDateTime(source[22]);
            // Each percentage is the register divided by 100 with integer division, e.g. 5050
            // gives 50, which WriteArray writes back as 5000.
            mode2CurPercentage1 = (ushort)(source[23] / 100);
            mode2CurPercentage2 = (ushort)(source[24] / 100);
            mode2CurPercentage3 = (ushort)(source[25] / 100);
            // underVoltControl, like underVoltCurPercentage from register 37, is kept raw rather
            // than divided.
            underVoltControl = source[26];
            ledRatedCur = DataConverter.UshortToFloat(source[27]);
            manualCurPercentage = (ushort)(source[28] / 100);
            mode1Period1 = DataConverter.UshortToDateTime(source[29]);
            mode1Period2 = DataConverter.UshortToDateTime(source[30]);
            mode1Period3 = DataConverter.UshortToDateTime(source[31]);
            mode1CurPercentage1 = (ushort)(source[32] / 100);
            mode1CurPercentage2 = (ushort)(source[33] / 100);
            mode1CurPercentage3 = (ushort)(source[34] / 100);
            singleTimingCurPercentage = (ushort)(source[35] / 100);
            doubleTimingCurPercentage = (ushort)(source[36] / 100);
            underVoltCurPercentage = source[37];
            // The rated output values are read for display only. WriteArray never sends them.
            ratedOutputVolt = DataConverter.UshortToFloat(source[38]);
            ratedOutputCur = DataConverter.UshortToFloat(source[39]);
            // Power spans two registers and is passed high index first (41, then 40).
            // UshortToDouble combines them.
            ratedOutputPower = DataConverter.UshortToDouble(source[41], source[40]);
            mode2Period4 = DataConverter.UshortToDateTime(source[42]);
            // The remaining on/off times sit in two blocks, 43-54 for periods 3-4 and 66-77 for
            // periods 5-6, three registers each.
            turnOnTime3 = DataConverter.UshortsToDateTime(source.Slice(43, 3).ToArray());
            turnOffTime3 = DataConverter.UshortsToDateTime(source.Slice(46, 3).ToArray());
            turnOnTime4 = DataConverter.UshortsToDateTime(source.Slice(49, 3).ToArray());
            turnOffTime4 = DataConverter.UshortsToDateTime(source.Slice(52, 3).ToArray());
            mode2CurPercentage4 = (ushort)(source[55] / 100);
            mode2Period5 = DataConverter.UshortToDateTime(source[56]);
            mode2Period6 = DataConverter.UshortToDateTime(source[57]);
            mode2CurPercentage5 = (ushort)(source[58] / 100);
            mode2CurPercentage6 = (ushort)(source[59] / 100);
            mode1Period4 = DataConverter.UshortToDateTime(source[60]);
            mode1Period5 = DataConverter.UshortToDateTime(source[61]);
            mode1Period6 = DataConverter.UshortToDateTime(source[62]);
            mode1CurPercentage4 = (ushort)(source[63] / 100);
            mode1CurPercentage5 = (ushort)(source[64] / 100);
            mode1CurPercentage6 = (ushort)(source[65] / 100);
            turnOnTime5 = DataConverter.UshortsToDateTime(source.Slice(66, 3).ToArray());
            turnOffTime5 = DataConverter.UshortsToDateTime(source.Slice(69, 3).ToArray());
            turnOnTime6 = DataConverter.UshortsToDateTime(source.Slice(72, 3).ToArray());
            turnOffTime6 = DataConverter.UshortsToDateTime(source.Slice(75, 3).ToArray());

            // Registers 78-88 close the block: four more timing percentages, six sensor
            // percentages, and the sensor delay kept raw.
            doubleTimingCurPercentage3 = (ushort)(source[78] / 100);
            doubleTimingCurPercentage4 = (ushort)(source[79] / 100);
            doubleTimingCurPercentage5 = (ushort)(source[80] / 100);
            doubleTimingCurPercentage6 = (ushort)(source[81] / 100);
            irdMode1CurPercentage1 = (ushort)(source[82] / 100);
            irdMode1CurPercentage2 = (ushort)(source[83] / 100);
            irdMode1CurPercentage3 = (ushort)(source[84] / 100);
            irdMode1CurPercentage4 = (ushort)(source[85] / 100);
            irdMode1CurPercentage5 = (ushort)(source[86] / 100);
            irdMode1CurPercentage6 = (ushort)(source[87] / 100);
            irdDelayTime = source[88];
            // LoadTimeSection is register 20, one of the two words also used to derive the mode
            // above.
            LoadTimeSection = source[20];
            // Observers are notified only after every field, LoadTimeSection included, has been
            // assigned.
            NotifyObserver();
        }

        /// <summary>
        /// 获取显示内容数组
        /// </summary>
        /// <returns></returns>
        public override string[] GetDisplayArray() {
            // Entries have no keys, so readers depend on position, and inserting one shifts every
            // later index. The order follows neither the register map nor the write layout. Times
            // appear in three formats: long time strings, short time strings, and full ToString()
            // for mode2Period4 and the mode1 periods. The night hour gets a fixed date prefix.
            string[] values = new[]{
                controlMode.ToString(),
                turnOnTime1.ToLongTimeString(),turnOffTime1.ToLongTimeString(),
                turnOnTime2.ToLongTimeString(),turnOffTime2.ToLongTimeString(),
                turnOnVolt.ToString("0.00"),turnOnDelay.ToString(),
                turnOffVolt.ToString("0.00"),turnOffDelay.ToString(),
                mode2Period1.ToShortTimeString(),mode2Period2.ToShortTimeString(),
                "2000-1-1 "+nightTimeHour.ToShortTimeString(),nightTimeMinute.ToShortTimeString(),mode2Period3.ToShortTimeString(),
                mode1Period1.ToString(),mode1Period2.ToString(),mode1Period3.ToString(),
                manualCurPercentage.ToString(),
                mode1CurPercentage1.ToString(),mode1CurPercentage2.ToString(),mode1CurPercentage3.ToString(),
                mode2CurPercentage1.ToString(),mode2CurPercentage2.ToString(),mode2CurPercentage3.ToString(),
                singleTimingCurPercentage.ToString(),
                doubleTimingCurPercentage.ToString(),underVoltCurPercentage.ToString(),
                ratedOutputVolt.ToString(),ratedOutputCur.ToString(),ratedOutputPower.ToString(),ledRatedCur.ToString(),
                underVoltControl.ToString(),
                mode2Period4.ToString(),turnOnTime3.ToLongTimeString(),turnOffTime3.ToLongTimeString(),
                turnOnTime4.ToLongTimeString(),turnOffTime4.ToLongTimeString(),mode2CurPercentage4.ToString(),
                mode2Period5.ToShortTimeString(),mode2Period6.ToShortTimeString(),
                mode2CurPercentage5.ToString(),mode2CurPercentage6.ToString(),

                mode1Period4.ToString(),mode1Period5.ToString(),mode1Period6.ToString(),
                mode1CurPercentage4.ToString(),mode1CurPercentage5.ToString(),mode1CurPercentage6.ToString(),
                turnOnTime5.ToLongTimeString(),turnOffTime5.ToLongTimeString(),
                turnOnTime6.ToLongTimeString(),turnOffTime6.ToLongTimeString(),

                doubleTimingCurPercentage3.ToString(),doubleTimingCurPercentage4.ToString(),
                doubleTimingCurPercentage5.ToString(),doubleTimingCurPercentage6.ToString(),

                LoadTimeSection.ToString(),

                irdMode1CurPercentage1.ToString(),irdMode1CurPercentage2.ToString(),irdMode1CurPercentage3.ToString(),
                irdMode1CurPercentage4.ToString(),irdMode1CurPercentage5.ToString(),irdMode1CurPercentage6.ToString(),
                irdDelayTime.ToString()
            };
            // A new array is built on each call. Percentages appear as whole numbers, not as the
            // ×100 register values.
            return values;
        }
    }
}
