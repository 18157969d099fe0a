/*
 * Holds a controller's lighting-schedule settings: on/off times, light-control voltage thresholds
 * and delays, timed current percentages and the LED rated current. WriteArray turns them into a
 * word array whose layout is chosen by controlMode. Every layout starts with one or two mode words
 * and includes the converted LED rated current. Initialize decodes only the first input word, into
 * turnOnVolt, and then calls NotifyObserver, leaving the other fields unchanged. GetDisplayArray
 * turns the fields into strings in a fixed positional order for the interface.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Modbus.Utility;
using SolarStationMonitor.MultiLanguage;

namespace SolarStationMonitor.Model.Data.ModbusDatas
{
    /// <summary>
    /// 表示数据记录配置。
    /// </summary>
    class LogDataConfigData : Data, IWriteData<UInt16>
    {
        /// <summary>
        /// 获取定时开关控制方式。0=未开启，1=开启。
        /// </summary>
        private int controlMode ;
        //模式0下的成员。
        /// <summary>
        /// 获取第1个开时刻。类型规定为秒、分、时。
        /// </summary>
        private DateTime turnOnTime1;
        /// <summary>
        /// 获取第1个关时刻。类型规定为秒、分、时。
        /// </summary>
        private DateTime turnOffTime1;
        // 模式1下新加
        /// <summary>
        /// 获取第2个开时刻。类型规定为秒、分、时。
        /// </summary>
        private DateTime turnOnTime2;
        /// <summary>
        /// 获取第2个关时刻。类型规定为秒、分、时。
        /// </summary>
        private DateTime turnOffTime2;
        //模式2下的成员。
        /// <summary>
        /// 获取光控开启阈值。0-40V，0.01V。
        /// </summary>
        private float turnOnVolt;
        /// <summary>
        /// 获取开灯延时。0-255。
        /// </summary>
        private int turnOnDelay;
        /// <summary>
        /// 获取光控关闭阈值。0-40V，0.01V。
        /// </summary>
        private float turnOffVolt;
        /// <summary>
        /// 获取关灯延时。0-255。
        /// </summary>
        private int turnOffDelay;
        /// <summary>
        /// 获取时间段1的起始时间。类型规定为秒、分、时。
        /// </summary>
        private DateTime mode2Period1;
        /// <summary>
        /// 获取时间段2的起始时间。类型规定为秒、分、时。
        /// </summary>
        private DateTime mode2Period2;
        /// <summary>
        /// Read only by the mode 3 layout of WriteArray, which uses just its Minute component, and
        /// by GetDisplayArray, which shows its short time after a fixed date prefix.
        /// </summary>
        private DateTime nightTimeHour;
        /// <summary>
        /// Read only by the mode 3 layout, as the low byte of the night word, and by
        /// GetDisplayArray. In both places, as with nightTimeHour, WriteArray reads only its Minute
        /// component.
        /// </summary>
        private DateTime nightTimeMinute;
        /// <summary>
        /// 获取时间段3的起始时间。类型规定为秒、分、时。
        /// </summary>
        private DateTime mode2Period3;
        /// <summary>
        /// 获取时间段1的电流百分比。0-100，1%。
        /// </summary>
        private UInt16 mode2CurPercentage1;
        /// <summary>
        /// 获取时间段2的电流百分比。0-100，1%。
        /// </summary>
        private UInt16 mode2CurPercentage2;
        /// <summary>
        /// 获取时间段3的电流百分比。0-100，1%。
        /// </summary>
        private UInt16 mode2CurPercentage3;
        /// <summary>
        /// 获取光控欠压保护值。
        /// </summary>
        private UInt16 underVoltControl;
        //公共成员。
        /// <summary>
        /// 获取LED的额定电流。0-40A，0.01A。
        /// </summary>
        private float ledRatedCur;
        /// <summary>
        /// 获取手动控制下的电流百分比。0-100，1%。
        /// </summary>
        private UInt16 manualCurPercentage;
        //模式3下新加
        /// <summary>
        /// 获取时间段1的起始时间。类型规定为秒、分、时。
        /// </summary>
        private DateTime mode1Period1;
        /// <summary>
        /// 获取时间段2的起始时间。类型规定为秒、分、时。
        /// </summary>
        private DateTime mode1Period2;
        /// <summary>
        /// 获取时间段3的起始时间。类型规定为秒、分、时。
        /// </summary>
        private DateTime mode1Period3;
        /// <summary>
        /// 获取时间段1的电流百分比。0-100，1%。
        /// </summary>
        private UInt16 mode1CurPercentage1;
        /// <summary>
        /// 获取时间段2的电流百分比。0-100，1%。
        /// </summary>
        private UInt16 mode1CurPercentage2;
        /// <summary>
        /// 获取时间段3的电流百分比。0-100，1%。
        /// </summary>
        private UInt16 mode1CurPercentage3;

        /// <summary>
        /// 获取第1个时段的电流百分比。0-100，1%。
        /// </summary>
        private UInt16 singleTimingCurPercentage;

        /// <summary>
        /// 获取第2个时段的电流百分比。0-100，1%。
        /// </summary>
        private UInt16 doubleTimingCurPercentage;

        /// <summary>
        /// 额定输出电压
        /// </summary>
        private float ratedOutputVolt;
        /// <summary>
        /// 额定输出电流
        /// </summary>
        private float ratedOutputCur;

        /// <summary>
        /// 获取额定输出的功率。
        /// </summary>
        private double ratedOutputPower;
        /// <summary>
        /// 小管家欠压保护电流百分比。
        /// </summary>
        private UInt16 underVoltCurPercentage;

        /// <summary>
        /// 初始化<see cref="LogDataConfigData"/>类的新实例。
        /// </summary>
        public LogDataConfigData()
        {
            
        }
        /// <summary>
        /// 初始化<see cref="LogDataConfigData"/>类的新实例。
        /// </summary>
        /// <param name="data">数据记录配置数据。</param>
        public LogDataConfigData(UInt16[] data)
        {
            // Goes through Initialize, so it gets the same single-word decoding and the
            // NotifyObserver call that a later Initialize call would.
            Initialize(data);
        }

        /// <summary>
        /// 获取写入负载控制对象。
        /// </summary>
        public UInt16[] WriteArray
        {
            get
            {
                // The order of the Add calls is the order of the words in the returned array. The
                // length therefore differs by mode, from 4 words (modes 0 and 1) to 17 words (mode
                // 5).
                List<UInt16> values = new List<UInt16>();
                // A controlMode outside 0 through 6 matches no case, and the property then returns
                // an empty array.
                switch (controlMode)
                {
                    // Modes 0 and 1 share one 4-word layout {0, 0 or 1, LED rated current, manual
                    // percentage} and differ only in the second word.
                    case 0:
                        values.Add(0);
                        values.Add(0);
                        values.Add(DataConverter.FloatToUshort(ledRatedCur));
                        // A percentage in 0-100 is scaled by 100 into 0-10000, e.g. 75 becomes
                        // 7500. The int product is cast to UInt16 unchecked, so a value above 655
                        // would wrap.
                        values.Add((UInt16)(manualCurPercentage * 100));
                        break;
                    case 1:
                        values.Add(0);
                        values.Add(1);
                        values.Add(DataConverter.FloatToUshort(ledRatedCur));
                        values.Add((UInt16)(manualCurPercentage * 100 ));
                        break;
                    // Mode 4 writes one on/off pair: selector words 3 and 0, six time words, the
                    // single-timing percentage and the LED current, 10 words in all.
                    case 4:
                        {
                            values.Add(3);
                            values.Add(0);
                            // The array is walked with a non-generic enumerator, so each element
                            // comes back as object and must be cast. The loop bound must equal the
                            // array length, or Current throws InvalidOperationException once
                            // MoveNext has run past the end.
                            var timingEnumerator = (new DateTime[]{ turnOnTime1, turnOffTime1 }).GetEnumerator();
                            for (int i = 0; i < 2; i++)
                            {
                                timingEnumerator.MoveNext();
                                var item = (DateTime)timingEnumerator.Current;
                                // Each time becomes three words in second, minute, hour order,
                                // e.g. 19:05:30 gives 30, 5, 19. The date part of the DateTime is
                                // not used.
                                values.AddRange(
                                    new UInt16[] {
                                        (UInt16)item.Second,
                                        (UInt16)item.Minute,
                                        (UInt16)item.Hour
                                    }
                                    );

                            }
                            values.Add((UInt16)(singleTimingCurPercentage * 100));
                            values.Add(DataConverter.FloatToUshort(ledRatedCur));
                            break;
                        }
                    // Mode 5 adds the second on/off pair and its percentage to the mode 4 layout,
                    // with selector words 3 and 1: 2 + 12 + 2 + 1 = 17 words.
                    case 5:
                        {
                            values.Add(3);
                            values.Add(1);
                            var timingEnumerator = (new DateTime[]{
                                turnOnTime1, turnOffTime1, turnOnTime2, turnOffTime2 }).GetEnumerator();
                            // Four times in the order on1, off1, on2, off2, each written as
                            // second, minute, hour.
                            for (int i = 0; i < 4; i++)
                            {
                                timingEnumerator.MoveNext();
                                var item = (DateTime)timingEnumerator.Current;
                                values.AddRange(
                                new UInt16[] {
                                                (UInt16)item.Second,
                                                (UInt16)item.Minute,
                                                (UInt16)item.Hour
                                                }
                                                );
                            }
                             
                            // Both percentages come after all four times, the first pair's before
                            // the second pair's, each scaled by 100.
                            values.AddRange(
                                new UInt16[] {
                                    (UInt16)(singleTimingCurPercentage * 100),
                                    (UInt16)(doubleTimingCurPercentage * 100),
                                }
                                );
                            values.Add(DataConverter.FloatToUshort(ledRatedCur));
                            break;
                        }
                    // Mode 2 writes selector 1, on voltage, on delay, off voltage, off delay and
                    // LED current, 6 words. The delays are cast straight to UInt16, so their
                    // stated 0-255 range passes unchanged.
                    case 2:
                        values.Add(1);
                        values.Add(DataConverter.FloatToUshort(turnOnVolt));
                        values.Add((UInt16)turnOnDelay);
                        values.Add(DataConverter.FloatToUshort(turnOffVolt));
                        values.Add((UInt16)turnOffDelay);
                        values.Add(DataConverter.FloatToUshort(ledRatedCur));
                        break;
                    // Mode 3 writes selector 2, three period start words, one night word, the four
                    // light-control values, three percentages and the LED current, 13 words.
                    case 3:
                        {
                            values.Add(2);
                            var periodEnumerator = (new DateTime[] { mode2Period1,mode2Period2,mode2Period3 })
                                .GetEnumerator();
                            for (int i = 0; i < 3; i++)
                            {
                                periodEnumerator.MoveNext();
                                var item = (DateTime)periodEnumerator.Current;
                                // ModbusUtility reads the two bytes in network (big-endian) order,
                                // so the hour becomes the high byte and the minute the low byte,
                                // e.g. 18:30 gives 18 * 256 + 30 = 4638.
                                values.Add(ModbusUtility.NetworkBytesToHostUInt16(
                                    new byte[] { (byte)item.Hour, (byte)item.Minute })[0]);
                            }
                            // The night word packs nightTimeHour.Minute as the high byte and
                            // nightTimeMinute.Minute as the low byte. Each is cast to byte first.
                            values.Add(ModbusUtility.NetworkBytesToHostUInt16(
                                    new byte[] { (byte)nightTimeHour.Minute, (byte)nightTimeMinute.Minute })[0]);
                            values.Add(DataConverter.FloatToUshort(turnOnVolt));
                            values.Add((UInt16)turnOnDelay);
                            values.Add(DataConverter.FloatToUshort(turnOffVolt));
                            values.Add((UInt16)turnOffDelay);
                            values.AddRange(
                                new UInt16[] {
                                (UInt16)(mode2CurPercentage1*100),
                                (UInt16)(mode2CurPercentage2*100),
                                (UInt16)(mode2CurPercentage3*100)}
                                );
                            values.Add(DataConverter.FloatToUshort(ledRatedCur));
                            break;
                        }
                    // Mode 6 writes selector 4 with the light-control values before the mode1
                    // periods and percentages, the reverse of mode 3's order. It has no night
                    // word, for 12 words in all.
                    case 6:
                        {
                            values.Add(4);
                            values.Add(DataConverter.FloatToUshort(turnOnVolt));
                            values.Add((UInt16)turnOnDelay);
                            values.Add(DataConverter.FloatToUshort(turnOffVolt));
                            values.Add((UInt16)turnOffDelay);
                            var periodEnumerator = (new DateTime[] { mode1Period1,mode1Period2,mode1Period3 })
                                .GetEnumerator();
                            for (int i = 0; i < 3; i++)
                            {
                                periodEnumerator.MoveNext();
                                var item = (DateTime)periodEnumerator.Current;
                                values.Add(ModbusUtility.NetworkBytesToHostUInt16(
                                    new byte[] { (byte)item.Hour, (byte)item.Minute })[0]);
                            }
                            values.AddRange(
                                new UInt16[] {
                                (UInt16)(mode1CurPercentage1*100),
                                (UInt16)(mode1CurPercentage2*100),
                                (UInt16)(mode1CurPercentage3*100)}
                                );
                            values.Add(DataConverter.FloatToUshort(ledRatedCur));
                            break;
                        }
                }
                // A new array is built on every read of the property, so each caller gets a
                // snapshot of the fields as they are at that moment.
                return values.ToArray();
            }
        }

        /// <summary>
        /// 由数据数组初始化数据。
        /// </summary>
        /// <typeparam name="T">数据数组类型，该参数应为<see cref="System.UInt16[]"/>。</typeparam>
        /// <param name="data">原始数据。</param>
        public override void Initialize<T>(T[] data)
        {
            // If T is not UInt16, the as cast yields null and the next line throws
            // NullReferenceException. An empty array throws IndexOutOfRangeException instead.
            UInt16[] uData = data as UInt16[];
            // Only word 0 is decoded. Every other field, controlMode included, keeps its earlier
            // value, and WriteArray keeps using those values.
            turnOnVolt = DataConverter.UshortToFloat(uData[0]);
            // Runs after the field is assigned, so whatever NotifyObserver triggers sees the new
            // turnOnVolt.
            NotifyObserver();
        }
        /// <summary>
        /// 获取要在界面显示的数据数组。数组的最后一项应是是否要报警。
        /// 该处返回的数组在界面显示的时候不进行任何处理，因此有什么就现实什么，
        /// 记得给数字加单位、换行，以及给报警用的开关量设置关键词！
        /// </summary>
        /// <returns>格式化好的要显示的数组。</returns>
        public override string[] GetDisplayArray()
        {
            // Entries are tied to fields only by position, so inserting or reordering one shifts
            // the meaning of every later index. Times are formatted with the current culture. The
            // mode1 periods use DateTime.ToString and so include the date, while the mode2 periods
            // show only the short time.
            return new string[] {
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
                "2000-1-1 " + nightTimeHour.ToShortTimeString(),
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
