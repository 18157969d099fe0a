/*
 * Holds an LED load controller's configuration as read from a block of Modbus holding registers,
 * and turns it back into a register list for writing. Initialize decodes the registers into typed
 * fields (voltages, delays, clock times, current percentages), derives an application-side control
 * mode from several registers, and then notifies observers. WriteArray goes the other way but
 * writes only the fields that belong to the current control mode, under the device's own mode
 * number, followed by two under-voltage words. GetDisplayArray renders every field as text in a
 * fixed order.
 */
using System.Collections.Generic;
using Modbus.Utility;
using System.Linq;
using System;
using Unme.Common;

namespace SolarStationMonitor.Model.Data.ModbusDatas
{
    /// <summary>
    /// Through IWriteData&lt;ushort&gt;, what this type writes is a list of 16-bit register values,
    /// and the list's length varies with the control mode.
    /// </summary>
    class LEDLoadConfigData : Data, IWriteData<ushort>
    {
        /// <summary>
        /// 控制模式:手动开关灯,只用mode1时间段自动开关灯.只用mode1时间段控制灯的工作状态,定时开关灯,双定时开关灯
        /// 与下位机的模式不同，需要做转换
        /// 手动模式:mode11=全控或者允许自动 mode1=完全手动 mode1_period用于区分它们
        /// </summary>
        int controlMode;
        /// <summary>
        /// 指定时间开灯
        /// </summary>
        DateTime turnOnTime1;
        /// <summary>
        /// 指定时间关灯
        /// </summary>
        DateTime turnOffTime1;
        /// <summary>
        /// 指定时间开灯2
        /// </summary>
        DateTime turnOnTime2;
        /// <summary>
        /// 指定时间关灯2
        /// </summary>
        DateTime turnOffTime2;
        /// <summary>
        /// 光控开灯电压
        /// </summary>
        float turnOnVolt;
        /// <summary>
        /// 光控开灯延时
        /// </summary>
        int turnOnDelay;
        /// <summary>
        /// 光控关灯电压
        /// </summary>
        float turnOffVolt;
        /// <summary>
        /// 光控关灯延时
        /// </summary>
        int turnOffDelay;
        /// <summary>
        /// 并联恒流LED灯控制器时间段1
        /// </summary>
        DateTime mode2Period1;
        /// <summary>
        /// 并联恒流LED灯控制器时间段2
        /// </summary>
        DateTime mode2Period2;
        /// <summary>
        /// 夜间时间段
        /// </summary>
        DateTime nightTimeHour;
        /// <summary>
        /// 夜间时间段
        /// </summary>
        DateTime nightTimeMinute;

        /// <summary>
        /// Third period of the mode-2 schedule. It is read from its own register and, in mode 3,
        /// written back as one word with the hour in the high byte and the minute in the low byte.
        /// </summary>
        DateTime mode2Period3;
        /// <summary>
        /// 并联恒流LED控温度制器时间段1控制电流%
        /// </summary>
        ushort mode2CurPercentage1;
        /// <summary>
        /// 并联恒流LED控温度制器时间段2控制电流%
        /// </summary>
        ushort mode2CurPercentage2;
        /// <summary>
        /// 并联恒流LED控温度制器时间段3控制电流%
        /// </summary>
        ushort mode2CurPercentage3;
        /// <summary>
        /// 欠压是否控制灯
        /// </summary>
        ushort underVoltControl;
        /// <summary>
        /// 灯额定电压
        /// </summary>
        float ledRatedCur;
        /// <summary>
        /// 手动恒流控制模式的电流百分比
        /// </summary>
        ushort manualCurPercentage;
        // <summary>
        // 时间段1
        // </summary>
        DateTime  mode1Period1;
        // <summary>
        // 时间段2
        // </summary>
        DateTime mode1Period2;
        // <summary>
        // 时间段3
        // </summary>
        DateTime mode1Period3;
        // <summary>
        // 时段1电流百分比
        // </summary>
        ushort mode1CurPercentage1;
        // <summary>
        // 时段2电流百分比
        // </summary>
        ushort mode1CurPercentage2;
        // <summary>
        // 时段3电流百分比
        // </summary>
        ushort mode1CurPercentage3;
        // <summary>
        // 指定时间段电流百分比
        // </summary>
        ushort singleTimingCurPercentage;
        // <summary>
        // 双时间段控制模式
        // </summary>
        ushort doubleTimingCurPercentage;
        // <summary>
        // 额定输出电压
        // </summary>
        float ratedOutputVolt;
        // <summary>
        // 额定输出电流
        // </summary>
        float ratedOutputCur;
        // <summary>
        // 额定输出功率
        // </summary>
        double ratedOutputPower;
        // <summary>
        // 欠压电流百分比
        // </summary>
        ushort underVoltCurPercentage;

