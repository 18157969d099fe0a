/*
 * Lets the user edit, read and write a controller's LED load configuration for a chosen station,
 * and save or load it as a text file. Choosing a station re-points the Modbus controller's model
 * and this form's observer registration. Read and Write pass requests to the controller. Results
 * come back through UpdateView, which fills the controls and re-enables the station list. The
 * displayControl list gives each value control a fixed index, and UpdateView, SaveArray and the
 * import handler all address controls by those indices. WriteOperationArray packs the same
 * controls into 89 register values. The constructor pauses the main monitor through the mediator
 * when it is running, and the close handler resumes it.
 */
using System.Windows.Forms;
using SolarStationMonitor.Controller;
using System.IO;
using System;
using System.Drawing;
using SolarStationMonitor.MultiLanguage;
using Unme.Common;
using System.Collections.Generic;
using SolarStationMonitor.Model.Data.ModbusDatas;
using SolarStationMonitor.Model.Data;
using Modbus.Utility;
using SolarStationMonitor.View.Mediator;
using SolarStationMonitor.Properties;


namespace SolarStationMonitor.View.Frame
{



    /// <summary>
    /// The form of configuration.
    /// </summary>
    public partial class LEDConfigurationForm3 : Form, IViewForWrite<ushort>
    {
        #region base
        /// <summary>
        /// Range limits for the four light-control text boxes, where index i matches
        /// displayControl[4 + i]: turn-on voltage 0–34, turn-on delay 0–99, turn-off voltage 0–34
        /// and turn-off delay 0–99. InputInRange rejects any value outside them.
        /// </summary>
        private static readonly double[] MinValue = { 0, 0, 0, 0 };
        private static readonly double[] MaxValue = { 34, 99, 34, 99 };

        /// <summary>
        /// Controls whose text is localized by Tag, built by RegisterControls. Its indices also
        /// serve as the saved control-mode code, so the order matters: indices 0–5 are six of the
        /// mode radio buttons and MidNightRadioButton sits at index 52.
        /// </summary>
        Control[] controls;
        IModbusController controller;

        /// <summary>
        /// Parallel arrays filled by InitializeStationList. Entry i is the station shown at
        /// combo-box index i, and its controller ID.
        /// </summary>
        string[] stationNames;
        string[] controllerIDs;

        /// <summary>
        /// The mediator between this form and main form.
        /// </summary>
        OperationMediator mediator;

        /// <summary>
        /// Set only when the constructor paused the main monitor, so the close handler resumes the
        /// monitor only in that case.
        /// </summary>
        bool pauseMonitor;
        private IMediator formCallMediator;
        private ControllerManager manager;
        /// <summary>
        /// Fixed index order of every value control. UpdateView, SaveArray, the import handler,
        /// IsNullInput, InputInRange and WriteOperationArray all address controls by these
        /// positions, so inserting or moving an entry shifts every one of them. Groups: 0–3 timing
        /// times 1–2, 4–7 light-control text, 8–12 mode-2 times and night pickers, 13–15 mode-1
        /// times, 16–25 percentages, 26–29 rated values, 30–37 timing times 3–6, 38–41 timing
        /// percentages 3–6, 42–53 mode-1 and mode-2 periods 4–6, 54 ledRatedCurTextBox2, and 55–61
        /// induction values.
        /// </summary>
        private Control[] displayControl
        {
            get
            {
                return new Control[] { 
                    turnOnTime1DateTimePicker, turnOffTime1DateTimePicker, turnOnTime2DateTimePicker, turnOffTime2DateTimePicker, 
                    turnOnVoltTextBox, turnOnDelayTextBox, turnOffVoltTextBox, turnOffDelayTextBox,  
                    mode2Period1DateTimePicker, mode2Period2DateTimePicker,nightHourDateTimePicker,nightMinuteDateTimePicker, mode2Period3DateTimePicker,   
                    mode1Period1DateTimePicker, mode1Period2DateTimePicker, mode1Period3DateTimePicker, 
                    
                    manualNumericUpDown, 
                    mode1Period1NumericUpDown, mode1Period2NumericUpDown, mode1Period3NumericUpDown, mode2Period1NumericUpDown, 
                    mode2Period2NumericUpDown, mode2Period3NumericUpDown, singleTimingNumericUpDown, doubleTimingNumericUpDown, 
                    batUnVoltNumericUpDown,

                    ratedVoltageTextBox, ratedCurrentTextBox, ratedPowerTextBox, ledRatedCurTextBox,

                    turnOnTime3DateTimePicker,turnOffTime3DateTimePicker,turnOnTime4DateTimePicker,turnOffTime4DateTimePicker,turnOnTime5DateTimePicker,turnOffTime5DateTimePicker,turnOnTime6DateTimePicker,turnOffTime6DateTimePicker, 
                    doubleTimingNumericUpDown3, doubleTimingNumericUpDown4,doubleTimingNumericUpDown5,doubleTimingNumericUpDown6, 

                    mode1Period4DateTimePicker,mode1Period5DateTimePicker,mode1Period6DateTimePicker, 
                    mode1Period4NumericUpDown, mode1Period5NumericUpDown, mode1Period6NumericUpDown,

                    mode2Period4DateTimePicker,mode2Period5DateTimePicker,mode2Period6DateTimePicker,
                    mode2Period4NumericUpDown,mode2Period5NumericUpDown,mode2Period6NumericUpDown,
                    ledRatedCurTextBox2,

                    IrdPeriod1NumericUpDown,IrdPeriod2NumericUpDown,IrdPeriod3NumericUpDown,IrdPeriod4NumericUpDown,
                    IrdPeriod5NumericUpDown,IrdPeriod6NumericUpDown,IrdDelayTextBox};
            }
        }

        

