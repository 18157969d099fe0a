/*
 * Holds an LED load configuration decoded from a flat array of at least 83 register words, and
 * encodes it back for writing. Initialize maps fixed word positions to fields, decodes the control
 * mode and then notifies observers. WriteArray emits a different layout for each LoadControlMode
 * and always ends with the undervoltage words, while GetDisplayArray turns every field into a
 * string. A time travels either as three words (second, minute, hour) or as one word with the hour
 * in the high byte. Current percentages are stored divided by 100 and multiplied back on write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Unme.Common;
using Modbus.Utility;
namespace SolarStationMonitor.Model.Data.ModbusDatas
{
    class LEDLoadConfigData4 : Data, IWriteData<ushort>
    {
        /// <summary>
        /// Holds a LoadControlMode value as an int; Initialize decodes it, and this value alone
        /// picks the layout WriteArray builds.
        /// </summary>
        private int controlMode;
        /// <summary>
        /// True only for the two manual current modes, which WriteArray encodes with a leading 0
        /// word.
        /// </summary>
        public bool IsManuallyControl { get { return controlMode == (int)LoadControlMode.HalfCurrentOn || controlMode == (int)LoadControlMode.FullCurrentOn; } }
        private DateTime turnOnTime1;
        private DateTime turnOffTime1;
        private DateTime turnOnTime2; 
        private DateTime turnOffTime2;
        private float turnOnVolt; 
        private int turnOnDelay;
        private float turnOffVolt; 
        private int turnOffDelay;
        /// <summary>
        /// Read from d[82], and written as the last mode-specific word in the light control, Mode2,
        /// WD and Mode23 layouts.
        /// </summary>
        private int turnOnOffDelays; 
        /// <summary>
        /// Read from d[20], the same word Initialize also passes to UshortsToLoadControlMode. It is
        /// written right after the mode word in the timing and WD layouts, and after the four
        /// periods in Mode2 and Mode23.
        /// </summary>
        private int LoadTimeSection; // 负载时段控制时间段(频率)
        /// <summary>
        /// Both night fields come from splitting d[19]; WriteArray uses only the Minute component
        /// of each.
        /// </summary>
        private DateTime nightTimeHour;
        private DateTime nightTimeMinute;
        private DateTime mode2Period1; 
        private DateTime mode2Period2; 
        private DateTime mode2Period3;
        private ushort mode2CurPercentage1;
        private ushort mode2CurPercentage2;
        private ushort mode2CurPercentage3;
        private ushort underVoltControl; // 欠压处理
        private float ledRatedCur; // 路径工作电流A （工作电流，恒流：本身标定值 恒广州：110%负载额定电流）
        private ushort manualCurPercentage;//本地工作电流比
        private DateTime mode1Period1; 
        private DateTime mode1Period2; 
        private DateTime mode1Period3;
        private ushort mode1CurPercentage1; 
        private ushort mode1CurPercentage2;
        private ushort mode1CurPercentage3;
        private ushort singleTimingCurPercentage; //单路定照工作电流比
        private ushort doubleTimingCurPercentage;//双路定照工作电流l
        /// <summary>
        /// ratedOutputVolt, ratedOutputCur and ratedOutputPower are filled by Initialize and shown
        /// by GetDisplayArray, but no WriteArray layout sends them.
        /// </summary>
        private float ratedOutputVolt; // 负载额定输出电压v
        private float ratedOutputCur; // 负载额定输出电流a
        private double ratedOutputPower; // 负载额定输出功率w
        private ushort underVoltCurPercentage; //欠压停电时工作电流比
        private DateTime mode2Period4;
        private DateTime mode2Period5;
        private DateTime mode2Period6;
        private ushort mode2CurPercentage4;
        private ushort mode2CurPercentage5;
        private ushort mode2CurPercentage6;
        private DateTime mode1Period4;
        private DateTime mode1Period5;
        private DateTime mode1Period6;
        private ushort mode1CurPercentage4;
        private ushort mode1CurPercentage5;
        private ushort mode1CurPercentage6;
        /// <summary>
        /// Turn-on and turn-off times 3 to 6, and doubleTimingCurPercentage3 to 6 below, appear
        /// only in the DoubleTiming layout.
        /// </summary>
        private DateTime turnOnTime3; //负载开灯时间3
        private DateTime turnOffTime3;//负载关灯时间3
        private DateTime turnOnTime4;
        private DateTime turnOffTime4; 
        private DateTime turnOnTime5; 
        private DateTime turnOffTime5;
        private DateTime turnOnTime6;
        private DateTime turnOffTime6;
        private ushort doubleTimingCurPercentage3;
        private ushort doubleTimingCurPercentage4;
        private ushort doubleTimingCurPercentage5;
        private ushort doubleTimingCurPercentage6;

        public LEDLoadConfigData4()
        { 
            
        }

        /// <summary>
        /// Decodes at once, so the array must meet Initialize's length rule.
        /// </summary>
        public LEDLoadConfigData4(ushort[] data)
        {  
            this.Initialize<ushort>(data); 
        }

        public int ControlMode { get { return controlMode; } }

        /// <summary>
        /// Builds the words to write for the current mode. Counting the two trailing undervoltage
        /// words, the lengths are 6 for either manual mode, 12 for single timing, 47 for double
        /// timing, 9 for light control, 23 for Mode2 and Mode23, 22 for WD mode, and only 2 when
        /// controlMode matches no case.
        /// </summary>
        public ushort[] WriteArray
        {
            get
            {
                List<ushort> data = new List<ushort>();

                switch (this.controlMode)
                {
                    // The two manual modes differ only in the second word: 1 for half current and
                    // 0 for full current.
                    case (int)LoadControlMode.HalfCurrentOn:
                        data.Add(0);
                        data.Add(1);
                        data.Add(DataConverter.FloatToUshort(this.ledRatedCur)); 
                        // A percent field comes from a register divided by 100, so it is at most
                        // 655 and times 100 still fits in a ushort; for example, 12 becomes 1200.
                        data.Add((ushort)(this.manualCurPercentage*100)); 
                        break;
                    case (int)LoadControlMode.FullCurrentOn:
                        data.Add(0);
                        data.Add(0);
                        data.Add(DataConverter.FloatToUshort(this.ledRatedCur));
                        data.Add((ushort)(this.manualCurPercentage*100));
                        break;
                    // Both timing layouts lead with 3. Each DateTime is sent as three words,
                    // second then minute then hour, which is the triple form Initialize reads with
                    // UshortsToDateTime. Here that gives 3, the time section, six time words, the
                    // percentage and the rated current.
                    case (int)LoadControlMode.SingleTiming:
                        {  
                            data.Add(3);
                            data.Add((ushort)this.LoadTimeSection);  
                            foreach (DateTime d in new DateTime[] { this.turnOnTime1, this.turnOffTime1 }
                                    )
                                data.AddRange(new ushort[] { (ushort)d.Second, (ushort)d.Minute, (ushort)d.Hour });
                            data.Add((ushort)(this.singleTimingCurPercentage * 100));
                            data.Add(DataConverter.FloatToUshort(this.ledRatedCur)); 
                        }
                        break;
                    // Sends all six on/off pairs back to back, 36 words in all, so a 19:00 turn-on
                    // becomes 0, 0, 19.
                    case (int)LoadControlMode.DoubleTiming:
                        {
                            data.Add(3);
                            data.Add((ushort)this.LoadTimeSection); 
                            foreach (DateTime d in new DateTime[] { this.turnOnTime1, this.turnOffTime1, 
                            this.turnOnTime2, this.turnOffTime2, 
                            this.turnOnTime3, this.turnOffTime3,
                            this.turnOnTime4, this.turnOffTime4, 
                            this.turnOnTime5, this.turnOffTime5,
                            this.turnOnTime6, this.turnOffTime6 })
                                data.AddRange(new ushort[] { (ushort)d.Second, (ushort)d.Minute, (ushort)d.Hour });
                            // The single timing percentage comes first among the six, then
                            // doubleTimingCurPercentage, then percentages 3 to 6.
                            data.AddRange(new ushort[] { (ushort)(this.singleTimingCurPercentage * 100), 
                            (ushort)(this.doubleTimingCurPercentage * 100),
                            (ushort)(this.doubleTimingCurPercentage3 * 100),
                            (ushort)(this.doubleTimingCurPercentage4 * 100),
                            (ushort)(this.doubleTimingCurPercentage5 * 100),
                            (ushort)(this.doubleTimingCurPercentage6 * 100)});
                            data.Add(DataConverter.FloatToUshort(this.ledRatedCur));
                        }
                        break;
                    // Light control leads with 1; voltages go through FloatToUshort, while delays
                    // are cast straight to ushort.
                    case (int)LoadControlMode.LightControl://光控制
                        data.Add(1); 
                        data.Add(DataConverter.FloatToUshort(this.turnOnVolt)); 
                        data.Add((ushort)this.turnOnDelay); 
                        data.Add(DataConverter.FloatToUshort(this.turnOffVolt)); 
                        data.Add((ushort)this.turnOffDelay); 
                        data.Add(DataConverter.FloatToUshort(this.ledRatedCur));
                        data.Add((ushort)this.turnOnOffDelays);
                        break;
                    case (int)LoadControlMode.Mode2://模式2 
                        data.Add(2); 
                        // Each period packs the hour into the high byte and the minute into the
                        // low byte, so 18:30 gives 18*256+30 = 4638.
                        foreach (DateTime d in new DateTime[] {this.mode2Period1,this.mode2Period2,this.mode2Period3,this.mode2Period4 })
                            data.Add(ModbusUtility.NetworkBytesToHostUInt16(new byte[] { (byte)d.Hour, (byte)d.Minute })[0]);
                        data.Add((ushort)this.LoadTimeSection); 
                        // Puts nightTimeHour's Minute in the high byte and nightTimeMinute's
                        // Minute in the low byte.
                        data.Add(ModbusUtility.NetworkBytesToHostUInt16(new byte[] { (byte)this.nightTimeHour.Minute, (byte)this.nightTimeMinute.Minute })[0]); 
                        data.Add(DataConverter.FloatToUshort(this.turnOnVolt)); 
                        data.Add((ushort)this.turnOnDelay); 
                        data.Add(DataConverter.FloatToUshort(this.turnOffVolt)); 
                        data.Add((ushort)this.turnOffDelay);
                        data.AddRange(new ushort[]{(ushort)(this.mode2CurPercentage1*100),(ushort)(this.mode2CurPercentage2*100),
                        (ushort)(this.mode2CurPercentage3 * 100),(ushort)(this.mode2CurPercentage4 * 100) });
                        // Periods 5 and 6 and their percentages follow the first four percentages
                        // rather than sitting next to periods 1 to 4, so moving them shifts the
                        // position of every later word.
                        foreach (DateTime d in new DateTime[] { this.mode2Period5, this.mode2Period6 })
                            data.Add(ModbusUtility.NetworkBytesToHostUInt16(new byte[] { (byte)d.Hour, (byte)d.Minute })[0]);
                        data.AddRange(new ushort[]{(ushort)(this.mode2CurPercentage5*100),(ushort)(this.mode2CurPercentage6*100)});
                        data.Add(DataConverter.FloatToUshort(this.ledRatedCur));
                        data.Add((ushort)this.turnOnOffDelays);
                        break;
                    // WD mode leads with 4 and uses the mode1 periods and percentages in two
                    // groups of three. Each group's times come before its percentages and use the
                    // same hour-high, minute-low packing as Mode2.
                    case (int)LoadControlMode.WDMode:
                        data.Add(4);//控制模式
                        data.Add((ushort)this.LoadTimeSection);
                        data.Add(DataConverter.FloatToUshort(this.turnOnVolt));//开启电压
                        data.Add((ushort)this.turnOnDelay);//开启延时
                        data.Add(DataConverter.FloatToUshort(this.turnOffVolt));//关闭电压
                        data.Add((ushort)this.turnOffDelay);//关闭延时
                       
                        //第一个配光，用时间1、2、3和百分比1、2、3做配光
                        foreach (DateTime d in new DateTime[] { this.mode1Period1, this.mode1Period2, this.mode1Period3 })
                            data.Add(ModbusUtility.NetworkBytesToHostUInt16(new byte[] { (byte)d.Hour, (byte)d.Minute })[0]);
                        data.AddRange(new ushort[]{(ushort)(this.mode1CurPercentage1*100),(ushort)(this.mode1CurPercentage2*100),
                        (ushort)(this.mode1CurPercentage3 * 100)});
                        foreach (DateTime d in new DateTime[] { this.mode1Period4, this.mode1Period5, this.mode1Period6 })
                            data.Add(ModbusUtility.NetworkBytesToHostUInt16(new byte[] { (byte)d.Hour, (byte)d.Minute })[0]);
                        data.AddRange(new ushort[]{(ushort)(this.mode1CurPercentage4*100),(ushort)(this.mode1CurPercentage5*100),
                        (ushort)(this.mode1CurPercentage6 * 100)});
                        data.Add(DataConverter.FloatToUshort(this.ledRatedCur));//额定电流
                        data.Add((ushort)this.turnOnOffDelays);
                        break;
                    // Same word layout as Mode2, but with 5 as the leading word.
                    case (int)LoadControlMode.Mode23:
                        data.Add(5);
                        foreach (DateTime d in new DateTime[] { this.mode2Period1, this.mode2Period2, this.mode2Period3, this.mode2Period4 })
                            data.Add(ModbusUtility.NetworkBytesToHostUInt16(new byte[] { (byte)d.Hour, (byte)d.Minute })[0]);
                        data.Add((ushort)this.LoadTimeSection);
                        data.Add(ModbusUtility.NetworkBytesToHostUInt16(new byte[] { (byte)this.nightTimeHour.Minute, (byte)this.nightTimeMinute.Minute })[0]); 
                        data.Add(DataConverter.FloatToUshort(this.turnOnVolt));
                        data.Add((ushort)this.turnOnDelay);
                        data.Add(DataConverter.FloatToUshort(this.turnOffVolt));
                        data.Add((ushort)this.turnOffDelay);
                        data.AddRange(new ushort[] { (ushort)(this.mode2CurPercentage1 * 100), (ushort)(this.mode2CurPercentage2 * 100), 
                        (ushort)(this.mode2CurPercentage3 * 100), (ushort)(this.mode2CurPercentage4 * 100) });
                        foreach (DateTime d in new DateTime[] { this.mode2Period5, this.mode2Period6 })
                            data.Add(ModbusUtility.NetworkBytesToHostUInt16(new byte[] { (byte)d.Hour, (byte)d.Minute })[0]);
                        data.AddRange(new ushort[]{(ushort)(this.mode2CurPercentage5*100),(ushort)(this.mode2CurPercentage6*100)});
                        data.Add(DataConverter.FloatToUshort(this.ledRatedCur));
                        data.Add((ushort)this.turnOnOffDelays);
                        break;
                }
                // Every layout, including an unmatched mode, ends with these two words, and both
                // are sent unscaled.
                data.Add(this.underVoltControl);
                data.Add(this.underVoltCurPercentage);
                return data.ToArray();
            }
        }

        /// <summary>
        /// Needs a ushort[] of at least 83 words, because the highest index read is 82. Any other
        /// element type makes d null, and a shorter array throws before observers are notified.
        /// Fields are filled by fixed word position, not in the order they are declared.
        /// </summary>
        public override void Initialize<T>(T[] data)
        {
            ushort[] d = data as ushort[];
            this.turnOnVolt = DataConverter.UshortToFloat(d[0]);
            this.turnOnDelay = d[1];
            this.turnOffVolt = DataConverter.UshortToFloat(d[2]);
            this.turnOffDelay = d[3];
            // The mode depends on d[4] together with d[20] and d[21]; d[20] is also stored as
            // LoadTimeSection at the end.
            this.controlMode = DataConverter.UshortsToLoadControlMode(d[4], d.Slice(20, 2).ToArray());
            // Words 7 to 18 hold four consecutive three-word times; times 3 to 6 come later, at
            // words 43 to 54 and 66 to 77.
            this.turnOnTime1 = DataConverter.UshortsToDateTime(d.Slice(7, 3).ToArray());
            this.turnOffTime1 = DataConverter.UshortsToDateTime(d.Slice(10, 3).ToArray());
            this.turnOnTime2 = DataConverter.UshortsToDateTime(d.Slice(13, 3).ToArray());
            this.turnOffTime2 = DataConverter.UshortsToDateTime(d.Slice(16, 3).ToArray());

            // Each period is a single word, which WriteArray rebuilds with the hour in the high
            // byte and the minute in the low byte.
            this.mode2Period1 = DataConverter.UshortToDateTime(d[5]);
            this.mode2Period2 = DataConverter.UshortToDateTime(d[6]);
            DateTime[] dates = DataConverter.UshortToHourMinute(d[19]);
            this.nightTimeHour = dates[0];
            this.nightTimeMinute = dates[1];
            this.mode2Period3 = DataConverter.UshortToDateTime(d[22]);
            // Integer division drops the remainder, so only whole hundreds survive a read followed
            // by a write: 250 reads as 2 and is written back as 200.
            this.mode2CurPercentage1 = (ushort)(d[23]/100);
            this.mode2CurPercentage2 = (ushort)(d[24]/100);
            this.mode2CurPercentage3 = (ushort)(d[25]/100);
            this.underVoltControl = d[26];
            this.ledRatedCur = DataConverter.UshortToFloat(d[27]);
            this.manualCurPercentage = (ushort)(d[28]/100);
            this.mode1Period1 = DataConverter.UshortToDateTime(d[29]);
            this.mode1Period2 = DataConverter.UshortToDateTime(d[30]);
            this.mode1Period3 = DataConverter.UshortToDateTime(d[31]);
            this.mode1CurPercentage1 = (ushort)(d[32]/100);
            this.mode1CurPercentage2 = (ushort)(d[33]/100);
            this.mode1CurPercentage3 = (ushort)(d[34]/100);
            this.singleTimingCurPercentage = (ushort)(d[35]/100);
            this.doubleTimingCurPercentage = (ushort)(d[36]/100);
            // Kept raw, unlike the other percentages, and sent raw again as the last word of
            // WriteArray.
            this.underVoltCurPercentage = d[37];
            this.ratedOutputVolt = DataConverter.UshortToFloat(d[38]);
            this.ratedOutputCur = DataConverter.UshortToFloat(d[39]);
            // Power spans the two words d[40] and d[41], with d[41] passed first.
            this.ratedOutputPower = DataConverter.UshortToDouble(d[41], d[40]);
            this.mode2Period4 = DataConverter.UshortToDateTime(d[42]);
            this.turnOnTime3 = DataConverter.UshortsToDateTime(d.Slice(43, 3).ToArray());
            this.turnOffTime3 = DataConverter.UshortsToDateTime(d.Slice(46, 3).ToArray());
            this.turnOnTime4 = DataConverter.UshortsToDateTime(d.Slice(49, 3).ToArray());
            this.turnOffTime4 = DataConverter.UshortsToDateTime(d.Slice(52, 3).ToArray());
            this.mode2CurPercentage4 = (ushort)(d[55]/100);
            this.mode2Period5 = DataConverter.UshortToDateTime(d[56]);
            this.mode2Period6 = DataConverter.UshortToDateTime(d[57]);
            this.mode2CurPercentage5 = (ushort)(d[58]/100);
            this.mode2CurPercentage6 = (ushort)(d[59]/100);
            this.mode1Period4 = DataConverter.UshortToDateTime(d[60]);
            this.mode1Period5 = DataConverter.UshortToDateTime(d[61]);
            this.mode1Period6 = DataConverter.UshortToDateTime(d[62]);
            this.mode1CurPercentage4 = (ushort)(d[63]/100);
            this.mode1CurPercentage5 = (ushort)(d[64]/100);
            this.mode1CurPercentage6 = (ushort)(d[65]/100);
            this.turnOnTime5 = DataConverter.UshortsToDateTime(d.Slice(66, 3).ToArray());
            this.turnOffTime5 = DataConverter.UshortsToDateTime(d.Slice(69, 3).ToArray());
            this.turnOnTime6 = DataConverter.UshortsToDateTime(d.Slice(72, 3).ToArray());
            this.turnOffTime6 = DataConverter.UshortsToDateTime(d.Slice(75, 3).ToArray());
            this.doubleTimingCurPercentage3 = (ushort)(d[78]/100);
            this.doubleTimingCurPercentage4 = (ushort)(d[79]/100);
            this.doubleTimingCurPercentage5 = (ushort)(d[80]/100);
            this.doubleTimingCurPercentage6 = (ushort)(d[81]/100);
            this.turnOnOffDelays = d[82];
            // Set last, although it comes from the same d[20] that was used for the mode above.
            this.LoadTimeSection = d[20];

            // Raised only after every field is set, so observers never see a half-updated
            // configuration.
            this.NotifyObserver();
        }

        /// <summary>
        /// Returns one string per field in a fixed order that differs from the declaration order.
        /// On/off times use long time strings, most mode2 periods use short time strings, and the
        /// mode1 periods and mode2Period4 use full DateTime strings. nightTimeHour carries a
        /// "2000-1-1 " prefix. Inserting an entry shifts the index of every later one.
        /// </summary>
        public override string[] GetDisplayArray()
        {
            return new string[] { this.controlMode.ToString(),
            this.turnOnTime1.ToLongTimeString(),this.turnOffTime1.ToLongTimeString(),this.turnOnTime2.ToLongTimeString(),this.turnOffTime2.ToLongTimeString(),
            this.turnOnVolt.ToString("0.00"),this.turnOnDelay.ToString(),this.turnOffVolt.ToString("0.00"),this.turnOffDelay.ToString(),
            this.mode2Period1.ToShortTimeString(),this.mode2Period2.ToShortTimeString(),"2000-1-1 "+this.nightTimeHour.ToShortTimeString(),this.nightTimeMinute.ToShortTimeString(),this.mode2Period3.ToShortTimeString(),
            this.mode1Period1.ToString(),this.mode1Period2.ToString(),this.mode1Period3.ToString(),
            this.manualCurPercentage.ToString(),this.mode1CurPercentage1.ToString(),this.mode1CurPercentage2.ToString(),this.mode1CurPercentage3.ToString(),
            this.mode2CurPercentage1.ToString(),this.mode2CurPercentage2.ToString(),this.mode2CurPercentage3.ToString(),
            this.singleTimingCurPercentage.ToString(),this.doubleTimingCurPercentage.ToString(),this.underVoltCurPercentage.ToString(),
            this.ratedOutputVolt.ToString(),this.ratedOutputCur.ToString(),this.ratedOutputPower.ToString(),this.ledRatedCur.ToString(),
            this.underVoltControl.ToString(),
            this.mode2Period4.ToString(),this.turnOnTime3.ToLongTimeString(),this.turnOffTime3.ToLongTimeString(),this.turnOnTime4.ToLongTimeString(),this.turnOffTime4.ToLongTimeString(),this.mode2CurPercentage4.ToString(),
            this.mode2Period5.ToShortTimeString(),this.mode2Period6.ToShortTimeString(),this.mode2CurPercentage5.ToString(),this.mode2CurPercentage6.ToString(),
            this.mode1Period4.ToString(),this.mode1Period5.ToString(),this.mode1Period6.ToString(),this.mode1CurPercentage4.ToString(),this.mode1CurPercentage5.ToString(),this.mode1CurPercentage6.ToString(),
            this.turnOnTime5.ToLongTimeString(),this.turnOffTime5.ToLongTimeString(),this.turnOnTime6.ToLongTimeString(),this.turnOffTime6.ToLongTimeString(),
            this.doubleTimingCurPercentage3.ToString(),this.doubleTimingCurPercentage4.ToString(),this.doubleTimingCurPercentage5.ToString(),this.doubleTimingCurPercentage6.ToString(),
            this.LoadTimeSection.ToString(),this.turnOnOffDelays.ToString()
            };
        }

    } 
}
