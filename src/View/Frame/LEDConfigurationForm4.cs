/*
 * Lets the user view, edit, import, export and write the load-control settings of a station's
 * controller. The constructor pauses the shared mediator if it is running, builds the controls,
 * translates their captions and fills the station list. Selecting the first station registers the
 * form as an observer of that station's model. Read and write buttons send requests to the
 * controller, and results come back through UpdateView, which either fills the controls from a
 * display array or reports success or failure and unlocks the station list. The index order of
 * displayControl is the shared contract between UpdateView, SaveArray, the import handler and
 * WriteOperationArray, which packs the controls into 83 registers. Closing the form removes it as
 * an observer and resumes the mediator if this form paused it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SolarStationMonitor.Controller;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.Model.Data.ModbusDatas;
using SolarStationMonitor.MultiLanguage;
using SolarStationMonitor.Properties;
using SolarStationMonitor.View.Mediator;

namespace SolarStationMonitor.View.Frame
{
    /// <summary>
    /// 负荷控制设置窗口
    /// </summary>
    public partial class LEDConfigurationForm4 : Form, IViewForWrite<ushort>
    {
        //所有控件
        private Control[] controls;

        /// <summary>
        /// Serves the station list, serial-port tests, read and write requests, and observer
        /// registration for the selected station's model.
        /// </summary>
        private IModbusController controller;
        /// <summary>
        /// Parallel to controllerIDs: the same index in both arrays describes the same station and
        /// matches the combo box item index, which the selection handler uses to look up the ID.
        /// </summary>
        private string[] stationNames;
        private string[] controllerIDs;
        /// <summary>
        /// Paused in the constructor when it is already processing, and restarted in FormClosed
        /// only when pauseMonitor says this form did the pausing.
        /// </summary>
        private OperationMediator mediator;
        /// <summary>
        /// True only when the constructor found the mediator running and paused it.
        /// </summary>
        private bool pauseMonitor;
        private IMediator formCallMediator;
        private ControllerManager manager;

        //所有显示数据控件
        //保存到文件避免控件顺序变动对程序的影响
        private Control[] displayControl
        {
            get
            {
                // A new array is built on every access, so loops that read displayControl[i]
                // allocate once per iteration. Index groups: 0-3 turn-on/off times 1-2; 4-7 on
                // voltage, on delay, off voltage, off delay; 8-12 mode2 periods 1-2, night hour,
                // night minute, mode2 period 3; 13-15 mode1 period 1-3 times; 16 manual; 17-19
                // mode1 powers 1-3; 20-22 mode2 powers 1-3; 23 single timing; 24 double timing; 25
                // battery under-voltage; 26-29 rated V, A, P and LED current; 30-37 on/off times
                // 3-6; 38-41 double timing 3-6; 42-47 mode1 periods 4-6 and powers; 48-53 the same
                // for mode2; 54 LED current 2.
                return new Control[]
                    {
                        turnOnTime1DateTimePicker, turnOffTime1DateTimePicker, turnOnTime2DateTimePicker,
                        turnOffTime2DateTimePicker, turnOnVoltTextBox, turnOnDelayTextBox, turnOffVoltTextBox,
                        turnOffDelayTextBox, mode2Period1DateTimePicker, mode2Period2DateTimePicker,
                        nightHourDateTimePicker, nightMinuteDateTimePicker, mode2Period3DateTimePicker,
                        mode1Period1DateTimePicker, mode1Period2DateTimePicker, mode1Period3DateTimePicker,
                        manualNumericUpDown, mode1Period1NumericUpDown, mode1Period2NumericUpDown,
                        mode1Period3NumericUpDown, mode2Period1NumericUpDown, mode2Period2NumericUpDown,
                        mode2Period3NumericUpDown, singleTimingNumericUpDown, doubleTimingNumericUpDown,
                        batUnVoltNumericUpDown, ratedVoltageTextBox, ratedCurrentTextBox, ratedPowerTextBox,
                        ledRatedCurTextBox, turnOnTime3DateTimePicker, turnOffTime3DateTimePicker,
                        turnOnTime4DateTimePicker, turnOffTime4DateTimePicker, turnOnTime5DateTimePicker,
                        turnOffTime5DateTimePicker, turnOnTime6DateTimePicker, turnOffTime6DateTimePicker,
                        doubleTimingNumericUpDown3, doubleTimingNumericUpDown4, doubleTimingNumericUpDown5,
                        doubleTimingNumericUpDown6, mode1Period4DateTimePicker, mode1Period5DateTimePicker,
                        mode1Period6DateTimePicker, mode1Period4NumericUpDown, mode1Period5NumericUpDown,
                        mode1Period6NumericUpDown, mode2Period4DateTimePicker, mode2Period5DateTimePicker,
                        mode2Period6DateTimePicker, mode2Period4NumericUpDown, mode2Period5NumericUpDown,
                        mode2Period6NumericUpDown,ledRatedCurTextBox2
                    };
            }
        }

        /// <summary>
        /// Builds the lines written by the export button, each in the form "Tag: value". The import
        /// handler reads them back purely by line position, so the order here and in the import
        /// loops must match.
        /// </summary>
        public string[] SaveArray
        {
            get
            {
                var array = new string[displayControl.Length + 3];

                //ctrl模式
                for (int i = 0; i < controls.Length; i++)
                {
                    // The saved number is the radio button's position in controls; the MidNight
                    // button comes after the first six. Import feeds that number straight back
                    // into controls, so RegisterControls must keep these radio buttons in this
                    // order.
                    if (controls[i] is RadioButton && ((RadioButton)controls[i]).Checked)
                    {
                        // With the RegisterControls order, the timing button saves as "CtrlMode:
                        // 5" and the MidNight button as "CtrlMode: 52".
                        array[0] = "CtrlMode: " + i;
                        // Radio buttons in one group are exclusive, so the first checked one found
                        // is the only one checked.
                        break;
                    }
                }

                //双时段开关控制
                array[1] = "DoubleTiming: " + (doubleTimingCheckBox.Checked ? "1" : "0");

                //欠压功能开关
                array[2] = "UnderVCtrl: " + (batUnderVolCtrlCheckBox.Checked ? "1" : "0");

                //显示控件值
                for (int i = 0; i < 16; i++)
                {
                    // Time pickers and text boxes store their displayed Text, in the picker's
                    // custom format.
                    array[i + 3] = displayControl[i].Tag + ": " + displayControl[i].Text;
                }

                for (int i = 16; i < 26; i++)
                {
                    // Numeric up-downs store their decimal Value, for example "ManualPer: 50".
                    array[i + 3] = displayControl[i].Tag + ": " + ((NumericUpDown)displayControl[i]).Value;
                }

                // These are the rated voltage, current and power boxes and the LED rated current
                // box, all stored as text.
                for (int i = 26; i < 30; i++)
                {
                    array[i + 3] = displayControl[i].Tag + ": " + displayControl[i].Text;
                }

                // Turn-on and turn-off times 3 to 6.
                for (int i = 30; i < 38; i++)
                {
                    array[i + 3] = displayControl[i].Tag + ": " + displayControl[i].Text;
                }

                // Powers for double timing 3 to 6.
                for (int i = 38; i < 42; i++)
                {
                    array[i + 3] = displayControl[i].Tag + ": " + ((NumericUpDown)displayControl[i]).Value;
                }

                // Mode1 period 4-6 times.
                for (int i = 42; i < 45; i++)
                {
                    array[i + 3] = displayControl[i].Tag + ": " + displayControl[i].Text;
                }

                // Mode1 period 4-6 powers.
                for (int i = 45; i < 48; i++)
                {
                    array[i + 3] = displayControl[i].Tag + ": " + ((NumericUpDown)displayControl[i]).Value;
                }

                // Mode2 period 4-6 times.
                for (int i = 48; i < 51; i++)
                {
                    array[i + 3] = displayControl[i].Tag + ": " + displayControl[i].Text;
                }

                // Mode2 period 4-6 powers.
                for (int i = 51; i < 54; i++)
                {
                    array[i + 3] = displayControl[i].Tag + ": " + ((NumericUpDown)displayControl[i]).Value;
                }

                // The last line (index 57) holds the second LED current box.
                array[3 + 54] = displayControl[54].Tag + ": " + displayControl[54].Text;

                array[3 + 10] = nightHourDateTimePicker.Tag + ": " + nightHourDateTimePicker.Value;
                array[3 + 11] = nightMinuteDateTimePicker.Tag + ": " + nightMinuteDateTimePicker.Value;
 

                return array;
            }
        }

        /// <summary>
        /// Packs every setting into the 83 registers handed over for a write. Empty optional fields
        /// become 0, or the current time for time fields, and any slot not assigned keeps 0.
        /// </summary>
        public ushort[] WriteOperationArray
        {
            get
            {
                // Indexes 0 to 82 are used. For example, slot 21 is set only by the two manual
                // modes and keeps 0 otherwise.
                var writeArray = new ushort[83];

                //开灯和关灯的电压及延时，total 4.
                writeArray[0] = turnOnVoltTextBox.Text != ""
                                    ? DataConverter.FloatToUshort((float) Convert.ToDouble(turnOnVoltTextBox.Text))
                                    : (ushort) 0;
                // Delays are sent as whole numbers parsed from text. Non-numeric text makes
                // Convert throw here.
                writeArray[1] = turnOnDelayTextBox.Text != "" ? Convert.ToUInt16(turnOnDelayTextBox.Text) : (ushort) 0;
                // Voltages are parsed as double and turned into one register by
                // DataConverter.FloatToUshort.
                writeArray[2] = turnOffVoltTextBox.Text != ""
                                    ? DataConverter.FloatToUshort((float) Convert.ToDouble(turnOffVoltTextBox.Text))
                                    : (ushort) 0;
                // An empty turn-off delay is written as 0, the same as the turn-on delay.
                writeArray[3] = turnOffDelayTextBox.Text != "" ? Convert.ToUInt16(turnOffDelayTextBox.Text) : (ushort
                                ) 0;

                //控制模式，total 1.
                if (manuallyDefaultOnRadioButton.Checked)
                {
                    // Both manual modes share mode code 0. Slot 21 tells default-on (1) apart from
                    // default-off (0).
                    writeArray[4] = 0;
                    writeArray[21] = 1;
                }
                else if (manuallyDefaultOffRadioButton.Checked)
                {
                    writeArray[4] = 0;
                    writeArray[21] = 0;
                }
                else if (timingRadioButton.Checked)
                {
                    // The write codes are manual 0, light 1, mode2 2, timing 3, mode1 4 and
                    // midnight 5. UpdateView decodes a different numbering (for example 6 for
                    // mode1), so both tables must be changed together.
                    writeArray[4] = 3;
                    // Slot 20 carries the double-timing switch in timing mode.
                    writeArray[20] = doubleTimingCheckBox.Checked ? (ushort) 1 : (ushort) 0;
                }
                else if (lightControlRadioButton.Checked)
                {
                    // Light control is code 1.
                    writeArray[4] = 1;
                }
                else if (mode2RadioButton.Checked)
                {
                    // Mode2 is code 2.
                    writeArray[4] = 2;
                }
                else if (MidNightRadioButton.Checked)
                {
                    // Midnight mode is code 5.
                    writeArray[4] = 5;
                }
                else
                {
                    // Only mode1 can reach this branch, because every other radio button is tested
                    // above.
                    writeArray[4] = 4; //mode1
                }

                //mode2 时段1、2时间，total 2.
                var byteArray = new List<byte>();
                // Mode2 periods 1 and 2 are displayControl 8 and 9, each becoming an hour byte
                // followed by a minute byte.
                for (int i = 0; i < 2; i++)
                {
                    // Text is parsed back into a DateTime, and an empty picker falls back to the
                    // current time.
                    var time = displayControl[8 + i].Text != "" ? Convert.ToDateTime(displayControl[8 + i].Text) : DateTime.Now;
                    byteArray.AddRange(new byte[] { (byte)time.Hour, (byte)time.Minute });
                }
                // The four bytes are read as two big-endian words, with the hour in the high byte.
                // For example, 18:30 becomes 18*256+30 = 4638.
                ushort[] changeArray = Modbus.Utility.ModbusUtility.NetworkBytesToHostUInt16(byteArray.ToArray());
                // Mode2 period 1 time.
                writeArray[5] = changeArray[0];
                // Mode2 period 2 time.
                writeArray[6] = changeArray[1];

                //夜间时间，total 1
                writeArray[19] =
                    Modbus.Utility.ModbusUtility.NetworkBytesToHostUInt16(new byte[]
                        {
                            (byte) nightHourDateTimePicker.Value.Minute, (byte) nightMinuteDateTimePicker.Value.Minute
                        })[0];

                //mode2 第三时段时间
                writeArray[22] =
                    Modbus.Utility.ModbusUtility.NetworkBytesToHostUInt16(new byte[]
                        {
                            (byte) mode2Period3DateTimePicker.Value.Hour, (byte) mode2Period3DateTimePicker.Value.Minute
                        })[0];

                //开关灯时间1、2
                for (int i = 0; i < 4; i++)
                {
                    // Turn-on/off times 1 and 2 (displayControl 0-3) each take three consecutive
                    // slots starting at 7.
                    var time = displayControl[i].Text != "" ? Convert.ToDateTime(displayControl[i].Text) : DateTime.Now;
                    // Seconds, minutes and hours go low to high. For example, i=3 fills slots 16,
                    // 17 and 18.
                    writeArray[7 + i * 3] = (ushort)time.Second;
                    // Minute slot.
                    writeArray[8 + i * 3] = (ushort)time.Minute;
                    // Hour slot.
                    writeArray[9 + i * 3] = (ushort)time.Hour;
                }

                //mode2 时段1-3功率
                for (int i = 20; i < 23; i++)
                {
                    // Mode2 powers 1-3 (displayControl 20-22) go to slots 23-25, multiplied by
                    // 100. For example, 35 becomes 3500.
                    writeArray[i + 3] = (ushort)(Convert.ToUInt16(((NumericUpDown)displayControl[i]).Value) * 100);
                }

                //欠压控制和LED额定工作电流，total 2
                writeArray[26] = batUnderVolCtrlCheckBox.Checked ? (ushort) 15 : (ushort) 0;
                // Parsed without an empty check. IsNullInput stops a write when this box is empty.
                writeArray[27] = DataConverter.FloatToUshort((float) Convert.ToDouble(ledRatedCurTextBox.Text));

                //手动控制功率，total 1
                writeArray[28] = (ushort) (Convert.ToUInt16(manualNumericUpDown.Value)*100);

                //mode1 时段1-3时间
                for (int i = 13; i < 16; i++)
                {
                    // Mode1 period 1-3 times (displayControl 13-15) are parsed without an empty
                    // fallback, so empty text throws here.
                    DateTime time = Convert.ToDateTime(displayControl[i].Text);
                    // Goes to slots 29-31, with the same hour-high, minute-low packing as the
                    // mode2 periods.
                    writeArray[i + 16] = Modbus.Utility.ModbusUtility.NetworkBytesToHostUInt16(new byte[] {(byte) time.Hour, (byte) time.Minute})[0];
                }

                //mode1 时段1-3功率
                for (int i = 17; i < 20; i++)
                {
                    // Mode1 powers 1-3 (displayControl 17-19) go to slots 32-34, times 100.
                    writeArray[i + 15] = (ushort) (Convert.ToUInt16(((NumericUpDown) displayControl[i]).Value)*100);
                }

                // Single and double timing powers (displayControl 23 and 24) go to slots 35 and
                // 36.
                for (int i = 23; i < 25; i++)
                {
                    // Scaled by 100 like the other powers.
                    writeArray[i + 12] = (ushort)(Convert.ToUInt16(((NumericUpDown)displayControl[i]).Value) * 100);
                }

                //欠压功率
                writeArray[37] = Convert.ToUInt16(((NumericUpDown)displayControl[25]).Value);

                //输出额定电压电流功率
                writeArray[38] = DataConverter.FloatToUshort((float) Convert.ToDouble(ratedVoltageTextBox.Text));
                // Rated current is one register, converted the same way as the rated voltage in
                // slot 38.
                writeArray[39] = DataConverter.FloatToUshort((float) Convert.ToDouble(ratedCurrentTextBox.Text));
                // Rated power is converted by DataConverter.DoubleToUshorts and fills two
                // consecutive registers.
                var ratedPower = DataConverter.DoubleToUshorts(Convert.ToDouble(ratedPowerTextBox.Text));
                // First rated-power word.
                writeArray[40] = ratedPower[0];
                // Second rated-power word.
                writeArray[41] = ratedPower[1];

                //mode2 第四时段时间
                writeArray[42] =
                    Modbus.Utility.ModbusUtility.NetworkBytesToHostUInt16(new byte[]
                        {
                            (byte) mode2Period4DateTimePicker.Value.Hour, (byte) mode2Period4DateTimePicker.Value.Minute
                        })[0];

                //开关灯时间3、4
                for (int i = 0; i < 4; i++)
                {
                    // Turn-on/off times 3 and 4 (displayControl 30-33) fill slots 43-54. For
                    // example, i=0 gives 43, 44 and 45, and i=3 gives 52, 53 and 54.
                    var time = displayControl[30 + i].Text != "" ? Convert.ToDateTime(displayControl[30 + i].Text) : DateTime.Now;
                    // Seconds slot.
                    writeArray[43 + 3 * i] = (ushort)time.Second;
                    // Minutes slot.
                    writeArray[44 + 3 * i] = (ushort)time.Minute;
                    // Hours slot.
                    writeArray[45 + 3 * i] = (ushort)time.Hour;
                }

                //第四时段功率
                writeArray[55] = (ushort) (Convert.ToUInt16(mode2Period4NumericUpDown.Value)*100);

                // Mode2 period 5 time, packed hour-high and minute-low.
                writeArray[56] =
                    Modbus.Utility.ModbusUtility.NetworkBytesToHostUInt16(new byte[]
                        {
                            (byte) mode2Period5DateTimePicker.Value.Hour, (byte) mode2Period5DateTimePicker.Value.Minute
                        })[0];

                // Mode2 period 6 time.
                writeArray[57] =
                    Modbus.Utility.ModbusUtility.NetworkBytesToHostUInt16(new byte[]
                        {
                            (byte) mode2Period6DateTimePicker.Value.Hour, (byte) mode2Period6DateTimePicker.Value.Minute
                        })[0];

                // Mode2 period 5 power, times 100.
                writeArray[58] = (ushort) (Convert.ToUInt16(mode2Period5NumericUpDown.Value)*100);
                // Mode2 period 6 power, times 100.
                writeArray[59] = (ushort) (Convert.ToUInt16(mode2Period6NumericUpDown.Value)*100);

                //mode1 时段4-6时间及功率
                writeArray[60] =
                    Modbus.Utility.ModbusUtility.NetworkBytesToHostUInt16(new byte[]
                        {
                            (byte) mode1Period4DateTimePicker.Value.Hour, (byte) mode1Period4DateTimePicker.Value.Minute
                        })[0];
                // Mode1 period 5 time. Period 4 is in slot 60 and period 6 in slot 62.
                writeArray[61] =
                    Modbus.Utility.ModbusUtility.NetworkBytesToHostUInt16(new byte[]
                        {
                            (byte) mode1Period5DateTimePicker.Value.Hour, (byte) mode1Period5DateTimePicker.Value.Minute
                        })[0];
                // Mode1 period 6 time.
                writeArray[62] =
                    Modbus.Utility.ModbusUtility.NetworkBytesToHostUInt16(new byte[]
                        {
                            (byte) mode1Period6DateTimePicker.Value.Hour, (byte) mode1Period6DateTimePicker.Value.Minute
                        })[0];
                // Mode1 powers 4-6 fill slots 63-65, times 100.
                writeArray[63] = (ushort) (Convert.ToUInt16(mode1Period4NumericUpDown.Value)*100);
                // Mode1 period 5 power.
                writeArray[64] = (ushort) (Convert.ToUInt16(mode1Period5NumericUpDown.Value)*100);
                // Mode1 period 6 power.
                writeArray[65] = (ushort) (Convert.ToUInt16(mode1Period6NumericUpDown.Value)*100);

                // Turn-on/off times 5 and 6 (displayControl 34-37) fill slots 66-77, with the same
                // seconds, minutes and hours layout.
                for (int i = 0; i < 4; i++)
                {
                    // An empty picker falls back to the current time.
                    var time = displayControl[34 + i].Text != ""
                                   ? Convert.ToDateTime(displayControl[34 + i].Text)
                                   : DateTime.Now;
                    // Seconds slot.
                    writeArray[66 + 3 * i] = (ushort) (time.Second);
                    // Minutes slot.
                    writeArray[67 + 3 * i] = (ushort) (time.Minute);
                    // Hours slot.
                    writeArray[68 + 3 * i] = (ushort) (time.Hour);
                }

              
                // Double timing powers 3-6 go to slots 78-81, times 100.
                writeArray[78] = (ushort) (Convert.ToUInt16(doubleTimingNumericUpDown3.Value)*100);
                // Double timing 4 power.
                writeArray[79] = (ushort) (Convert.ToUInt16(doubleTimingNumericUpDown4.Value)*100);
                // Double timing 5 power.
                writeArray[80] = (ushort) (Convert.ToUInt16(doubleTimingNumericUpDown5.Value)*100);
                // Double timing 6 power.
                writeArray[81] = (ushort) (Convert.ToUInt16(doubleTimingNumericUpDown6.Value)*100);

                // The turn-on/off delay is sent unscaled.
                writeArray[82] = Convert.ToUInt16(turnOnOffDelaysNumericUpDown.Value);
                // The box shows one more than the stored value, so it is decremented here and
                // UpdateView adds 1 back. For example, a displayed 2 is written as 1.
                writeArray[20] = (ushort) (Convert.ToInt16(ledRatedCurTextBox2.Text) - 1);
                // The caller receives the fully packed register array.
                return writeArray;
            }
        }

        /// <summary>
        /// Setup order matters. Controls must exist before RegisterControls and SetControlText use
        /// them, and controller must be set before InitializeStationList, because selecting index 0
        /// fires the selection handler that calls controller.
        /// </summary>
        public LEDConfigurationForm4(IModbusController controller, OperationMediator mediator)
        {
            this.mediator = mediator;
            // The mediator is paused only if it is running, and pauseMonitor remembers that so
            // FormClosed can restart it.
            if (mediator.OnProcess)
            {
                // Sends the mediator the "Pause" signal.
                mediator.ColleagueChanged("Pause");
                // Records that this form did the pausing.
                pauseMonitor = true;
            }

            // Creates every control declared in the designer part.
            InitializeComponent();
            // Passes the form to DisplayText.CreatePickerHandles before the captions are set.
            DisplayText.CreatePickerHandles(this);
            // Must run before SetControlText, which iterates the array built here.
            RegisterControls();
            // Applies the current language to every registered control and mode picture.
            SetControlText();

            //对应控制协议，设置按固定时序
            manuallyDefaultOnRadioButton.Checked = true;
            // Checking the manual radio button already fires RadioButtonCheckChangedEvent, which
            // shows mode1Panel for manual modes. This line sets the same state directly.
            mode1Panel.Visible = true;

            // Assigned before InitializeStationList, which relies on it.
            this.controller = controller;
            // Fills the station list and triggers the first model selection.
            InitializeStationList();
        }

        public LEDConfigurationForm4(IModbusController controller, string stationName, OperationMediator mediator)
            : this(controller, mediator)
        {
            // On a DropDownList combo, setting Text selects the matching item if one exists, which
            // fires the selection handler and switches the model to that station.
            stationNameComboBox.Text = stationName;
        }

        private void InitializeStationList()
        {
            // Each entry is a pair: [0] is the station name and [1] is the controller ID.
            var list = controller.RequestGetDisplayStations();
            // Both arrays are sized to the list so that indexes line up with combo items.
            stationNames = new string[list.Count];
            controllerIDs = new string[list.Count];

            for (int i = 0; i < list.Count; i++)
            {
                stationNames[i] = list[i][0];
                controllerIDs[i] = list[i][1];
            }

            // With no stations the combo stays empty and no selection event fires, so no model is
            // set and the form is not registered as an observer.
            if (stationNames.Length != 0)
            {
                stationNameComboBox.Items.AddRange(stationNames);
                // Fires stationNameComboBox_SelectedIndexChanged_1 for the first station.
                stationNameComboBox.SelectedIndex = 0;
            }
        }

        //注册控件文字更换
        private void RegisterControls()
        {
            // Every entry needs a non-null Tag because SetControlText calls Tag.ToString().
            // Positions also matter for export and import: the six mode radio buttons are at 0-5
            // and MidNight is at 52.
            controls = new Control[]
                           {
                               manuallyDefaultOnRadioButton, manuallyDefaultOffRadioButton, lightControlRadioButton,
                               mode1RadioButton, mode2RadioButton, timingRadioButton, stationNameLabel,
                               controllerIDLabel, controlModeGroupBox,
                               //电压时间延时控件
                               turnOnTime1Label, turnOffTime1Label, turnOnTime2Label, turnOffTime2Label,
                               lightControlOnVoltLabel, delayLabel, lightControlOffVoltLabel, delaylabel2,
                               //写入读取按钮
                               timingPeriod1Label2, timingPeriod2Label2, nightTimeLabel, readControllerButton,
                               writeControllerButton, exportSettingsButton, importSettingsButton,
                               //额定参数
                               ratedParaGroupBox, ratedParaConfigGroupBox, ratedPowerLabel, ratedCurrentLabel,
                               ratedVoltageLabel, ledRatedCurrentLabel,
                               ratedCurrentPercentageLabel, //负载功率估计
                               //时段
                               timingPeriod1Label, timingPeriod2Label, timingPeriod3Label, timingPeriod3Label2, batUnderVolCtrlCheckBox,
                               //双时段时间label
                               turnOnTime3Label, turnOnTime4Label, turnOnTime5Label, turnOnTime6Label, turnOffTime3Label,
                               turnOffTime4Label, turnOffTime5Label, turnOffTime6Label,
                               //mode1 time
                               timingPeriod4Label,timingPeriod5Label,timingPeriod6Label,timingPeriod4Label2,timingPeriod5Label2,timingPeriod6Label2,
                               //额定参数2
                               ratedParaConfigGroupBox2,
                               ledRatedCurrentLabel2,
                               MidNightRadioButton, IrdButton, label13, label16, this
                           };
        }

        //CN EN
        private void SetControlText()
        {
            // Each control's caption is looked up by its Tag in the current language bundle.
            foreach (Control c in controls)
            {
                // Throws if a registered control has no Tag.
                c.Text = MultiLanguageBunble.GetString(c.Tag.ToString());
            }

            //图片也需更改
            mode1PictureBox.Image =
                (Bitmap)
                Resources.ResourceManager.GetObject(MultiLanguageBunble.GetString("Mode1Picture"), Resources.Culture);
            // The bundle returns a resource name for the current language. If no resource has that
            // name, GetObject returns null and the picture is cleared.
            mode2PictureBox.Image =
                (Bitmap)
                Resources.ResourceManager.GetObject(MultiLanguageBunble.GetString("Mode2Picture"), Resources.Culture);
            // The midnight mode uses the picture named by the "Mode5Picture" key.
            mode3PictureBox.Image =
                (Bitmap)
                Resources.ResourceManager.GetObject(MultiLanguageBunble.GetString("Mode5Picture"), Resources.Culture);
        }

        //改变同控制器交互
        private void stationNameComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            controllerIDTextBox.Text = controllerIDs[stationNameComboBox.SelectedIndex];
            controller.RequestRemoveObserver(this);
            controller.SetModel(stationNameComboBox.Text);
            controller.RequestAddObserver(this);
        }

        //使能高亮处理
        private void RadioButtonCheckChangedEvent(object sender, EventArgs e)
        {
            //按固定电压进行开灯关灯
            manualPanel.Enabled = manuallyDefaultOnRadioButton.Checked || manuallyDefaultOffRadioButton.Checked;

            //双时段开灯关灯模式.
            singleTimePanel.Enabled = timingRadioButton.Checked;
            // Timing mode enables all six turn-on/off time panels together.
            doubleTimePanel.Enabled = timingRadioButton.Checked;
            // Panel for times 3.
            panel1.Enabled = timingRadioButton.Checked;
            // Panel for times 4.
            panel2.Enabled = timingRadioButton.Checked;
            // Panel for times 5.
            panel3.Enabled = timingRadioButton.Checked;
            // Panel for times 6.
            panel4.Enabled = timingRadioButton.Checked;

            //按光控电压开灯关灯
            lightCtrlPanel.Enabled = lightControlRadioButton.Checked || mode1RadioButton.Checked ||
                                     mode2RadioButton.Checked || MidNightRadioButton.Checked;

            //mode1模式，4.4kw和6.6
            mode1Panel.Enabled = mode1RadioButton.Checked;
            // Mode2 and midnight share the mode2 panel and differ only in which picture is shown
            // below.
            mode2Panel.Enabled = mode2RadioButton.Checked || MidNightRadioButton.Checked;

            // All remaining modes show the mode1 panel, but it is enabled only in mode1.
            mode1Panel.Visible = mode1RadioButton.Checked || timingRadioButton.Checked ||
                                 lightControlRadioButton.Checked || manuallyDefaultOnRadioButton.Checked ||
                                 manuallyDefaultOffRadioButton.Checked;
            // Exactly one of mode1Panel and mode2Panel is visible when any radio button is
            // checked.
            mode2Panel.Visible = mode2RadioButton.Checked || MidNightRadioButton.Checked;
            // Midnight shows the mode3 picture.
            mode3PictureBox.Visible = MidNightRadioButton.Checked;
            // Mode2 shows its own picture in the same panel.
            mode2PictureBox.Visible = mode2RadioButton.Checked;
        }

        /// <summary>
        /// The controller delivers either a configuration read or an operation status here. Invoke
        /// runs the body on the form's thread and blocks the caller until it finishes.
        /// </summary>
        public void UpdateView(IData data)
        {
            // Control updates inside the delegate run on the thread that owns the form.
            Invoke(
                new MethodInvoker(
                    () =>
                        {
                            // Only a LEDLoadConfigData4 carries values to display.
                            if (data is LEDLoadConfigData4) //传入的是读数据，而不是操作成功与否
                            {
                                var tempData = data as LEDLoadConfigData4;
                                // The display array is offset by one from displayControl:
                                // dataString[i+1] feeds displayControl[i].
                                var dataString = tempData.GetDisplayArray();

                                // Read-side codes are 0 manual off, 1 manual on, 2 light, 3 mode2,
                                // 4 single timing, 5 double timing, 6 mode1 and 7 midnight. Any
                                // other code leaves the radio buttons unchanged.
                                switch (tempData.ControlMode)
                                {
                                    case 1:
                                        // Manual on by default.
                                        manuallyDefaultOnRadioButton.Checked = true;
                                        break;
                                    case 0:
                                        // Manual off by default.
                                        manuallyDefaultOffRadioButton.Checked = true;
                                        break;
                                    case 4:
                                        // Timing mode with one timing period.
                                        timingRadioButton.Checked = true;
                                        doubleTimingCheckBox.Checked = false;
                                        break;
                                    case 5:
                                        timingRadioButton.Checked = true;
                                        // Timing mode with double timing.
                                        doubleTimingCheckBox.Checked = true;
                                        break;
                                    case 2:
                                        // Light control.
                                        lightControlRadioButton.Checked = true;
                                        break;
                                    case 3:
                                        mode2RadioButton.Checked = true;
                                        // Repeats what RadioButtonCheckChangedEvent sets, which
                                        // does not run when the button was already checked.
                                        mode1Panel.Visible = false;
                                        mode2Panel.Visible = true;
                                        break;
                                    case 6:
                                        // Mode1 also resets panel visibility directly.
                                        mode1RadioButton.Checked = true;
                                        mode1Panel.Visible = true;
                                        mode2Panel.Visible = false;
                                        break;
                                    case 7:
                                        // Midnight uses the mode2 panel.
                                        MidNightRadioButton.Checked = true;
                                        mode1Panel.Visible = false;
                                        mode2Panel.Visible = true;
                                        break;
                                }

                                //显示所有控件的值
                                for (int i = 0; i < 16; i++)
                                {
                                    // Times and voltage/delay text go through DisplayText.Set.
                                    DisplayText.Set(displayControl[i], dataString[i + 1]);
                                }

                                // Numeric values for indexes 16-24. Index 25 is handled separately
                                // below.
                                for (int i = 16; i < 25; i++)
                                {
                                    ((NumericUpDown)displayControl[i]).Value = Convert.ToDecimal(dataString[i + 1]);
                                }

                                // Values over 100 are divided by 100 and others are used as they
                                // are. For example, 1500 shows as 15 and 80 stays 80.
                                if (Convert.ToDecimal(dataString[26]) > 100)
                                {
                                    ((NumericUpDown) displayControl[25]).Value = Convert.ToDecimal(dataString[26])/100;
                                }
                                else
                                {
                                    ((NumericUpDown) displayControl[25]).Value = Convert.ToDecimal(dataString[26]);
                                }

                                

                                // Rated voltage, current, power and LED current text.
                                for (int i = 26; i < 30; i++)
                                {
                                    DisplayText.Set(displayControl[i], dataString[i + 1]);
                                }
                                
                                // Any nonzero value checks the box. The write path sends 15 or 0
                                // for it.
                                batUnderVolCtrlCheckBox.Checked = Convert.ToUInt16(dataString[31])!=0;

                                // From here the display array is mapped field by field rather than
                                // through displayControl.
                                DisplayText.Set(mode2Period4DateTimePicker, dataString[32]);
                                DisplayText.Set(turnOnTime3DateTimePicker, dataString[33]);
                                DisplayText.Set(turnOffTime3DateTimePicker, dataString[34]);
                                DisplayText.Set(turnOnTime4DateTimePicker, dataString[35]);
                                DisplayText.Set(turnOffTime4DateTimePicker, dataString[36]);
                                // Mode2 period 4 power.
                                mode2Period4NumericUpDown.Value = Convert.ToDecimal(dataString[37]);

                                DisplayText.Set(mode2Period5DateTimePicker, dataString[38]);
                                DisplayText.Set(mode2Period6DateTimePicker, dataString[39]);
                                // Mode2 period 5 power.
                                mode2Period5NumericUpDown.Value = Convert.ToDecimal(dataString[40]);
                                // Mode2 period 6 power.
                                mode2Period6NumericUpDown.Value = Convert.ToDecimal(dataString[41]);

                                DisplayText.Set(mode1Period4DateTimePicker, dataString[42]);
                                DisplayText.Set(mode1Period5DateTimePicker, dataString[43]);
                                DisplayText.Set(mode1Period6DateTimePicker, dataString[44]);
                                // Mode1 period 4 power.
                                mode1Period4NumericUpDown.Value = Convert.ToDecimal(dataString[45]);
                                // Mode1 period 5 power.
                                mode1Period5NumericUpDown.Value = Convert.ToDecimal(dataString[46]);
                                // Mode1 period 6 power.
                                mode1Period6NumericUpDown.Value = Convert.ToDecimal(dataString[47]);

                                DisplayText.Set(turnOnTime5DateTimePicker, dataString[48]);
                                DisplayText.Set(turnOffTime5DateTimePicker, dataString[49]);
                                DisplayText.Set(turnOnTime6DateTimePicker, dataString[50]);
                                DisplayText.Set(turnOffTime6DateTimePicker, dataString[51]);
                                
                                // Double timing powers 3-6.
                                doubleTimingNumericUpDown3.Value = Convert.ToDecimal(dataString[52]);
                                doubleTimingNumericUpDown4.Value = Convert.ToDecimal(dataString[53]);
                                doubleTimingNumericUpDown5.Value = Convert.ToDecimal(dataString[54]);
                                doubleTimingNumericUpDown6.Value = Convert.ToDecimal(dataString[55]);

                                // Shown one higher than the stored value. For example, a stored 1
                                // displays as 2, and WriteOperationArray subtracts 1 again.
                                ledRatedCurTextBox2.Text = (Convert.ToInt16(dataString[56]) + 1).ToString();

                                // Setting this value fires its ValueChanged handler, which mirrors
                                // it into numericUpDown1.
                                turnOnOffDelaysNumericUpDown.Value =Convert.ToDecimal(dataString[57]);
                            }
                            else if (data is OperationStatusData)
                            {
                                // Real-time status updates are silent. Only the others show a
                                // message.
                                if (!((OperationStatusData) data).IsRealTime)
                                {
                                    string strTag;
                                    strTag = ((OperationStatusData) data).IsError
                                                 ? "OperationFailed"
                                                 : "OperationSucceeded";

                                    // The message text is the localized success or failure string.
                                    MessageBox.Show(MultiLanguageBunble.GetString(strTag));
                                }
                                // Unlocks the station list that SetStationNameComboBoxUnable
                                // locked before a read or write. Only a status object does this;
                                // the data branch above does not.
                                stationNameComboBox.Enabled = true;
                            }
                        }));
        }

        private bool PortAvailable
        {
            // Re-queried on every access for the currently selected station name.
            get { return controller.RequestTestSerialPort(stationNameComboBox.Text); }
        }

        //.txt文件，可通过不同的泛型构造打开或保存对话框
        private string GetFilePath<T>() where T : FileDialog, new()
        {
            // The generic parameter picks an open or save dialog, both filtered to .txt and
            // starting in the working directory.
            var dialog = new T
                                     {
                                         DefaultExt = "txt",
                                         Filter = "TxT File|*.txt",
                                         InitialDirectory = Directory.GetCurrentDirectory()
                                     };
            // The dialog result is ignored. A cancelled dialog leaves FileName empty, which
            // callers check for.
            dialog.ShowDialog();

            // Empty when the dialog is cancelled.
            return dialog.FileName;
        }

        //读写操作时站点名称锁死，操作完成后解锁
        private void SetStationNameComboBoxUnable()
        {
            // The combo is locked only when it has stations, so an empty list stays enabled.
            if (stationNameComboBox.Items.Count != 0)
            {
                // Remains locked until UpdateView receives an OperationStatusData.
                stationNameComboBox.Enabled = false;
            }
        }

        //解决主题色下，下拉框风格混乱的问题
        protected override void WndProc(ref Message m)
        {
            // Messages with this id are dropped, and all other messages are passed to the base
            // window procedure.
            if (m.Msg != 0x00a3)
                base.WndProc(ref m);
        }

        //此页面为数字，限制用户输入
        private void LimitInputEvent(object sender, KeyPressEventArgs e)
        {
            // LimitInput.LimitInputNumber decides from e which keys to accept.
            LimitInput.LimitInputNumber(e);
        }

        //此页面为浮点数，额定输出电流浮点.其他为unit，额定输出电流需要单位处理
        private void LimitInputEventAllowDot(object sender, KeyPressEventArgs e)
        {
            // The LED rated current box allows two decimals, and every other box allows one.
            if (sender == ledRatedCurTextBox) //保留2位
            {
                // Two digits after the point for this box.
                LimitInput.LimitInputAllowDot(sender, e, 2);
            }
            else
            {
                // One digit after the point for all other boxes.
                LimitInput.LimitInputAllowDot(sender, e, 1); //保留1位
            }
        }

        /// <summary>
        /// True when a required field is empty. Only the LED rated current is always required.
        /// </summary>
        private bool IsNullInput
        {
            get
            {
                // An empty LED rated current blocks the write in every mode.
                if (ledRatedCurTextBox.Text == "")
                {
                    return true;
                }
                // Only light-control mode requires the voltage and delay boxes. In other modes
                // empty ones are written as 0.
                if (lightControlRadioButton.Checked)
                {
                    //光控的控件不能为空，电压时间延时
                    for (int i = 4; i < 8; i++)
                    {
                        // displayControl 4-7 are the on voltage, on delay, off voltage and off
                        // delay boxes.
                        if (displayControl[i].Text == "")
                        {
                            return true;
                        }
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Lower bounds for displayControl 4-7, in that order.
        /// </summary>
        private static readonly double[] MinValue = new double[4] {0, 0, 0, 0};
        /// <summary>
        /// Upper bounds: 34 for the two voltages and 99 for the two delays. A value of exactly 34
        /// or 99 passes.
        /// </summary>
        private static readonly double[] MaxValue = new double[4] {34, 99, 34, 99};

        //此页面浮点.第四个参数标识此点.输入启动不可为空操作。有输入就不得超出范围
        private bool InputInRange()
        {
            // Any parse failure inside lands in the catch and shows InvalidInput.
            try
            {
                // The rated current box is read-only and filled only by a read, so empty means the
                // controller has not been read yet.
                if (ratedCurrentTextBox.Text == "")
                {
                    MessageBox.Show(MultiLanguageBunble.GetString("ReadDeviceFirst")); //需先读取控制器
                    return false;
                }

              
                var ratedCurrent = Convert.ToDouble(ratedCurrentTextBox.Text);
                // Throws into the catch if the text is not a number.
                var ledRatedCur = Convert.ToDouble(ledRatedCurTextBox.Text);

                // Zero and negative LED currents are rejected.
                if (ledRatedCur <= 0)
                {
                    MessageBox.Show(MultiLanguageBunble.GetString("ledRatedCur") +
                                    MultiLanguageBunble.GetString("NotInRange"));
                    return false;
                }
                // The LED current may not exceed the rated current. For example, rated 10 and LED
                // 12 fails.
                if (ledRatedCur > ratedCurrent)
                {
                    MessageBox.Show(MultiLanguageBunble.GetString("ledRatedCur") +
                                    MultiLanguageBunble.GetString("MustSmaller") +
                                    MultiLanguageBunble.GetString("RatedOutputCur"));
                    return false;
                }

                // The panel is enabled for light, mode1, mode2 and midnight modes, so the range
                // check runs only in those.
                if (lightCtrlPanel.Enabled) //光控才判断范围
                {
                    // i maps to displayControl[i+4] and to MinValue[i] and MaxValue[i]. For
                    // example, a turn-on voltage of 35 fails against 34.
                    for (var i = 0; i < 4; i++)
                    {
                        // An empty box throws here and reports InvalidInput.
                        var value = Convert.ToDouble(displayControl[i + 4].Text);
                        if (value < MinValue[i] || value > MaxValue[i])
                        {
                            // The message names the field by looking up its Tag.
                            MessageBox.Show(
                                MultiLanguageBunble.GetString(displayControl[i + 4].Tag.ToString()) +
                                MultiLanguageBunble.GetString("NotInRange"));
                            return false;
                        }
                    }
                }

                // All checks passed.
                return true;
            }
            catch
            {
                // Covers any text that cannot be parsed in the checks above.
                MessageBox.Show(MultiLanguageBunble.GetString("InvalidInput"));
                return false;
            }
        }

        /// <summary>
        /// Wired to the combo box and also fired when InitializeStationList selects index 0.
        /// </summary>
        private void stationNameComboBox_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // SelectedIndex indexes controllerIDs directly, which relies on both arrays having the
            // same order as the items.
            controllerIDTextBox.Text = controllerIDs[stationNameComboBox.SelectedIndex];
            // Deregistering before SetModel and registering after keeps the form subscribed once,
            // and only to the newly selected model.
            controller.RequestRemoveObserver(this);
            // Switches the controller to the selected station's model.
            controller.SetModel(stationNameComboBox.Text);
            // Re-registers the form on the new model.
            controller.RequestAddObserver(this);
        }

        private void exportSettingsButton_Click_1(object sender, EventArgs e)
        {
            // Returns an empty name when the user cancels.
            string fullPath = GetFilePath<SaveFileDialog>();

            // Cancelling skips the export silently.
            if (fullPath != "" && fullPath != null)
            {
                // The old file is deleted because the writer below opens in append mode. Without
                // the delete, new lines would be appended to the old content.
                if (File.Exists(fullPath))
                {
                    File.Delete(fullPath);
                }
                // Opened in append mode; the file was just deleted, so it holds only the new
                // lines.
                var writer = new StreamWriter(fullPath, true);
                // Fetched once so the property builds the array a single time.
                var array = SaveArray;
                foreach (var s in array)
                {
                    // Writes all 58 lines in order.
                    writer.WriteLine(s);
                }
                // Closing flushes the lines to disk.
                writer.Close();

                // Shown only after the file is closed.
                MessageBox.Show(MultiLanguageBunble.GetString("ExportDataSuccessfully"));
            }
        }

        private void importSettingsButton_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Cancelling returns an empty name and nothing is imported.
                string fullPath = GetFilePath<OpenFileDialog>();

                if (fullPath != "" && fullPath != null)
                {
                    List<string> strArray = new List<string>();
                    string temp;
                    // The file is read line by line until the end.
                    var reader = new StreamReader(fullPath);
                    while ((temp = reader.ReadLine()) != null)
                    {
                        // Keeps the text after the first ": ". A line without ": " gives IndexOf
                        // -1, so Substring(1) keeps all but its first character.
                        strArray.Add(temp.Substring(temp.IndexOf(": ") + 2));
                    }
                    // Values are applied only after the whole file has been read.
                    reader.Close();

                    (controls[Convert.ToInt32(strArray[0])] as RadioButton).Checked = true;
                    // Any nonzero number checks the box.
                    doubleTimingCheckBox.Checked = Convert.ToInt32(strArray[1]) == 0 ? false : true;
                    batUnderVolCtrlCheckBox.Checked = Convert.ToInt32(strArray[2]) == 0 ? false : true;

                    // The loops mirror SaveArray: line i+3 feeds displayControl[i].
                    for (int i = 0; i < 16; i++)
                    {
                        DisplayText.Set(displayControl[i], strArray[i + 3]);
                    }

                    // Numeric fields must parse as decimals and fall within each up-down's range,
                    // or an exception leads to the failure message.
                    for (int i = 16; i < 26; i++)
                    {
                        ((NumericUpDown) displayControl[i]).Value = Convert.ToDecimal(strArray[i + 3]);
                    }

                    // Rated values and the LED current box.
                    for (int i = 26; i < 30; i++)
                    {
                        DisplayText.Set(displayControl[i], strArray[i + 3]);
                    }

                    // Turn-on/off times 3-6.
                    for (int i = 30; i < 38; i++)
                    {
                        DisplayText.Set(displayControl[i], strArray[i + 3]);
                    }

                    // Double timing powers 3-6.
                    for (int i = 38; i < 42; i++)
                    {
                        ((NumericUpDown) displayControl[i]).Value = Convert.ToDecimal(strArray[i + 3]);
                    }

                    // Mode1 period 4-6 times.
                    for (int i = 42; i < 45; i++)
                    {
                        DisplayText.Set(displayControl[i], strArray[i + 3]);
                    }

                    // Mode1 period 4-6 powers.
                    for (int i = 45; i < 48; i++)
                    {
                        ((NumericUpDown) displayControl[i]).Value = Convert.ToDecimal(strArray[i + 3]);
                    }

                    // Mode2 period 4-6 times.
                    for (int i = 48; i < 51; i++)
                    {
                        DisplayText.Set(displayControl[i], strArray[i + 3]);
                    }

                    // Mode2 period 4-6 powers.
                    for (int i = 51; i < 54; i++)
                    {
                        ((NumericUpDown) displayControl[i]).Value = Convert.ToDecimal(strArray[i + 3]);
                    }

                    DisplayText.Set(displayControl[54], strArray[57]);

                    // Reached only if every line applied without an exception.
                    MessageBox.Show(MultiLanguageBunble.GetString("ImportSettingSuccessfully"));
                }
            }
            catch
            {
                // Controls set before the failing line keep their imported values.
                MessageBox.Show(MultiLanguageBunble.GetString("ImportSettingFailed"));
            }
        }

        /// <summary>
        /// Checks run in order (port, empty fields, ranges) and each one can stop the write before
        /// anything is locked.
        /// </summary>
        private void writeControllerButton_Click_1(object sender, EventArgs e)
        {
            //检查控件中的输入是否在控制器参数设定的值
            //串口不可用时不写入
            if (!PortAvailable)
            {
                // Returns without a message when the port test fails.
                return;
            }

            if (IsNullInput)
            {
                // Names no field; it reports only that a required input is empty.
                MessageBox.Show(MultiLanguageBunble.GetString("NullInput"));
                return;
            }

            if (!InputInRange())
            {
                // InputInRange has already shown its own message.
                return;
            }

            // Locks the station list so the target cannot change while the request is in flight.
            SetStationNameComboBoxUnable();
            // The form itself is passed as the IViewForWrite source of the registers, and the
            // result returns through UpdateView.
            controller.RequestWriteLedLoadConfig4(stationNameComboBox.Text, this);
        }

        private void readControllerButton_Click_1(object sender, EventArgs e)
        {
            //串口不可用时不读
            if (!PortAvailable)
            {
                // Returns without a message when the port test fails.
                return;
            }

            // Locks the station list until UpdateView receives an OperationStatusData.
            SetStationNameComboBoxUnable();
            // The data comes back later as a LEDLoadConfigData4 through UpdateView.
            controller.RequestReadLedLoadConfig4(stationNameComboBox.Text);
        }

        //移除观察者;测试时发现此窗口关闭时不会触发selectchanged
        private void LEDConfigurationForm4_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing does not fire a selection change, so the observer is removed here.
            controller.RequestRemoveObserver(this);
            //光控和手控模式下可能取消了对中介者的带参替代, 原有暂停处理无效
            if (pauseMonitor)
            {
                // Only resumes a mediator that this form paused.
                mediator.ColleagueChanged("StartFromPause");
            }
        }

        private void batUnderVolCtrlCheckBox_CheckedChanged_1(object sender, EventArgs e)
        {
            // The under-voltage value can be edited only while the feature is switched on.
            batUnVoltPanel.Enabled = batUnderVolCtrlCheckBox.Checked;
        }

        private void batUnVoltNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
        }

        private void IrdButton_Click(object sender, EventArgs e)
        {
            // Opens a modal child form that shares this form's controller and mediator.
            IrdParameterForm form = new IrdParameterForm(this.controller, this.mediator);
            // Blocks until the child form closes.
            form.ShowDialog();
        }

        private void turnOnOffDelaysNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the read-only numericUpDown1 showing the same delay. Both controls step by 10
            // and stop at 50.
            numericUpDown1.Value = turnOnOffDelaysNumericUpDown.Value;
        }
    }
}