        public string[] SaveArray
        {
            get
            {
                // 62 display controls plus the three leading mode and check-box lines give 65
                // entries, indices 0–64.
                string[] resArray = new string[displayControl.Length + 3];

                #region mode

                // The saved number is the radio button's index in controls, and import checks
                // controls[n] with it. Reordering the first six entries of RegisterControls
                // changes what old files select. The MidNight button comes later in the list, so
                // the whole list is scanned.
                for (int i = 0; i < controls.Length; i++) 
                {
                    if (controls[i] is RadioButton && ((RadioButton)controls[i]).Checked)
                    {
                        // Example: with MidNightRadioButton selected, this writes "CtrlMode: 52".
                        // If no radio button is checked, the entry stays null and the export
                        // writes an empty line there.
                        resArray[0] = "CtrlMode: " + i.ToString();
                        break;
                    }
                }

                #endregion
                resArray[1] = "DoubleTiming: " + (doubleTimingCheckBox.Checked ? "1" : "0");
                resArray[2] = "UnderVCtrl: " + (batUnderVolCtrlCheckBox.Checked ? "1" : "0");

                // Pickers and text boxes are saved by Text, so the picker's custom format decides
                // the string: "HH:mm:ss" for the timing times and "HH:mm" for the mode periods.
                for (int i = 0; i < 16; i++)
                {
                    resArray[i+3] = displayControl[i].Tag.ToString() + ": " + displayControl[i].Text;
                }
                // Numeric up-downs are saved by Value rather than Text, giving the plain decimal,
                // for example "45".
                for (int i = 16; i < 26; i++)
                {
                    resArray[i + 3] = displayControl[i].Tag.ToString() + ": " +((NumericUpDown)displayControl[i]).Value.ToString();
                }
                for (int i = 26; i < 30; i++)
                {
                    resArray[i + 3] = displayControl[i].Tag.ToString() + ": " + displayControl[i].Text;
                }
                for (int i = 30; i < 38; i++)
                {
                    resArray[i + 3] = displayControl[i].Tag.ToString() + ": " + displayControl[i].Text;
                }
                for (int i = 38; i < 42; i++)
                {
                    resArray[i + 3] = displayControl[i].Tag.ToString() + ": " + ((NumericUpDown)displayControl[i]).Value.ToString();
                }
                for (int i = 42; i < 45; i++)
                {
                    resArray[i + 3] = displayControl[i].Tag.ToString() + ": " + displayControl[i].Text;
                }

                for (int i = 45; i < 48; i++)
                {
                    resArray[i + 3] = displayControl[i].Tag.ToString() + ": " + ((NumericUpDown)displayControl[i]).Value.ToString();
                }
                for (int i = 48; i < 51; i++)
                {
                    resArray[i + 3] = displayControl[i].Tag.ToString() + ": " + displayControl[i].Text;
                }
                for (int i = 51; i < 54; i++)
                {
                    resArray[i + 3] = displayControl[i].Tag.ToString() + ": " + ((NumericUpDown)displayControl[i]).Value.ToString();
                }
                resArray[57] = displayControl[54].Tag.ToString() + ": " + displayControl[54].Text;

                for (int i = 55; i < 61; i++)
                {
                    resArray[i + 3] = displayControl[i].Tag.ToString() + ": " + ((NumericUpDown)displayControl[i]).Value.ToString();
                }
                resArray[64] = displayControl[61].Tag.ToString() + ": " + displayControl[61].Text;
                //nighthour
                resArray[13] = nightHourDateTimePicker.Tag.ToString() + ": " + nightHourDateTimePicker.Value.ToString();
                resArray[14] = nightMinuteDateTimePicker.Tag.ToString() + ": " + nightMinuteDateTimePicker.Value.ToString();
                return resArray;
            }
        }