        /// <summary>
        /// Application modes 0 and 1 are both manual. WriteArray sends both as device mode 0 and
        /// tells them apart only by the second word, which is 0 or 1.
        /// </summary>
        public bool IsManuallyControl
        {
            get
            {
                return controlMode == 0 || controlMode == 1;
            }
        }

        public LEDLoadConfigData()
            : base()
        {
        }

        /// <summary>
        /// The array must be the full register block that Initialize indexes: at least 22 words for
        /// the fixed slices, and enough to cover every ReadLoadConfigIndex value used.
        /// </summary>
        public LEDLoadConfigData(ushort[] data)
        {
            Initialize(data);
        }

        public int ControlMode
        {
            get { return controlMode; }
        }
        /// <summary>
        /// 把数据转换成ushort[]用来写入modbus设备数据存储器中
        /// </summary>
        public ushort[] WriteArray
        {
            // Each case writes the device mode number first, then only that mode's parameters.
            // Application modes map to device modes as 0 and 1 to 0, 2 to 1, 3 to 2, 4 and 5 to 3,
            // and 6 to 4. With the two trailing words included, modes 0 and 1 give 6 words, 2
            // gives 8, 3 gives 15, 4 gives 12, 5 gives 19 and 6 gives 14. A mode outside 0–6
            // matches no case and produces only the two under-voltage words.
            get
            {
                List<ushort> ret = new List<ushort>();
                switch (controlMode)
                {
                    case 1:
                        ret.Add(0);
                        ret.Add(1);
                        ret.Add(DataConverter.FloatToUshort(ledRatedCur));
                        // Percentages are stored as whole numbers, and the register holds them
                        // times 100, so 50 becomes 5000. The product is cast to ushort, so values
                        // up to 655 fit.
                        ret.Add((ushort)(manualCurPercentage * 100));
                        break;
                    case 0:
                        ret.Add(0);
                        ret.Add(0);
                        ret.Add(DataConverter.FloatToUshort(ledRatedCur));
                        ret.Add((ushort)(manualCurPercentage * 100));
                        break;
                    case 4:
                        // Modes 4 and 5 share device mode 3. The second word, 0 here and 1 in mode
                        // 5, selects one or two on/off time pairs.
                        ret.Add(3);
                        ret.Add(0);
                        foreach (var item in new DateTime[] { turnOnTime1, turnOffTime1 })
                        {
                            // Each time is written as three words in the order second, minute,
                            // hour. This matches the three-word layout that Initialize reads from
                            // registers 7–9, 10–12, 13–15 and 16–18, so 18:30:00 becomes 0, 30,
                            // 18.
                            ret.AddRange(new ushort[] { (ushort)item.Second, (ushort)item.Minute, (ushort)item.Hour });
                        }
                        ret.Add((ushort)(singleTimingCurPercentage * 100));
                        ret.Add(DataConverter.FloatToUshort(ledRatedCur));//如果不写会导致未初始化而返回非法功能码
                        break;
                    case 5:
                        ret.Add(3);
                        ret.Add(1);
                        foreach (var item in new DateTime[] { turnOnTime1, turnOffTime1, turnOnTime2, turnOffTime2 })
                        {
                            ret.AddRange(new ushort[] { (ushort)item.Second, (ushort)item.Minute, (ushort)item.Hour });
                        }
                        // After all four times come both percentages, single-timing first and then
                        // double-timing.
                        ret.AddRange(new ushort[] { (ushort)(singleTimingCurPercentage * 100), (ushort)(doubleTimingCurPercentage * 100) });
                        ret.Add(DataConverter.FloatToUshort(ledRatedCur));
                        break;
                    case 2:
                        // Light-control mode (device mode 1) sends the on/off voltage thresholds
                        // and their delays. The delays go out as raw words, so they must lie in
                        // 0–65535.
                        ret.Add(1);
                        ret.Add(DataConverter.FloatToUshort(turnOnVolt));
                        ret.Add((ushort)turnOnDelay);
                        ret.Add(DataConverter.FloatToUshort(turnOffVolt));
                        ret.Add((ushort)turnOffDelay);
                        ret.Add(DataConverter.FloatToUshort(ledRatedCur));
                        break;
                    case 3:
                        ret.Add(2);
                        foreach (var item in new DateTime[] { mode2Period1, mode2Period2, mode2Period3 })
                        {
                            // NetworkBytesToHostUInt16 reads the two bytes big-endian, so the hour
                            // becomes the high byte and the minute the low byte: 18:30 gives
                            // 18*256+30 = 4638.
                            ret.Add(ModbusUtility.NetworkBytesToHostUInt16(new byte[] { (byte)item.Hour, (byte)item.Minute })[0]);
                        }
                        ret.Add(ModbusUtility.NetworkBytesToHostUInt16(new byte[] { (byte)nightTimeHour.Minute, (byte)nightTimeMinute.Minute })[0]);
                        // After the three periods and the night word come the same four
                        // voltage/delay words as in mode 2, then the three mode-2 percentages.
                        ret.Add(DataConverter.FloatToUshort(turnOnVolt));
                        ret.Add((ushort)turnOnDelay);
                        ret.Add(DataConverter.FloatToUshort(turnOffVolt));
                        ret.Add((ushort)turnOffDelay);
                        ret.AddRange(new ushort[] { (ushort)(mode2CurPercentage1 * 100), (ushort)(mode2CurPercentage2 * 100), (ushort)(mode2CurPercentage3 * 100) });
                        ret.Add(DataConverter.FloatToUshort(ledRatedCur));
                        break;
                    case 6:
                        // Device mode 4 puts the voltage thresholds before the periods, the
                        // reverse of device mode 2, and takes its periods and percentages from the
                        // mode-1 fields.
                        ret.Add(4);
                        ret.Add(DataConverter.FloatToUshort(turnOnVolt));
                        ret.Add((ushort)turnOnDelay);
                        ret.Add(DataConverter.FloatToUshort(turnOffVolt));
                        ret.Add((ushort)turnOffDelay);
                        foreach (var item in new DateTime[] { mode1Period1, mode1Period2, mode1Period3 })
                        {
                            ret.Add(ModbusUtility.NetworkBytesToHostUInt16(new byte[] { (byte)item.Hour, (byte)item.Minute })[0]);
                        }
                        ret.AddRange(new ushort[] { (ushort)(mode1CurPercentage1 * 100), (ushort)(mode1CurPercentage2 * 100), (ushort)(mode1CurPercentage3 * 100) });
                        ret.Add(DataConverter.FloatToUshort(ledRatedCur));
                        break;
                }
                // These two words are appended for every mode, so every write array ends with the
                // under-voltage control flag and its percentage times 100.
                ret.Add(underVoltControl);
                ret.Add((ushort)(underVoltCurPercentage * 100));
                return ret.ToArray();
            }
        }
        public override void Initialize<T>(T[] data)
        {
            // If T is not ushort, the as-cast yields null and the first index throws
            // NullReferenceException.
            var d = data as ushort[];
            turnOnVolt = DataConverter.UshortToFloat(d[(int)ReadLoadConfigIndex.TURN_ON_VOLT]);
            turnOnDelay = (d[(int)ReadLoadConfigIndex.TURN_ON_DELAY]);
            turnOffVolt = DataConverter.UshortToFloat(d[(int)ReadLoadConfigIndex.TURN_OFF_VOLT]);
            turnOffDelay = (d[(int)ReadLoadConfigIndex.TURN_OFF_DELAY]);
            // The mode number depends on both the control-mode register and registers 20–21, not
            // on the control-mode register alone. WriteArray relies on the resulting 0–6
            // numbering.
            controlMode = DataConverter.UshortsToLoadControlMode11(d[(int)ReadLoadConfigIndex.CONTROL_MODE], d.Slice(20, 2).ToArray());
            // Each of these four times spans three consecutive registers, starting at 7, 10, 13
            // and 16.
            turnOnTime1 = DataConverter.UshortsToDateTime(d.Slice(7, 3).ToArray());
            turnOffTime1 = DataConverter.UshortsToDateTime(d.Slice(10, 3).ToArray());
            turnOnTime2 = DataConverter.UshortsToDateTime(d.Slice(13, 3).ToArray());
            turnOffTime2 = DataConverter.UshortsToDateTime(d.Slice(16, 3).ToArray());
            mode2Period1 = DataConverter.UshortToDateTime(d[(int)ReadLoadConfigIndex.MODE2_PERIOD1]);
            mode2Period2 = DataConverter.UshortToDateTime(d[(int)ReadLoadConfigIndex.MODE2_PERIOD2]);
            // A single register yields both night-time values, returned as a two-element result.
            var timeSet = DataConverter.UshortToHourMinute(d[(int)ReadLoadConfigIndex.NIGHT_TIME_HOUR]);
            nightTimeHour = timeSet[0];
            nightTimeMinute = timeSet[1];
            mode2Period3 = DataConverter.UshortToDateTime(d[(int)ReadLoadConfigIndex.MODE2_PERIOD3]);
            // Integer division drops the fraction: a register value of 7550 becomes 75 and is
            // written back as 7500.
            mode2CurPercentage1 = (ushort)(d[(int)ReadLoadConfigIndex.MODE2_CUR_PERCENTAGE1] / 100);
            mode2CurPercentage2 = (ushort)(d[(int)ReadLoadConfigIndex.MODE2_CUR_PERCENTAGE2] / 100);
            mode2CurPercentage3 = (ushort)(d[(int)ReadLoadConfigIndex.MODE2_CUR_PERCENTAGE3] / 100);
            underVoltControl = d[(int)ReadLoadConfigIndex.UNDER_VOLT_CONTROL];
            ledRatedCur = DataConverter.UshortToFloat(d[(int)ReadLoadConfigIndex.LED_RATED_VOLT]);
            manualCurPercentage = (ushort)(d[(int)ReadLoadConfigIndex.MANUAL_CUR_PERSENTAGE] / 100);
            mode1Period1 = DataConverter.UshortToDateTime(d[(int)ReadLoadConfigIndex.MODE1_PERIOD1]);
            mode1Period2 = DataConverter.UshortToDateTime(d[(int)ReadLoadConfigIndex.MODE1_PERIOD2]);
            mode1Period3 = DataConverter.UshortToDateTime(d[(int)ReadLoadConfigIndex.MODE1_PERIOD3]);
            mode1CurPercentage1 = (ushort)(d[(int)ReadLoadConfigIndex.MODE1_CUR_PERSENTAGE1] / 100);
            mode1CurPercentage2 = (ushort)(d[(int)ReadLoadConfigIndex.MODE1_CUR_PERSENTAGE2] / 100);
            mode1CurPercentage3 = (ushort)(d[(int)ReadLoadConfigIndex.MODE1_CUR_PERSENTAGE3] / 100);
            singleTimingCurPercentage = (ushort)(d[(int)ReadLoadConfigIndex.SINGLE_TIMING_CUR_PERSENTAGE] / 100);
            doubleTimingCurPercentage = (ushort)(d[(int)ReadLoadConfigIndex.DOUBLE_TIMING_CUR_PERSENTAGE] / 100);
            underVoltCurPercentage = (ushort)(d[(int)ReadLoadConfigIndex.UNDER_VOLT_CONTROL_PERCENTAGE] / 100);
            ratedOutputVolt = DataConverter.UshortToFloat(d[(int)ReadLoadConfigIndex.OUTPUT_VOLT]);
            ratedOutputCur = DataConverter.UshortToFloat(d[(int)ReadLoadConfigIndex.OUTPUT_CUR]);
            // The two power registers are passed with OUTPUT_POWER2 first; swapping them changes
            // the decoded value.
            ratedOutputPower = DataConverter.UshortToDouble(d[(int)ReadLoadConfigIndex.OUTPUT_POWER2], d[(int)ReadLoadConfigIndex.OUTPUT_POWER1]);
            // This runs only after every field is set, so observers read a complete configuration.
            NotifyObserver();
        }


        /// <summary>
        /// Positions are fixed across 32 entries, starting with the control mode, and inserting or
        /// removing one shifts every later index. The night hour gets a date prefix, and the mode-1
        /// periods use the full ToString with a date, unlike the short-time mode-2 periods.
        /// </summary>
        public override string[] GetDisplayArray()
        {
            return new string[]{ 
                controlMode.ToString(),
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
                "2000-1-1 "+nightTimeHour.ToShortTimeString(),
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
                underVoltControl.ToString()
            };
        }
    }
}