        /// <summary>
        /// Packs the form into the 89 ushort register values for a write. Percentages are scaled by
        /// 100, so 45 % becomes 4500. Times of day take either one register per field, or hour and
        /// minute packed big-endian into one register. Voltages, currents and power go through
        /// DataConverter. The Convert calls throw on text that is not a number or a time.
        /// </summary>
        public ushort[] WriteOperationArray
        {
            get
            {
                ushort[] res = new ushort[89];

                // Empty text sends 0 instead of throwing. The voltages are converted as floats
                // through DataConverter, while the delays are sent as plain integers.
                res[0] = turnOnVoltTextBox.Text != "" ? DataConverter.FloatToUshort((float)Convert.ToDouble(turnOnVoltTextBox.Text)) : (ushort)0;
                res[1] = turnOnDelayTextBox.Text != "" ? Convert.ToUInt16(turnOnDelayTextBox.Text) : (ushort)0;
                res[2] = turnOffVoltTextBox.Text != "" ? DataConverter.FloatToUshort((float)Convert.ToDouble(turnOffVoltTextBox.Text)) : (ushort)0;
                res[3] = turnOffDelayTextBox.Text != "" ? Convert.ToUInt16(turnOffDelayTextBox.Text) : (ushort)0;

                // res[4] carries the control mode: manual 0 (with res[21] set to 1 for on or 0 for
                // off), light 1, mode 2 2, timing 3, the remaining case 4 and midnight 5.
                // UpdateView decodes a different numbering, 0–7.
                if (manuallyDefaultOnRadioButton.Checked)
                {
                    res[4] = 0;
                    res[21] = 1;
                }
                else if (manuallyDefaultOffRadioButton.Checked)
                {
                    res[4] = 0;
                    res[21] = 0;
                }
                else if (timingRadioButton.Checked)
                {
                    res[4] = 3;
                    res[20] = doubleTimingCheckBox.Checked ? (ushort)1 : (ushort)0; //doubletimcheckbox
                }
                else if (lightControlRadioButton.Checked)
                {
                    res[4] = 1;
                }
                else if (mode2RadioButton.Checked)
                {
                    res[4] = 2;
                }
                else if (MidNightRadioButton.Checked)
                {
                    res[4] = 5;
                }
                else
                {
                    // Reached for mode1RadioButton, and also when no mode button is checked.
                    res[4] = 4;
                }

                // The hour and minute of mode-2 periods 1 and 2 (displayControl 8 and 9) become
                // four bytes, which NetworkBytesToHostUInt16 pairs big-endian into two registers.
                // For example, 19:30 gives bytes {19, 30} and the value 19 × 256 + 30 = 4894. An
                // empty picker text falls back to the current time.
                List<byte> list = new List<byte>();
                for (int i = 0; i < 2; i++)
                {
                    DateTime time = displayControl[i + 8].Text != "" ? Convert.ToDateTime(displayControl[i + 8].Text) : DateTime.Now;
                    list.AddRange(new byte[] { (byte)time.Hour, (byte)time.Minute });
                }
                ushort[] sendHour = Modbus.Utility.ModbusUtility.NetworkBytesToHostUInt16(list.ToArray());
                res[5] = sendHour[0];
                res[6] = sendHour[1];
                // Night hour and night minute are both read from the Minute field, because both
                // pickers hold their number as minutes (format "mm"). A night of 10 h 30 min packs
                // to 10 × 256 + 30 = 2590.
                res[19] = Modbus.Utility.ModbusUtility.NetworkBytesToHostUInt16(new byte[] { (byte)nightHourDateTimePicker.Value.Minute, (byte)nightMinuteDateTimePicker.Value.Minute })[0];
                res[22] = Modbus.Utility.ModbusUtility.NetworkBytesToHostUInt16(new byte[] { (byte)mode2Period3DateTimePicker.Value.Hour, (byte)mode2Period3DateTimePicker.Value.Minute })[0];

                // Timing on/off times 1–2 use three registers each, in the order second, minute,
                // hour. For example, turn-off time 1 at 06:30:15 (i = 1) gives res[10] = 15,
                // res[11] = 30 and res[12] = 6.
                for (int i = 0; i < 4; i++)
                {
                    DateTime time = displayControl[i].Text != "" ? Convert.ToDateTime(displayControl[i].Text) : DateTime.Now;
                    res[7 + 3 * i] = (ushort)time.Second;
                    res[8 + 3 * i] = (ushort)time.Minute;
                    res[9 + 3 * i] = (ushort)time.Hour;
                }
                // displayControl 20–22 are the mode-2 period 1–3 percentages, which land in
                // res[23]–res[25].
                for (int i = 20; i < 23; i++)
                {
                    res[i + 3] = (ushort)(Convert.ToUInt16(((NumericUpDown)displayControl[i]).Value) * 100);
                }
                res[26] = batUnderVolCtrlCheckBox.Checked ? (ushort)15 : (ushort)0;
                // Unlike res[0]–res[3], there is no empty-text fallback here. The Write button
                // refuses an empty LED rated current through IsNullInput before it calls the
                // controller.
                res[27] = DataConverter.FloatToUshort((float)Convert.ToDouble(ledRatedCurTextBox.Text));
                res[28] = (ushort)(Convert.ToUInt16(manualNumericUpDown.Value) * 100);

                // Mode-1 periods 1–3 (displayControl 13–15) are packed hour-high, minute-low into
                // res[29]–res[31].
                for (int i = 13; i < 16; i++)
                {
                    DateTime time = Convert.ToDateTime(displayControl[i].Text);
                    res[i + 16] = Modbus.Utility.ModbusUtility.NetworkBytesToHostUInt16(new byte[] { (byte)time.Hour, (byte)time.Minute })[0];
                }

                // Mode-1 period 1–3 percentages (17–19) go to res[32]–res[34]. The loop below
                // sends the single and double timing percentages (23–24) to res[35]–res[36].
                for (int i = 17; i < 20; i++)
                {
                    res[i + 15] = (ushort)(Convert.ToUInt16(((NumericUpDown)displayControl[i]).Value) * 100);
                }
                for (int i = 23; i < 25; i++)
                {
                    res[i + 12] = (ushort)(Convert.ToUInt16(((NumericUpDown)displayControl[i]).Value) * 100);
                }
                // The battery under-voltage percentage is sent unscaled, unlike the other
                // percentages. UpdateView divides a read-back value above 100 by 100.
                res[37] = Convert.ToUInt16(((NumericUpDown)displayControl[25]).Value);
                res[38] = DataConverter.FloatToUshort((float)Convert.ToDouble(ratedVoltageTextBox.Text));
                res[39] = DataConverter.FloatToUshort((float)Convert.ToDouble(ratedCurrentTextBox.Text));
                // Rated power takes two registers, res[40] and res[41], produced by
                // DataConverter.DoubleToUshorts.
                ushort[] tmp = DataConverter.DoubleToUshorts(Convert.ToDouble(ratedPowerTextBox.Text));
                res[40] = tmp[0];
                res[41] = tmp[1];
                res[42] = Modbus.Utility.ModbusUtility.NetworkBytesToHostUInt16(new byte[] { (byte)mode2Period4DateTimePicker.Value.Hour, (byte)mode2Period4DateTimePicker.Value.Minute })[0];

                // Timing times 3–4 (displayControl 30–33) fill res[43]–res[54] in the same second,
                // minute, hour triplets.
                for (int i = 0; i < 4; i++)
                {
                    DateTime time = displayControl[30 + i].Text != "" ? Convert.ToDateTime(displayControl[30 + i].Text) : DateTime.Now;
                    res[43 + 3 * i] = (ushort)time.Second;
                    res[44 + 3 * i] = (ushort)time.Minute;
                    res[45 + 3 * i] = (ushort)time.Hour;
                }
                res[55] = (ushort)(Convert.ToUInt16(mode2Period4NumericUpDown.Value) * 100);
                res[56] = Modbus.Utility.ModbusUtility.NetworkBytesToHostUInt16(new byte[] { (byte)mode2Period5DateTimePicker.Value.Hour, (byte)mode2Period5DateTimePicker.Value.Minute })[0];
                res[57] = Modbus.Utility.ModbusUtility.NetworkBytesToHostUInt16(new byte[] { (byte)mode2Period6DateTimePicker.Value.Hour, (byte)mode2Period6DateTimePicker.Value.Minute })[0];
                res[58] = (ushort)(Convert.ToUInt16(mode2Period5NumericUpDown.Value) * 100);
                res[59] = (ushort)(Convert.ToUInt16(mode2Period6NumericUpDown.Value) * 100);

                res[60] = Modbus.Utility.ModbusUtility.NetworkBytesToHostUInt16(new byte[] { (byte)mode1Period4DateTimePicker.Value.Hour, (byte)mode1Period4DateTimePicker.Value.Minute })[0];
                res[61] = Modbus.Utility.ModbusUtility.NetworkBytesToHostUInt16(new byte[] { (byte)mode1Period5DateTimePicker.Value.Hour, (byte)mode1Period5DateTimePicker.Value.Minute })[0];
                res[62] = Modbus.Utility.ModbusUtility.NetworkBytesToHostUInt16(new byte[] { (byte)mode1Period6DateTimePicker.Value.Hour, (byte)mode1Period6DateTimePicker.Value.Minute })[0];
                res[63] = (ushort)(Convert.ToUInt16(mode1Period4NumericUpDown.Value) * 100);
                res[64] = (ushort)(Convert.ToUInt16(mode1Period5NumericUpDown.Value) * 100);
                res[65] = (ushort)(Convert.ToUInt16(mode1Period6NumericUpDown.Value) * 100);

                // Timing times 5–6 (displayControl 34–37) fill res[66]–res[77] in the same triplet
                // layout.
                for (int i = 0; i < 4; i++)
                {
                    DateTime time = displayControl[34 + i].Text != "" ? Convert.ToDateTime(displayControl[34 + i].Text) : DateTime.Now;
                    res[66 + 3 * i] = (ushort)time.Second;
                    res[67 + 3 * i] = (ushort)time.Minute;
                    res[68 + 3 * i] = (ushort)time.Hour;
                }

                res[78] = (ushort)(Convert.ToUInt16(doubleTimingNumericUpDown3.Value) * 100);
                res[79] = (ushort)(Convert.ToUInt16(doubleTimingNumericUpDown4.Value) * 100);
                res[80] = (ushort)(Convert.ToUInt16(doubleTimingNumericUpDown5.Value) * 100);
                res[81] = (ushort)(Convert.ToUInt16(doubleTimingNumericUpDown6.Value) * 100);

                res[82] = (ushort)(Convert.ToUInt16(IrdPeriod1NumericUpDown.Value) * 100);
                res[83] = (ushort)(Convert.ToUInt16(IrdPeriod2NumericUpDown.Value) * 100);
                res[84] = (ushort)(Convert.ToUInt16(IrdPeriod3NumericUpDown.Value) * 100);
                res[85] = (ushort)(Convert.ToUInt16(IrdPeriod4NumericUpDown.Value) * 100);
                res[86] = (ushort)(Convert.ToUInt16(IrdPeriod5NumericUpDown.Value) * 100);
                res[87] = (ushort)(Convert.ToUInt16(IrdPeriod6NumericUpDown.Value) * 100);
                res[88] = IrdDelayTextBox.Text != "" ? Convert.ToUInt16(IrdDelayTextBox.Text) : (ushort)0;

                // The box shows a one-based number and the register is zero-based. Entering 3
                // sends 2, and UpdateView adds the one back. Convert.ToInt16 throws on empty or
                // non-integer text.
                res[20] = (ushort)(Convert.ToInt16(ledRatedCurTextBox2.Text) - 1);

                return res;
            }
        }

        #endregion

        #region initialization

        /// <summary>
        /// Initializes a new instance of the LEDConfigurationForm3 class with a IO controller.
        /// </summary>
        /// <param name="controller">the controller.</param>
        /// <param name="mediator">the form communication mediator.</param>
        public LEDConfigurationForm3(IModbusController controller, OperationMediator mediator)
        {
            // The pause happens before any control is built. pauseMonitor records it, so
            // FormClosed sends "StartFromPause" only for a pause this form caused.
            this.mediator = mediator;
            if (mediator.OnProcess)
            {
                mediator.ColleagueChanged("Pause");
                this.pauseMonitor = true;
            }

            // InitializeComponent must run first so that the control fields exist.
            // RegisterControls must come before SetControlText, which walks the controls array.
            InitializeComponent();
            DisplayText.CreatePickerHandles(this);
            RegisterControls();
            SetControlText();

            // Checking the default mode fires RadioButtonCheckChangedEvent, which sets the panels'
            // enabled and visible states.
            manuallyDefaultOnRadioButton.Checked = true;
            mode1Panel.Visible = true;
            // controller must be set before InitializeStationList. Selecting index 0 there fires
            // the selection handler, which calls the controller.
            this.controller = controller;
            this.InitializeStationList();
            // Overrides the text that SetControlText gave this check box from its Tag.
            if (MultiLanguageBunble.Language.ToString() == "zh-CN")
            {
                batUnderVolCtrlCheckBox.Text = "智能降功率";
            }
            else
            { 
                batUnderVolCtrlCheckBox.Text = "Intelligent power reduction";
            }
        }


               

        /// <summary>
        /// Initializes a new instance of the LEDConfigurationForm3 class with a IO controller and specified current station name.
        /// </summary>
        /// <param name="controller">the IO controller.</param>
        /// <param name="stationName">the current station name.</param>
        /// <param name="mediator">the form communication mediator.</param>
        public LEDConfigurationForm3(IModbusController controller, string stationName, OperationMediator mediator)
            : this(controller, mediator)
        {
            // Runs after the chained constructor has already selected index 0. The given name
            // replaces that default when it names an item in the drop-down list.
            this.stationNameComboBox.Text = stationName;
        }

        #endregion

        /// <summary>
        /// Initializes the station names list.
        /// </summary>
        void InitializeStationList()
        {
            // Each returned entry holds the station name at [0] and its controller ID at [1].
            List<string[]> stationDevices = this.controller.RequestGetDisplayStations();

            this.stationNames = new string[stationDevices.Count];
            this.controllerIDs = new string[stationDevices.Count];
            for (int i = 0; i < stationDevices.Count; i++)
            {
                this.stationNames[i] = stationDevices[i][0];
                this.controllerIDs[i] = stationDevices[i][1];
            }
            // With no stations, the combo box stays empty, no selection event fires, and the form
            // is not added as an observer here.
            if (stationNames.Length != 0)
            {
                this.stationNameComboBox.Items.AddRange(this.stationNames);
                // Fires stationNameComboBox_SelectedIndexChanged_1, which needs controllerIDs to
                // be filled already.
                this.stationNameComboBox.SelectedIndex = 0;
            }


        }

        /// <summary>
        /// Registers the controls.
        /// </summary>
        private void RegisterControls()
        {
            // The order is part of the export file format, because a saved CtrlMode value is an
            // index into this array. Every entry needs a non-null Tag, which SetControlText looks
            // up. The last entry is the form itself, so its caption gets localized too.
            this.controls = new Control[] { 
                this.manuallyDefaultOnRadioButton,this.manuallyDefaultOffRadioButton,this.lightControlRadioButton, this.mode1RadioButton, this.mode2RadioButton, this.timingRadioButton, 
                this.stationNameLabel, this.controllerIDLabel, 
                this.controlModeGroupBox, 
                this.turnOnTime1Label, this.turnOffTime1Label,this.turnOnTime2Label, this.turnOffTime2Label,this.lightControlOnVoltLabel,this.delayLabel,this.lightControlOffVoltLabel,this.delaylabel2,
                this.timingPeriod1Label2, this.timingPeriod2Label2,  this.nightTimeLabel,  
                this.readControllerButton, this.writeControllerButton, this.exportSettingsButton, this.importSettingsButton, 
                this.ratedParaGroupBox, this.ratedParaConfigGroupBox, this.ratedPowerLabel, this.ratedCurrentLabel, this.ratedVoltageLabel, this.ledRatedCurrentLabel, this.ratedCurrentPercentageLabel, this.timingPeriod1Label,
                this.timingPeriod2Label, this.timingPeriod3Label, this.timingPeriod3Label2, this.batUnderVolCtrlCheckBox, this.turnOnTime3Label, 
                this.turnOnTime4Label,this.turnOnTime5Label, this.turnOnTime6Label,this.turnOffTime3Label, this.turnOffTime4Label,this.turnOffTime5Label, this.turnOffTime6Label, 
                this.timingPeriod4Label, this.timingPeriod5Label, this.timingPeriod6Label, this.timingPeriod4Label2, this.timingPeriod5Label2, this.timingPeriod6Label2,
                this.ratedParaConfigGroupBox2, ledRatedCurrentLabel2, MidNightRadioButton,IrdButton,IrdDelayLabel,inductionOutputPercentageLabel,
                this
            };
        }

        /// <summary>
        /// Sets the control's text.
        /// </summary>
        private void SetControlText()
        {
            // Each control's text becomes the localized string for its Tag. The picture boxes then
            // get images whose resource names also come from the language bundle.
            foreach (Control control in controls)
            {
                control.Text = MultiLanguageBunble.GetString(control.Tag.ToString());
            }
            this.mode1PictureBox.Image = (Bitmap)Resources.ResourceManager.GetObject(MultiLanguageBunble.GetString("Mode1Picture"), Resources.Culture);
            this.mode2PictureBox.Image = (Bitmap)Resources.ResourceManager.GetObject(MultiLanguageBunble.GetString("Mode2Picture"), Resources.Culture);
            this.mode3PictureBox.Image = (Bitmap)Resources.ResourceManager.GetObject(MultiLanguageBunble.GetString("Mode5Picture"), Resources.Culture);
        }

        /// <summary>
        /// Handles the Selected Index Changed event of the stationNameComboBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void stationNameComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.controllerIDTextBox.Text = this.controllerIDs[stationNameComboBox.SelectedIndex];
            this.controller.RequestRemoveObserver(this);
            this.controller.SetModel(this.stationNameComboBox.Text);
            this.controller.RequestAddObserver(this);
        }

        /// <summary>
        /// Shared handler for all seven mode radio buttons. It fires for the button being cleared
        /// and for the one being set. It recomputes every panel from the current Checked states, so
        /// the order of the two calls does not matter. Example: choosing MidNight enables the
        /// light-control, mode-2 and induction panels, shows mode2Panel with mode3PictureBox, and
        /// disables the timing and manual panels.
        /// </summary>
        private void RadioButtonCheckChangedEvent(object sender, EventArgs e)
        {
            manualPanel.Enabled = (manuallyDefaultOnRadioButton.Checked || manuallyDefaultOffRadioButton.Checked);

            singleTimePanel.Enabled = timingRadioButton.Checked;
            doubleTimePanel.Enabled = timingRadioButton.Checked;
            panel1.Enabled = timingRadioButton.Checked;
            panel2.Enabled = timingRadioButton.Checked;
            panel3.Enabled = timingRadioButton.Checked;
            panel4.Enabled = timingRadioButton.Checked;
            lightCtrlPanel.Enabled = lightControlRadioButton.Checked || mode1RadioButton.Checked || mode2RadioButton.Checked || MidNightRadioButton.Checked;

            mode1Panel.Enabled = mode1RadioButton.Checked;
            mode2Panel.Enabled = mode2RadioButton.Checked || MidNightRadioButton.Checked;
            inductionPanel.Enabled = mode2RadioButton.Checked || mode1RadioButton.Checked || MidNightRadioButton.Checked; 

            // mode1Panel and mode2Panel occupy nearly the same area. With a mode selected, exactly
            // one of them is visible: mode2Panel for mode 2 and midnight, mode1Panel for every
            // other mode. mode1Panel is enabled only in mode 1.
            mode1Panel.Visible = mode1RadioButton.Checked || timingRadioButton.Checked || lightControlRadioButton.Checked || manuallyDefaultOnRadioButton.Checked || manuallyDefaultOffRadioButton.Checked;
            mode2Panel.Visible = mode2RadioButton.Checked || MidNightRadioButton.Checked;
            mode3PictureBox.Visible = MidNightRadioButton.Checked;
            mode2PictureBox.Visible = mode2RadioButton.Checked;
        }

        #region Update view

        /// <summary>
        /// Updates the LED load configuration view.
        /// </summary>
        /// <param name="data">The received data.</param>
        public void UpdateView(IData data)
        {
            // Invoke runs the update on the UI thread and blocks the calling thread until it
            // finishes, so the controller can call this method from a non-UI thread.
            this.Invoke(new MethodInvoker(() =>
            {
                if (data is LEDLoadConfigData3)
                {
                    LEDLoadConfigData3 tmp = data as LEDLoadConfigData3;
                    string[] tmpData = tmp.GetDisplayArray();

                    int ctrlMode = tmp.ControlMode;
                    // Read-back mode codes: 0 manual off, 1 manual on, 2 light, 3 mode 2, 4 single
                    // timing, 5 double timing, 6 mode 1 and 7 midnight. Any other value leaves the
                    // current selection unchanged.
                    switch (ctrlMode)
                    {
                        case 1:
                            manuallyDefaultOnRadioButton.Checked = true;
                            break;
                        case 0:
                            manuallyDefaultOffRadioButton.Checked = true;
                            break;
                        case 4:
                            timingRadioButton.Checked = true;
                            doubleTimingCheckBox.Checked = false;
                            break;
                        case 5:
                            timingRadioButton.Checked = true;
                            doubleTimingCheckBox.Checked = true;
                            break;
                        case 2:
                            lightControlRadioButton.Checked = true;
                            break;
                        case 3:
                            mode2RadioButton.Checked = true;
                            // Panel visibility is also set directly here, matching what
                            // RadioButtonCheckChangedEvent computes for this mode.
                            mode2Panel.Visible = true; mode1Panel.Visible = false;
                            break;
                        case 6:
                            mode1RadioButton.Checked = true; mode1Panel.Visible = true; mode2Panel.Visible = false;
                            break;
                        case 7:
                            MidNightRadioButton.Checked = true;
                            mode2Panel.Visible = true; mode1Panel.Visible = false;
                            break;
                    }
                    // tmpData[i + 1] feeds displayControl[i] for the first 25 controls. This loop
                    // handles the times and the light-control text.
                    for (int i = 0; i < 16; i++)
                    {
                        DisplayText.Set(displayControl[i], tmpData[i + 1]);
                    }
                    for (int i = 16; i < 25; i++)
                    {
                        ((NumericUpDown)displayControl[i]).Value = Convert.ToDecimal(tmpData[i + 1]);
                    }
                    // A read-back under-voltage value above 100 is taken as scaled by 100, so 1500
                    // shows as 15, while a value of 15 shows as 15.
                    if (Convert.ToDecimal(tmpData[26]) > 100)
                    {
                        ((NumericUpDown)displayControl[25]).Value = Convert.ToDecimal(tmpData[26]) / 100;
                    }
                    else
                    {
                        ((NumericUpDown)displayControl[25]).Value = Convert.ToDecimal(tmpData[26]);
                    }
                    for (int i = 26; i < 30; i++)
                    {
                        DisplayText.Set(displayControl[i], tmpData[i + 1]);
                    }
                    // From here on, the tmpData indices follow the device data layout rather than
                    // the displayControl order.
                    batUnderVolCtrlCheckBox.Checked = Convert.ToUInt16(tmpData[31]) == 0 ? false : true;
                    DisplayText.Set(mode2Period4DateTimePicker, tmpData[32]);
                    DisplayText.Set(turnOnTime3DateTimePicker, tmpData[33]);
                    DisplayText.Set(turnOffTime3DateTimePicker, tmpData[34]);
                    DisplayText.Set(turnOnTime4DateTimePicker, tmpData[35]);
                    DisplayText.Set(turnOffTime4DateTimePicker, tmpData[36]);
                    mode2Period4NumericUpDown.Value = Convert.ToDecimal(tmpData[37]);
                    DisplayText.Set(mode2Period5DateTimePicker, tmpData[38]);
                    DisplayText.Set(mode2Period6DateTimePicker, tmpData[39]);
                    mode2Period5NumericUpDown.Value = Convert.ToDecimal(tmpData[40]);
                    mode2Period6NumericUpDown.Value = Convert.ToDecimal(tmpData[41]);

                    DisplayText.Set(mode1Period4DateTimePicker, tmpData[42]);
                    DisplayText.Set(mode1Period5DateTimePicker, tmpData[43]);
                    DisplayText.Set(mode1Period6DateTimePicker, tmpData[44]);
                    mode1Period4NumericUpDown.Value = Convert.ToDecimal(tmpData[45]);
                    mode1Period5NumericUpDown.Value = Convert.ToDecimal(tmpData[46]);
                    mode1Period6NumericUpDown.Value = Convert.ToDecimal(tmpData[47]);


                    DisplayText.Set(turnOnTime5DateTimePicker, tmpData[48]);
                    DisplayText.Set(turnOffTime5DateTimePicker, tmpData[49]);
                    DisplayText.Set(turnOnTime6DateTimePicker, tmpData[50]);
                    DisplayText.Set(turnOffTime6DateTimePicker, tmpData[51]);
                    doubleTimingNumericUpDown3.Value = Convert.ToDecimal(tmpData[52]);
                    doubleTimingNumericUpDown4.Value = Convert.ToDecimal(tmpData[53]);
                    doubleTimingNumericUpDown5.Value = Convert.ToDecimal(tmpData[54]);
                    doubleTimingNumericUpDown6.Value = Convert.ToDecimal(tmpData[55]);
                    // The register is zero-based and the box is one-based, so 2 shows as 3.
                    ledRatedCurTextBox2.Text = (Convert.ToInt16(tmpData[56]) + 1).ToString();

                    IrdPeriod1NumericUpDown.Value = Convert.ToDecimal(tmpData[57]);
                    IrdPeriod2NumericUpDown.Value = Convert.ToDecimal(tmpData[58]);
                    IrdPeriod3NumericUpDown.Value = Convert.ToDecimal(tmpData[59]);
                    IrdPeriod4NumericUpDown.Value = Convert.ToDecimal(tmpData[60]);
                    IrdPeriod5NumericUpDown.Value = Convert.ToDecimal(tmpData[61]);
                    IrdPeriod6NumericUpDown.Value = Convert.ToDecimal(tmpData[62]);
                    IrdDelayTextBox.Text = tmpData[63];
                }
                else if (data is OperationStatusData)
                {
                    // Real-time status updates only re-enable the combo box. Non-real-time results
                    // of a Read or Write also show a success or failure message.
                    if (!((OperationStatusData)data).IsRealTime)
                    {
                        string showMes = ((OperationStatusData)data).IsError ? "OperationFailed" : "OperationSucceeded";
                        MessageBox.Show(MultiLanguageBunble.GetString(showMes));
                    }

                    // Re-enables the station list that SetStationNameComboBoxUnable disabled when
                    // the read or write started.
                    this.stationNameComboBox.Enabled = true;
                }
            }));
        }
        #endregion

        private bool PortAvailable
        {
            // Queried on every access, so each Read or Write click tests the port of the station
            // currently named in the combo box.
            get { return this.controller.RequestTestSerialPort(this.stationNameComboBox.Text); }
        }

        /// <summary>
        /// Gets the save file path.
        /// </summary>
        /// <typeparam name="T">Type of file dialog.</typeparam>
        /// <returns>Save file path.</returns>
        string GetFilePath<T>() where T : FileDialog, new()
        {
            // If the user cancels, FileName stays empty, and both callers skip the operation on an
            // empty path.
            T dialog = new T();
            dialog.DefaultExt = "txt";
            dialog.Filter = "TxT File|*.txt";
            dialog.InitialDirectory = Directory.GetCurrentDirectory();
            dialog.ShowDialog();
            return dialog.FileName;
        }

        private void SetStationNameComboBoxUnable()
        {
            // Disabled only when stations exist. UpdateView re-enables it when an
            // OperationStatusData arrives.
            if (stationNameComboBox.Items.Count != 0)
            {
                stationNameComboBox.Enabled = false;
            }
        }

        /// <summary>
        /// 0xA3 is WM_NCLBUTTONDBLCLK. Swallowing it keeps a title-bar double-click from reaching
        /// default handling, which would maximize or restore the window.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Filter out the WM_NCLBUTTONDBLCLK message
            if (m.Msg != 0xa3)
                base.WndProc(ref m);
        }

        #region limit input

        private void LimitInputEvent(object sender, KeyPressEventArgs e)
        {
            LimitInput.LimitInputNumber(e);
        }

        private void LimitInputEventAllowDot(object sender, KeyPressEventArgs e)
        {
            if (sender == ledRatedCurTextBox)
            {
                LimitInput.LimitInputAllowDot(sender, e, 2);
            }
            else
            {
                LimitInput.LimitInputAllowDot(sender, e, 1);
            }
        }

        #endregion limit input

        #region  check console
        private bool IsNullInput
        {
            get
            {
                if (ledRatedCurTextBox.Text == "")
                {
                    return true;
                }
                if (lightControlRadioButton.Checked)
                {
                    for (int i = 4; i < 8; i++)
                    {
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
        /// Shows a localized message and returns false on the first failure. An empty rated current
        /// means the device has not been read yet, since that read-only box is filled by
        /// UpdateView. Any parse exception is reported as InvalidInput.
        /// </summary>
        private bool InputInRange()
        {

            try
            {
                if (ratedCurrentTextBox.Text == "")
                {
                    MessageBox.Show(MultiLanguageBunble.GetString("ReadDeviceFirst"));
                    return false;
                }
                double ratedCurrent = Convert.ToDouble(ratedCurrentTextBox.Text);
                double ledRatedCurrent = Convert.ToDouble(ledRatedCurTextBox.Text);
                // Example: with a rated output current of 10, an LED rated current of 12 is
                // rejected. A value of 0 or below is rejected as out of range.
                if (ledRatedCurrent <= 0)
                {
                    MessageBox.Show(MultiLanguageBunble.GetString("ledRatedCur") + MultiLanguageBunble.GetString("NotInRange"));
                    return false;
                }
                else if (ledRatedCurrent > ratedCurrent)
                {
                    MessageBox.Show(MultiLanguageBunble.GetString("ledRatedCur") + MultiLanguageBunble.GetString("MustSmaller") +
                        MultiLanguageBunble.GetString("RatedOutputCur"));
                    return false;
                }

                // The panel is enabled in light, mode 1, mode 2 and midnight modes, so the four
                // values are range-checked in all of them.
                if (lightCtrlPanel.Enabled)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        double tmp = Convert.ToDouble(displayControl[i + 4].Text);
                        if (tmp < MinValue[i] || tmp > MaxValue[i])
                        {
                            MessageBox.Show(MultiLanguageBunble.GetString(displayControl[i + 4].Tag.ToString()) +
                                MultiLanguageBunble.GetString("NotInRange"));
                            return false;
                        }
                    }
                }
                return true;
            }
            catch
            {
                MessageBox.Show(MultiLanguageBunble.GetString("InvalidInput"));
                return false;
            }
          
        }
        #endregion

        private void readControllerButton_Click(object sender, EventArgs e)
        {
            // Returns without any message from this form when the port test fails.
            if (!PortAvailable)
            {
                return;
            }
            
            // The station list stays locked until UpdateView receives an OperationStatusData, so
            // the selected model cannot be switched during the operation.
            SetStationNameComboBoxUnable();

            // Values come back to this form through UpdateView, which fills the controls from
            // LEDLoadConfigData3.
            controller.RequestReadLedLoadConfig3(stationNameComboBox.Text);

        }

        /// <summary>
        /// The checks run in the order port, empty fields, ranges. The combo box is locked only
        /// after all of them pass, so a rejected write leaves it enabled.
        /// </summary>
        private void writeControllerButton_Click(object sender, EventArgs e)
        {
            if (!PortAvailable)
            {
                return;
            }
            if (IsNullInput)
            {
                MessageBox.Show(MultiLanguageBunble.GetString("NullInput"));
                return;
            }
            if (!InputInRange())
            {
                return;
            }
            
            SetStationNameComboBoxUnable();

            // The form itself is passed, as the IViewForWrite<ushort> source, along with the
            // station name.
            controller.RequestWriteLedLoadConfig3(stationNameComboBox.Text, this);
        }

        private void exportSettingsButton_Click(object sender, EventArgs e)
        {
            string path = GetFilePath<SaveFileDialog>();
            if (path != "" && path != null)
            {
                // The old file is deleted first because the writer below opens in append mode.
                // Otherwise the new lines would be added after the file's existing content.
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                StreamWriter sw = new StreamWriter(path, true);
                string[] outputArray = SaveArray;
                foreach (string concat in outputArray)
                {
                    sw.WriteLine(concat);
                }
                sw.Close();
                MessageBox.Show(MultiLanguageBunble.GetString("ExportDataSuccessfully"));
            }
        }

        /// <summary>
        /// Reads every line, keeps the text after the first ": ", and applies the values by the
        /// same positions SaveArray wrote. Any exception shows ImportSettingFailed, including a bad
        /// number or a mode index that is not a radio button. Settings applied before the failing
        /// line stay on the form.
        /// </summary>
        private void importSettingsButton_Click(object sender, EventArgs e)
        {
            try
            {
                string path = GetFilePath<OpenFileDialog>();
                if (path != "" && path != null)
                {
                    List<string> arrayToImport = new List<string>();
                    string oneLine;

                    StreamReader sr = new StreamReader(path);
                    while ((oneLine = sr.ReadLine()) != null)
                    {
                        // A line without ": " gives an IndexOf of -1, so Substring(1) keeps all
                        // but the line's first character.
                        arrayToImport.Add(oneLine.Substring(oneLine.IndexOf(": ") + 2));
                    }
                    sr.Close();

                    ((RadioButton)controls[Convert.ToInt32(arrayToImport[0])]).Checked = true;
                    // The preceding line casts controls[index] to RadioButton, so a saved index
                    // pointing at a label or button throws and ends the import.
                    doubleTimingCheckBox.Checked = Convert.ToInt32(arrayToImport[1]) == 0 ? false : true;
                    batUnderVolCtrlCheckBox.Checked = Convert.ToInt32(arrayToImport[2]) == 0 ? false : true;

                    for (int i = 0; i < 16; i++)
                    {
                        DisplayText.Set(displayControl[i], arrayToImport[i + 3]);
                    }
                    for (int i = 16; i < 26; i++)
                    {
                        ((NumericUpDown)displayControl[i]).Value = Convert.ToDecimal(arrayToImport[i + 3]);
                    }
                    for (int i = 26; i < 30; i++)
                    {
                        DisplayText.Set(displayControl[i], arrayToImport[i + 3]);
                    }
                    for (int i = 30; i < 38; i++)
                    {
                        DisplayText.Set(displayControl[i], arrayToImport[i + 3]);
                    }
                    for (int i = 38; i < 42; i++)
                    {
                        ((NumericUpDown)displayControl[i]).Value = Convert.ToDecimal(arrayToImport[i + 3]);
                    }
                    for (int i = 42; i < 45; i++)
                    {
                        DisplayText.Set(displayControl[i], arrayToImport[i + 3]);
                    }
                    for (int i = 45; i < 48; i++)
                    {
                        ((NumericUpDown)displayControl[i]).Value = Convert.ToDecimal(arrayToImport[i + 3]);
                    }
                    for (int i = 48; i < 51; i++)
                    {
                        DisplayText.Set(displayControl[i], arrayToImport[i + 3]);
                    }
                    for (int i = 51; i < 54; i++)
                    {
                        ((NumericUpDown)displayControl[i]).Value = Convert.ToDecimal(arrayToImport[i + 3]);
                    }
                    DisplayText.Set(displayControl[54], arrayToImport[57]);
                    // The induction settings, lines 58..64, are absent from form 2 and 4 files.
                    if (arrayToImport.Count > 58)
                    {
                        for (int i = 55; i < 61; i++)
                        {
                            ((NumericUpDown)displayControl[i]).Value = Convert.ToDecimal(arrayToImport[i + 3]);
                        }
                        DisplayText.Set(displayControl[61], arrayToImport[64]);
                    }
                    MessageBox.Show(MultiLanguageBunble.GetString("ImportSettingSuccessfully"));
                }
            }
            catch
            {
                MessageBox.Show(MultiLanguageBunble.GetString("ImportSettingFailed"));
            }
        }

        /// <summary>
        /// Detaches the closed form from the controller, and resumes the main monitor only when
        /// this form paused it.
        /// </summary>
        private void LEDConfigurationForm3_FormClosed(object sender, FormClosedEventArgs e)
        {
            controller.RequestRemoveObserver(this);
            if (pauseMonitor)
            {
                mediator.ColleagueChanged("StartFromPause");
            }
        }

        /// <summary>
        /// Shows the station's controller ID from the parallel array. It then detaches the form,
        /// switches the controller to the newly selected station's model by name, and attaches the
        /// form again, so later updates come from that station.
        /// </summary>
        private void stationNameComboBox_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            this.controllerIDTextBox.Text = this.controllerIDs[stationNameComboBox.SelectedIndex];
            this.controller.RequestRemoveObserver(this);
            this.controller.SetModel(this.stationNameComboBox.Text);
            this.controller.RequestAddObserver(this);
        }

    }
}
