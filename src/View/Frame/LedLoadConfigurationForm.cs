/*
 * Edits the LED load settings of a station's controller: it lists stations from the controller,
 * reads the current configuration into the controls, and writes the edited settings back as a
 * 42-word register array. Reads and writes are requested through IModbusController, and the
 * results come back through UpdateView, which either fills the controls or reports the outcome and
 * re-enables the station list. The displayControl property fixes one index order for 30 value
 * controls, and UpdateView, SaveArray, the import handler, IsNullInput, InputInRange and
 * WriteOperationArray all depend on that order. Settings can also be exported to and imported from
 * a text file of "Tag: value" lines. If the mediator is processing when the form opens, the form
 * pauses it and resumes it on close.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Modbus.Utility;
using SolarStationMonitor.Controller;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.Model.Data.ModbusDatas;
using SolarStationMonitor.MultiLanguage;
using SolarStationMonitor.Properties;
using SolarStationMonitor.View.Mediator;

#endregion

namespace SolarStationMonitor.View.Frame {
    public class LedLoadConfigurationForm : Form, IViewForWrite<ushort>, View.IView {
        /// <summary>
        /// Lower bounds for the four light-control fields checked in InputInRange (displayControl 4
        /// to 7): all are zero.
        /// </summary>
        private static readonly double[] MinValue = new double[4];
        /// <summary>
        /// Upper bounds in the same order: turn-on voltage 34, turn-on delay 99, turn-off voltage
        /// 34, turn-off delay 99.
        /// </summary>
        private static readonly double[] MaxValue = new[]{34.00,99.00,34.00,99.00}; 

        private IContainer components;

        private Button exportSettingsButton;
        private Button importSettingsButton;

        private GroupBox controlModeGroupBox;
        private Panel mode2Panel;

        private DateTimePicker mode2Period1DateTimePicker;
        private Label nightTimeLabel;
        private DateTimePicker mode2Period2DateTimePicker;
        private Label timingPeriod1Label2;
        private Label timingPeriod2Label2;
        private Panel lightCtrlPanel;
        private TextBox turnOffVoltTextBox;
        private TextBox turnOnDelayTextBox;
        private Label lightControlOnVoltLabel;
        private TextBox turnOffDelayTextBox;
        private Label lightControlOffVoltLabel;
        private TextBox turnOnVoltTextBox;
        private Label delaylabel2;
        private Label delayLabel;
        private Panel doubleTimePanel;
        private DateTimePicker turnOffTime2DateTimePicker;
        private Label turnOnTime2Label;
        private Label turnOffTime2Label;
        private DateTimePicker turnOnTime2DateTimePicker;
        private Panel singleTimePanel;
        private DateTimePicker turnOffTime1DateTimePicker;
        private Label turnOnTime1Label;
        private Label turnOffTime1Label;
        private DateTimePicker turnOnTime1DateTimePicker;
        private RadioButton timingRadioButton;
        private RadioButton manuallyDefaultOnRadioButton;
        private RadioButton manuallyDefaultOffRadioButton;
        private RadioButton mode2RadioButton;
        private RadioButton lightControlRadioButton;
        private Button writeControllerButton;
        private Button readControllerButton;
        private Label controllerIDLabel;
        private Label stationNameLabel;
        private TextBox controllerIDTextBox;
        private ComboBox stationNameComboBox;
        private GroupBox ratedParaGroupBox;
        private Label ratedPowerLabel;
        private Label ratedCurrentLabel;
        private Label ratedVoltageLabel;
        private TextBox ratedPowerTextBox;
        private TextBox ratedVoltageTextBox;
        private TextBox ratedCurrentTextBox;
        private GroupBox ratedParaConfigGroupBox;
        private TextBox ledRatedCurTextBox;
        private Label ledRatedCurrentLabel;
        private NumericUpDown manualNumericUpDown;
        private Label ratedCurrentPercentageLabel;
        private Label label1;
        private CheckBox doubleTimingCheckBox;
        private RadioButton mode1RadioButton;
        private Panel mode1Panel;
        private DateTimePicker mode1Period1DateTimePicker;
        private Label timingPeriod3Label;
        private DateTimePicker mode1Period3DateTimePicker;
        private DateTimePicker mode1Period2DateTimePicker;
        private Label timingPeriod1Label;
        private Label timingPeriod2Label;
        private Label label7;
        private NumericUpDown mode1Period3NumericUpDown;
        private Label label6;
        private NumericUpDown mode1Period2NumericUpDown;
        private Label label5;
        private NumericUpDown mode1Period1NumericUpDown;
        private DateTimePicker mode2Period3DateTimePicker;
        private Label timingPeriod3Label2;
        private Label label2;
        private NumericUpDown mode2Period3NumericUpDown;
        private Label label3;
        private NumericUpDown mode2Period2NumericUpDown;
        private Label label4;
        private NumericUpDown mode2Period1NumericUpDown;
        /// <summary>
        /// Controls whose Text is localized from their Tag. The first six entries must stay the
        /// mode radio buttons in this order, because SaveArray and the import handler store the
        /// checked mode as an index into this array (0 manual on, 1 manual off, 2 light, 3 mode1, 4
        /// mode2, 5 timing).
        /// </summary>
        private Control[] controls;
        private IModbusController controller;
        private CheckBox batUnderVolCtrlCheckBox;
        private Panel manualPanel;
        private PictureBox mode1PictureBox;
        private PictureBox mode2PictureBox;
        private NumericUpDown doubleTimingNumericUpDown;
        private Label label9;
        private NumericUpDown singleTimingNumericUpDown;
        private Label label8;
        private DateTimePicker nightMinuteDateTimePicker;
        private DateTimePicker nightHourDateTimePicker;
        private Label label10;
        /// <summary>
        /// stationNames and controllerIDs are parallel arrays indexed by the combo box's
        /// SelectedIndex.
        /// </summary>
        private string[] stationNames;
        private string[] controllerIDs;
        private OperationMediator mediator;
        /// <summary>
        /// Set only when this form paused the mediator, so that closing resumes only a monitor this
        /// form stopped.
        /// </summary>
        private bool pauseMonitor;
        private Label unVoltCtrlWarningLabel;
        private Panel batUnVoltPanel;
        private Label label11;
        private NumericUpDown batUnVoltNumericUpDown;

        /// <summary>
        /// The steps run in a fixed order. RegisterControls and SetControlText need the controls
        /// that InitializeComponent creates. Checking the default radio button fires
        /// RadioButtonCheckChangedEvent, which sets which panels are enabled. InitializeStationList
        /// comes last because selecting the first station runs the selection handler, which uses
        /// both controller and controllerIDs.
        /// </summary>
        public LedLoadConfigurationForm(IModbusController controller, OperationMediator mediator) {
            this.mediator = mediator;
            if(mediator.OnProcess){
                mediator.ColleagueChanged("Pause");
                pauseMonitor = true;
            }
            InitializeComponent();
            RegisterControls();
            SetControlText();
            manuallyDefaultOnRadioButton.Checked = true;
            this.controller = controller;
            InitializeStationList();
        }

        /// <summary>
        /// Setting Text on a DropDownList combo box selects a matching entry if one exists, which
        /// re-runs the station selection handler for that station.
        /// </summary>
        public LedLoadConfigurationForm(IModbusController controller, string stationName, OperationMediator mediator) :
            this(controller, mediator){
            stationNameComboBox.Text = stationName;
        }

        /// <summary>
        /// Each entry from the controller is read as [name, controller ID]. With no stations the
        /// combo box stays empty and no selection event fires, so controllerIDTextBox stays blank.
        /// </summary>
        private void InitializeStationList() {
            List<string[]> stationInfoList = controller.RequestGetDisplayStations();
            stationNames = new string[stationInfoList.Count];
            controllerIDs = new string[stationInfoList.Count];
            for(int i = 0; i < stationInfoList.Count; ++i) {
                stationNames[i] = stationInfoList[i][0];
                controllerIDs[i] = stationInfoList[i][1];
            }
            if (stationNames.Length != 0) {
                stationNameComboBox.Items.AddRange(stationNames);
                stationNameComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Builds the list of controls whose Text is localized from their Tag. Each control in the
        /// list needs a non-null Tag, or SetControlText throws.
        /// </summary>
        private void RegisterControls() {
            controls = new Control[]{manuallyDefaultOnRadioButton, manuallyDefaultOffRadioButton,
                lightControlRadioButton, mode1RadioButton, mode2RadioButton, timingRadioButton,
                stationNameLabel, controllerIDLabel, controlModeGroupBox,
                turnOnTime1Label, turnOffTime1Label, turnOnTime2Label, turnOffTime2Label,
                lightControlOnVoltLabel, delayLabel, lightControlOffVoltLabel, delaylabel2, 
                timingPeriod1Label2, timingPeriod2Label2, nightTimeLabel,
                readControllerButton, writeControllerButton, exportSettingsButton, importSettingsButton,
                ratedParaGroupBox, ratedParaConfigGroupBox, ratedPowerLabel, ratedCurrentLabel,
                ratedVoltageLabel, ledRatedCurrentLabel, ratedCurrentPercentageLabel,
                timingPeriod1Label, timingPeriod2Label, timingPeriod3Label, timingPeriod3Label2,
                batUnderVolCtrlCheckBox, unVoltCtrlWarningLabel,
                this};

        }

        private void SetControlText() {
            foreach(Control control in controls) {
                // The Tag is the lookup key. For example, readControllerButton's Tag "Read" is
                // passed to MultiLanguageBunble.GetString.
                control.Text = MultiLanguageBunble.GetString(control.Tag.ToString());
            }
            // The picture resource names are themselves read from the language bundle, so each
            // language can point to its own image.
            mode1PictureBox.Image = (Bitmap)Resources.ResourceManager.GetObject(MultiLanguageBunble.GetString("Mode3Picture"), Resources.Culture);
            mode2PictureBox.Image = (Bitmap)Resources.ResourceManager.GetObject(MultiLanguageBunble.GetString("Mode4Picture"), Resources.Culture);
        }

        /// <summary>
        /// Shows the ID that belongs to the selected station. The form then drops its observer
        /// registration, switches the controller's model to the selected station and registers
        /// again.
        /// </summary>
        private void stationNameComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            controllerIDTextBox.Text = controllerIDs[stationNameComboBox.SelectedIndex];
            controller.RequestRemoveObserver(this);
            controller.SetModel(stationNameComboBox.Text);
            controller.RequestAddObserver(this);
        }

        /// <summary>
        /// Shared handler for all six mode radio buttons and doubleTimingCheckBox. It recomputes
        /// every panel's Enabled state from the current selection. The light-control panel stays
        /// enabled for light control and for both light-plus-timing modes, and the second timing
        /// row is enabled only when timing is selected and double timing is checked.
        /// </summary>
        private void RadioButtonCheckChangedEvent(object sender, EventArgs e) {
            manualPanel.Enabled = (manuallyDefaultOnRadioButton.Checked || manuallyDefaultOffRadioButton.Checked);
            singleTimePanel.Enabled = timingRadioButton.Checked;
            doubleTimingCheckBox.Enabled = timingRadioButton.Checked;
            doubleTimePanel.Enabled = timingRadioButton.Checked && doubleTimingCheckBox.Checked;
            lightCtrlPanel.Enabled = lightControlRadioButton.Checked || mode1RadioButton.Checked || mode2RadioButton.Checked;
            mode1Panel.Enabled = mode1RadioButton.Checked;
            mode2Panel.Enabled = mode2RadioButton.Checked;
        }
        
        public void UpdateView(IData data) {
            // Invoke runs the update on the form's UI thread and blocks the caller until it
            // finishes.
            this.Invoke((MethodInvoker)delegate {
                if (data is LEDLoadConfigData) {
                    LEDLoadConfigData controllerData = data as LEDLoadConfigData;
                    string[] dataArray = controllerData.GetDisplayArray();
                    // The read codes for the radio buttons are 0 off, 1 on, 2 light, 3 mode2, 4
                    // single timing, 5 double timing and 6 mode1. An unknown code leaves the
                    // selection as it is. Single timing clears the double timing checkbox.
                    switch (controllerData.ControlMode) {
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
                            break;
                        case 6:
                            mode1RadioButton.Checked = true;
                            break;
                    }
                    // dataArray[0] is not read here: entries 1 to 30 line up with displayControl 0
                    // to 29. For example, dataArray[17] goes to displayControl[16], which is
                    // manualNumericUpDown.
                    for (int i = 0; i < 16; ++i) {
                        DisplayText.Set(displayControl[i], dataArray[i + 1]);
                    }
                    // Indices 16 to 25 are NumericUpDown controls, so their value is set as a
                    // decimal. A value outside a control's Minimum and Maximum makes the Value
                    // setter throw.
                    for (int i = 16; i < 26; ++i) {
                        ((NumericUpDown) displayControl[i]).Value = Convert.ToDecimal(dataArray[i + 1]);
                    }
                    for (int i = 26; i < 30; ++i) {
                        DisplayText.Set(displayControl[i], dataArray[i + 1]);
                    }
                    // dataArray[31] holds the under-voltage control flag, and any non-zero value
                    // checks the box.
                    batUnderVolCtrlCheckBox.Checked = (Convert.ToUInt16(dataArray[31]) == 0 ? false : true);
                } else if (data is OperationStatusData) {
                    // Only results that are not real-time produce a success or failure message.
                    // The station list is re-enabled in both cases, which ends the lock taken
                    // before a read or write.
                    if (!(data as OperationStatusData).IsRealTime) {
                        string key = (data as OperationStatusData).IsError
                                         ? "OperationFailed"
                                         : "OperationSucceeded";
                        MessageBox.Show(MultiLanguageBunble.GetString(key));
                    }
                    stationNameComboBox.Enabled = true;
                }
            });
        }

        /// <summary>
        /// Asks the controller each time it is read whether the selected station's serial port can
        /// be used.
        /// </summary>
        private bool PortAvailable {
            get { return controller.RequestTestSerialPort(stationNameComboBox.Text); }
        }

        private void readControllerButton_Click(object sender, EventArgs e) {
            if (!PortAvailable) {
                return;
            }
            // Locks the station choice until an OperationStatusData result arrives in UpdateView.
            SetStationNameComboBoxUnable();
            controller.RequestReadLedLoadConfig(stationNameComboBox.Text);
        }

        /// <summary>
        /// Checks run in this order: port, then empty fields, then ranges. Only when all pass is
        /// the write requested. The form passes itself, so the write can take its data from
        /// WriteOperationArray.
        /// </summary>
        private void writeControllerButton_Click(object sender, EventArgs e) {
            if (!PortAvailable) {
                return;
            }
            if(IsNullInput) {
                MessageBox.Show(MultiLanguageBunble.GetString("NullInput"));
                return;
            }
            if(!InputInRange()) {
                return;
            }
            SetStationNameComboBoxUnable();
            controller.RequestWriteLedLoadConfig(stationNameComboBox.Text, this);
        }

        /// <summary>
        /// Unregisters from the controller, and restarts the mediator only if this form paused it
        /// in the constructor.
        /// </summary>
        private void LedLoadConfigurationForm_FormClosed(object sender, FormClosedEventArgs e) {
            controller.RequestRemoveObserver(this); 
            if(pauseMonitor){
                mediator.ColleagueChanged("StartFromPause");
            }
        }

        private void exportSettingsButton_Click(object sender, EventArgs e) {
            // A cancelled dialog leaves FileName empty, so nothing is written.
            string filePath = GetFilePath<SaveFileDialog>();
            if (filePath == "" || filePath == null) return;
            if (File.Exists(filePath)) {
                File.Delete(filePath);
            }
            // The existing file was deleted above, so opening in append mode still starts an empty
            // file.
            StreamWriter writer = new StreamWriter(filePath, true);
            foreach (string value in SaveArray) {
                writer.WriteLine(value);
            }
            writer.Close();
            MessageBox.Show(MultiLanguageBunble.GetString("ExportDataSuccessfully"));
        }

        /// <summary>
        /// Expects the line layout that SaveArray writes: mode index, double-timing flag,
        /// under-voltage flag, then the 30 displayControl values. Any exception, such as a short
        /// file, an unparsable number or a mode index that is not a radio button, shows the failure
        /// message. Controls set before the exception keep their new values.
        /// </summary>
        private void importSettingsButton_Click(object sender, EventArgs e) {
            try{
                string filePath = GetFilePath<OpenFileDialog>();
                if (filePath == "" || filePath == null) return;
                List<string> settingsList = new List<string>();
                string fileLine;
                StreamReader reader = new StreamReader(filePath);
                while ((fileLine = reader.ReadLine()) != null) {
                    // Keeps only the text after the first ": ". A line without ": " gives IndexOf
                    // -1, so only its first character is dropped.
                    settingsList.Add(fileLine.Substring(fileLine.IndexOf(": ") + 2));
                }
                reader.Close();
                (controls[Convert.ToInt32(settingsList[0])] as RadioButton).Checked = true;
                // Any non-zero number checks the box. For example, "1" and "2" both mean checked.
                doubleTimingCheckBox.Checked = (Convert.ToInt32(settingsList[1]) == 0 ? false : true);
                batUnderVolCtrlCheckBox.Checked = (Convert.ToInt32(settingsList[2]) == 0 ? false : true);
                // Same three-part split as UpdateView, shifted by the three header lines. For
                // example, settingsList[19] goes to displayControl[16].
                for (int i = 0; i < 16; ++i) {
                    DisplayText.Set(displayControl[i], settingsList[i + 3]);
                }
                for (int i = 16; i < 26; ++i) {
                    ((NumericUpDown)displayControl[i]).Value = Convert.ToDecimal(settingsList[i + 3]);
                }
                for (int i = 26; i < 30; ++i) {
                    DisplayText.Set(displayControl[i], settingsList[i + 3]);
                }
                MessageBox.Show(MultiLanguageBunble.GetString("ImportSettingSuccessfully"));
                }catch { 
                    MessageBox.Show(MultiLanguageBunble.GetString("ImportSettingFailed"));
                }
        }

        private void batUnderVolCtrlCheckBox_CheckedChanged(object sender, EventArgs e) {
            batUnVoltPanel.Enabled = batUnderVolCtrlCheckBox.Checked;
        }
        
        /// <summary>
        /// Builds 33 "Tag: value" lines: the mode index, the double-timing flag, the under-voltage
        /// flag, then one line per displayControl entry.
        /// </summary>
        public string[] SaveArray {
            get {
                string[] valueArray = new string[displayControl.Length + 3];
                // Takes the first checked radio button among controls 0 to 5. For example, mode2
                // checked gives "CtrlMode: 4".
                for (int i = 0; i < 6; ++i) {
                    if ((controls[i] as RadioButton).Checked) {
                        valueArray[0] = "CtrlMode: " + i;
                        break;
                    }
                }
                valueArray[1] = "DoubleTiming: " + (doubleTimingCheckBox.Checked?"1":"0");
                valueArray[2] = "UnderVCtrl: " + (batUnderVolCtrlCheckBox.Checked ? "1" : "0");
                for (int i = 0; i < 16; ++i) {
                    valueArray[i + 3] = displayControl[i].Tag + ": " + displayControl[i].Text;
                }
                for (int i = 16; i < 26; ++i) {
                    valueArray[i + 3] = displayControl[i].Tag + ": " + ((NumericUpDown) displayControl[i]).Value;
                }
                for (int i = 26; i < 30; ++i) {
                    valueArray[i + 3] = displayControl[i].Tag + ": " + displayControl[i].Text;
                }
                // Entries 13 and 14 are displayControl 10 and 11, the night hour and night minute
                // pickers. They are rewritten with the picker's full Value in place of its Text,
                // which the "mm" format shows as minutes only.
                valueArray[13] = nightHourDateTimePicker.Tag + ": " + nightHourDateTimePicker.Value;
                valueArray[14] = nightMinuteDateTimePicker.Tag + ": " + nightMinuteDateTimePicker.Value;
                return valueArray;
            }
        }

        /// <summary>
        /// Shows a .txt file dialog starting in the current directory and returns the chosen path.
        /// The dialog's result is not checked, so the caller relies on an empty FileName to detect
        /// a cancel.
        /// </summary>
        private string GetFilePath<T>() where T : FileDialog, new() {
            T dialog = new T{ DefaultExt = "txt", Filter = "TxT File|*.txt", 
                InitialDirectory = Directory.GetCurrentDirectory() };
            dialog.ShowDialog();
            return dialog.FileName;
        }

        /// <summary>
        /// With no stations loaded the combo box is left enabled. Otherwise it stays disabled until
        /// UpdateView re-enables it.
        /// </summary>
        private void SetStationNameComboBoxUnable() {
            if (stationNameComboBox.Items.Count != 0) {
                stationNameComboBox.Enabled = false;
            }
        }

        // Ignore double clicks on the title bar
        protected override void WndProc(ref Message m) {
            // 0xA3 is WM_NCLBUTTONDBLCLK. Because it never reaches the base handler, a title-bar
            // double click does not maximize or restore the form.
            if (m.Msg != 0xA3) {
                base.WndProc(ref m);
            }
        }

        private void LimitInputEvent(object sender, KeyPressEventArgs e) {
            LimitInput.LimitInputNumber(e);
        }

        /// <summary>
        /// The LED rated current box gets the argument 2 from LimitInput.LimitInputAllowDot, and
        /// every other box wired to this handler gets 1.
        /// </summary>
        private void LimitInputEventAllowDot(object sender, KeyPressEventArgs e) {
            if (sender == ledRatedCurTextBox) {
                LimitInput.LimitInputAllowDot(sender, e, 2);
            } else {
                LimitInput.LimitInputAllowDot(sender, e, 1);
            }
        }

        /// <summary>
        /// True when the LED rated current is empty, or when light control is selected and any of
        /// displayControl 4 to 7 (the turn-on and turn-off voltage and delay) is empty. In mode1 or
        /// mode2 an empty light field passes this check and is caught later by InputInRange, where
        /// parsing it throws.
        /// </summary>
        private bool IsNullInput {
            get {
                if (ledRatedCurTextBox.Text == "") {
                    return true;
                }
                if (lightControlRadioButton.Checked) {
                    for(int i = 4; i < 8; ++ i) {
                        if(displayControl[i].Text == "") {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Requires the rated output current, which is filled only by a read, so a write before any
        /// read is refused. The LED rated current must be above 0 and no more than the rated
        /// current. For example, rated 10 with LED 12 gives the "must be smaller" message. Any
        /// parse failure shows InvalidInput.
        /// </summary>
        private bool InputInRange() {
            try {
                if (ratedCurrentTextBox.Text == "") {
                    MessageBox.Show(MultiLanguageBunble.GetString("ReadDeviceFirst"));
                    return false;
                }
                double ratedCurrent = Convert.ToDouble(ratedCurrentTextBox.Text);
                double ledRatedCur = Convert.ToDouble(ledRatedCurTextBox.Text);
                if (ledRatedCur <= 0 || ledRatedCur > ratedCurrent) {
                    if(ledRatedCur <= 0) {
                        MessageBox.Show(MultiLanguageBunble.GetString("ledRatedCur")
                            + MultiLanguageBunble.GetString("NotInRange"));
                    } else {
                        MessageBox.Show(MultiLanguageBunble.GetString("ledRatedCur")
                            + MultiLanguageBunble.GetString("MustSmaller")
                            + MultiLanguageBunble.GetString("RatedOutputCur"));
                    }
                    return false;
                }
                // The light fields are checked whenever their panel is enabled, which covers light
                // control, mode1 and mode2. For example, a turn-on delay of 120 exceeds
                // MaxValue[1] = 99 and is rejected.
                if (lightCtrlPanel.Enabled) {
                    for (int i = 0; i < 4; ++i) {
                        double value = Convert.ToDouble(displayControl[i + 4].Text);
                        if (value < MinValue[i] || value > MaxValue[i]) {
                            MessageBox.Show(MultiLanguageBunble.GetString(displayControl[i + 4].Tag.ToString())
                                + MultiLanguageBunble.GetString("NotInRange"));
                            return false;
                        }
                    }
                }
                return true;
            }catch {
                MessageBox.Show(MultiLanguageBunble.GetString("InvalidInput"));
                return false;
            }
        }

        /// <summary>
        /// Builds the 42 words sent to the controller. Word 4 holds the mode code: manual 0, light
        /// 1, mode2 2, timing 3, anything else (mode1) 4. Word 21 is the manual on/off flag, and
        /// word 20 is the double-timing flag, set only in timing mode. Every word not assigned
        /// stays 0.
        /// </summary>
        public ushort[] WriteOperationArray {
            get {
                ushort[] writeData = new ushort[42];
                // Words 0 to 3 are turn-on voltage, turn-on delay, turn-off voltage and turn-off
                // delay, in that order. An empty box sends 0.
                writeData[0] = (turnOnVoltTextBox.Text == "" ? (ushort)0 
                    : DataConverter.FloatToUshort((float)Convert.ToDouble(turnOnVoltTextBox.Text)));
                writeData[1] = (turnOnDelayTextBox.Text == "" ? (ushort)0 
                    : Convert.ToUInt16(turnOnDelayTextBox.Text));
                writeData[2] = (turnOffVoltTextBox.Text == "" ? (ushort)0
                    : DataConverter.FloatToUshort((float)Convert.ToDouble(turnOffVoltTextBox.Text)));
                writeData[3] = (turnOffDelayTextBox.Text == "" ? (ushort)0
                    : Convert.ToUInt16(turnOffDelayTextBox.Text));
                if (manuallyDefaultOnRadioButton.Checked) {
                    writeData[4] = 0x00;
                    writeData[21] = 0x01;
                } else if (manuallyDefaultOffRadioButton.Checked) {
                    writeData[4] = 0x00;
                    writeData[21] = 0x00;
                } else if (timingRadioButton.Checked) {
                    writeData[4] = 0x03;
                    writeData[20] = doubleTimingCheckBox.Checked ? (ushort)1 : (ushort)0;
                } else if (lightControlRadioButton.Checked) {
                    writeData[4] = 0x01;
                } else if (mode2RadioButton.Checked) {
                    writeData[4] = 0x02;
                } else {
                    writeData[4] = 0x04;
                }
                // Packs the mode2 period 1 and 2 times as [hour, minute] byte pairs.
                // NetworkBytesToHostUInt16 reads each pair big-endian, so 02:00 becomes 0x0200
                // (512). An empty picker text falls back to the current time.
                List<byte> periodBytes = new List<byte>();
                for (int i = 0; i < 2; ++i) {
                    DateTime time = displayControl[i + 8].Text == ""
                                        ? DateTime.Now
                                        : Convert.ToDateTime(displayControl[i + 8].Text);
                    periodBytes.AddRange(new byte[]{
                        (byte)time.Hour, (byte)time.Minute
                    });
                }
                ushort[] periodWords = ModbusUtility.NetworkBytesToHostUInt16(periodBytes.ToArray());
                writeData[5] = periodWords[0];
                writeData[6] = periodWords[1];
                // The night-hour picker keeps its hour count in the minute field (format "mm",
                // limited to minutes 3 to 24), so Minute is read from both pickers. For example,
                // the default 10 hours and 0 minutes give 0x0A00 (2560).
                writeData[19] = ModbusUtility.NetworkBytesToHostUInt16(new byte[]{
                        (byte)nightHourDateTimePicker.Value.Minute, (byte)nightMinuteDateTimePicker.Value.Minute
                })[0];
                writeData[22] = ModbusUtility.NetworkBytesToHostUInt16(new byte[]{
                        (byte)mode2Period3DateTimePicker.Value.Hour, (byte)mode2Period3DateTimePicker.Value.Minute
                })[0];
                // The four single- and double-timing times each take three words in second,
                // minute, hour order. Timer i = 0 fills words 7 to 9, and i = 3 fills words 16 to
                // 18.
                for (int i = 0; i < 4; ++i) {
                    DateTime time = displayControl[i].Text == "" 
                        ? DateTime.Now 
                        : Convert.ToDateTime(displayControl[i].Text);
                    writeData[7 + 3 * i] = (ushort)time.Second;
                    writeData[8 + 3 * i] = (ushort)time.Minute;
                    writeData[9 + 3 * i] = (ushort)time.Hour;
                }
                // Percentages are sent multiplied by 100. The mode2 period 1 to 3 percentages go
                // to words 23 to 25, so 50 % becomes 5000.
                for (int i = 20; i < 23; ++i) {
                    writeData[i + 3] = (ushort)(Convert.ToUInt16(((NumericUpDown)displayControl[i]).Value) * 100);
                }
                writeData[26] = batUnderVolCtrlCheckBox.Checked ? (ushort) 0xFFFF : (ushort) 0;
                writeData[27] = DataConverter.FloatToUshort((float)Convert.ToDouble(ledRatedCurTextBox.Text));
                writeData[28] = (ushort)(Convert.ToUInt16(manualNumericUpDown.Value) * 100);
                // The mode1 period times go to words 29 to 31, packed [hour, minute] like the
                // mode2 times. Unlike those, an empty text is not replaced by the current time.
                for (int i = 13;i < 16;++ i) {
                    DateTime time = Convert.ToDateTime(displayControl[i].Text);
                    writeData[i + 16] = ModbusUtility.NetworkBytesToHostUInt16(new byte[]{
                        (byte)time.Hour, (byte)time.Minute})[0];
                }
                // Words 32 to 34 hold the mode1 period percentages. Words 35 to 37, from the next
                // loop, hold the single-timing, double-timing and under-voltage percentages, each
                // multiplied by 100.
                for (int i = 17; i < 20; ++i) {
                    writeData[i + 15] = (ushort)(Convert.ToUInt16(((NumericUpDown)displayControl[i]).Value) * 100);
                }
                for(int i=23; i < 26; ++ i){
                    writeData[i+12] = (ushort)(Convert.ToUInt16(((NumericUpDown)displayControl[i]).Value) * 100);
                }
                // The rated values in words 38 to 41 come from the read-only boxes that a read
                // fills. Power takes two words from DataConverter.DoubleToUshorts.
                writeData[38] = DataConverter.FloatToUshort((float)Convert.ToDouble(ratedVoltageTextBox.Text));
                writeData[39] = DataConverter.FloatToUshort((float)Convert.ToDouble(ratedCurrentTextBox.Text));
                ushort[] dValue = DataConverter.DoubleToUshorts(Convert.ToDouble(ratedPowerTextBox.Text));
                writeData[40] = dValue[0];
                writeData[41] = dValue[1];
                return writeData;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LedLoadConfigurationForm));
            this.exportSettingsButton = new System.Windows.Forms.Button();
            this.importSettingsButton = new System.Windows.Forms.Button();
            this.controlModeGroupBox = new System.Windows.Forms.GroupBox();
            this.batUnVoltPanel = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.batUnVoltNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.unVoltCtrlWarningLabel = new System.Windows.Forms.Label();
            this.manualPanel = new System.Windows.Forms.Panel();
            this.manualNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.batUnderVolCtrlCheckBox = new System.Windows.Forms.CheckBox();
            this.mode1Panel = new System.Windows.Forms.Panel();
            this.mode1PictureBox = new System.Windows.Forms.PictureBox();
            this.mode1Period1DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.timingPeriod3Label = new System.Windows.Forms.Label();
            this.mode1Period3DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.mode1Period2DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.timingPeriod1Label = new System.Windows.Forms.Label();
            this.timingPeriod2Label = new System.Windows.Forms.Label();
            this.mode1Period1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.mode1Period2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mode1Period3NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.mode1RadioButton = new System.Windows.Forms.RadioButton();
            this.doubleTimingCheckBox = new System.Windows.Forms.CheckBox();
            this.ratedCurrentPercentageLabel = new System.Windows.Forms.Label();
            this.mode2Panel = new System.Windows.Forms.Panel();
            this.nightMinuteDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.nightHourDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.mode2PictureBox = new System.Windows.Forms.PictureBox();
            this.mode2Period3DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.timingPeriod3Label2 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mode2Period1DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.mode2Period3NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.nightTimeLabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.mode2Period2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mode2Period2DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.timingPeriod1Label2 = new System.Windows.Forms.Label();
            this.mode2Period1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.timingPeriod2Label2 = new System.Windows.Forms.Label();
            this.lightCtrlPanel = new System.Windows.Forms.Panel();
            this.turnOffVoltTextBox = new System.Windows.Forms.TextBox();
            this.turnOnDelayTextBox = new System.Windows.Forms.TextBox();
            this.lightControlOnVoltLabel = new System.Windows.Forms.Label();
            this.turnOffDelayTextBox = new System.Windows.Forms.TextBox();
            this.lightControlOffVoltLabel = new System.Windows.Forms.Label();
            this.turnOnVoltTextBox = new System.Windows.Forms.TextBox();
            this.delaylabel2 = new System.Windows.Forms.Label();
            this.delayLabel = new System.Windows.Forms.Label();
            this.doubleTimePanel = new System.Windows.Forms.Panel();
            this.doubleTimingNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.turnOffTime2DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.turnOnTime2Label = new System.Windows.Forms.Label();
            this.turnOffTime2Label = new System.Windows.Forms.Label();
            this.turnOnTime2DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.singleTimePanel = new System.Windows.Forms.Panel();
            this.singleTimingNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.turnOffTime1DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.turnOnTime1Label = new System.Windows.Forms.Label();
            this.turnOffTime1Label = new System.Windows.Forms.Label();
            this.turnOnTime1DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.timingRadioButton = new System.Windows.Forms.RadioButton();
            this.manuallyDefaultOnRadioButton = new System.Windows.Forms.RadioButton();
            this.manuallyDefaultOffRadioButton = new System.Windows.Forms.RadioButton();
            this.mode2RadioButton = new System.Windows.Forms.RadioButton();
            this.lightControlRadioButton = new System.Windows.Forms.RadioButton();
            this.writeControllerButton = new System.Windows.Forms.Button();
            this.readControllerButton = new System.Windows.Forms.Button();
            this.controllerIDLabel = new System.Windows.Forms.Label();
            this.stationNameLabel = new System.Windows.Forms.Label();
            this.controllerIDTextBox = new System.Windows.Forms.TextBox();
            this.stationNameComboBox = new System.Windows.Forms.ComboBox();
            this.ratedParaGroupBox = new System.Windows.Forms.GroupBox();
            this.ratedVoltageTextBox = new System.Windows.Forms.TextBox();
            this.ratedCurrentTextBox = new System.Windows.Forms.TextBox();
            this.ratedPowerTextBox = new System.Windows.Forms.TextBox();
            this.ratedVoltageLabel = new System.Windows.Forms.Label();
            this.ratedCurrentLabel = new System.Windows.Forms.Label();
            this.ratedPowerLabel = new System.Windows.Forms.Label();
            this.ratedParaConfigGroupBox = new System.Windows.Forms.GroupBox();
            this.ledRatedCurTextBox = new System.Windows.Forms.TextBox();
            this.ledRatedCurrentLabel = new System.Windows.Forms.Label();
            this.controlModeGroupBox.SuspendLayout();
            this.batUnVoltPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.batUnVoltNumericUpDown)).BeginInit();
            this.manualPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.manualNumericUpDown)).BeginInit();
            this.mode1Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mode1PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period1NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period3NumericUpDown)).BeginInit();
            this.mode2Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mode2PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period3NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period1NumericUpDown)).BeginInit();
            this.lightCtrlPanel.SuspendLayout();
            this.doubleTimePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubleTimingNumericUpDown)).BeginInit();
            this.singleTimePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.singleTimingNumericUpDown)).BeginInit();
            this.ratedParaGroupBox.SuspendLayout();
            this.ratedParaConfigGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // exportSettingsButton
            // 
            this.exportSettingsButton.Location = new System.Drawing.Point(358, 618);
            this.exportSettingsButton.Name = "exportSettingsButton";
            this.exportSettingsButton.Size = new System.Drawing.Size(115, 24);
            this.exportSettingsButton.TabIndex = 48;
            this.exportSettingsButton.Tag = "ExportSettings";
            this.exportSettingsButton.Text = "Export Settings";
            this.exportSettingsButton.UseVisualStyleBackColor = true;
            this.exportSettingsButton.Click += new System.EventHandler(this.exportSettingsButton_Click);
            // 
            // importSettingsButton
            // 
            this.importSettingsButton.Location = new System.Drawing.Point(490, 618);
            this.importSettingsButton.Name = "importSettingsButton";
            this.importSettingsButton.Size = new System.Drawing.Size(115, 24);
            this.importSettingsButton.TabIndex = 47;
            this.importSettingsButton.Tag = "ImportSettings";
            this.importSettingsButton.Text = "Import Settings";
            this.importSettingsButton.UseVisualStyleBackColor = true;
            this.importSettingsButton.Click += new System.EventHandler(this.importSettingsButton_Click);
            // 
            // controlModeGroupBox
            // 
            this.controlModeGroupBox.Controls.Add(this.batUnVoltPanel);
            this.controlModeGroupBox.Controls.Add(this.unVoltCtrlWarningLabel);
            this.controlModeGroupBox.Controls.Add(this.manualPanel);
            this.controlModeGroupBox.Controls.Add(this.batUnderVolCtrlCheckBox);
            this.controlModeGroupBox.Controls.Add(this.mode1Panel);
            this.controlModeGroupBox.Controls.Add(this.mode1RadioButton);
            this.controlModeGroupBox.Controls.Add(this.doubleTimingCheckBox);
            this.controlModeGroupBox.Controls.Add(this.ratedCurrentPercentageLabel);
            this.controlModeGroupBox.Controls.Add(this.mode2Panel);
            this.controlModeGroupBox.Controls.Add(this.lightCtrlPanel);
            this.controlModeGroupBox.Controls.Add(this.doubleTimePanel);
            this.controlModeGroupBox.Controls.Add(this.singleTimePanel);
            this.controlModeGroupBox.Controls.Add(this.timingRadioButton);
            this.controlModeGroupBox.Controls.Add(this.manuallyDefaultOnRadioButton);
            this.controlModeGroupBox.Controls.Add(this.manuallyDefaultOffRadioButton);
            this.controlModeGroupBox.Controls.Add(this.mode2RadioButton);
            this.controlModeGroupBox.Controls.Add(this.lightControlRadioButton);
            this.controlModeGroupBox.Location = new System.Drawing.Point(16, 123);
            this.controlModeGroupBox.Name = "controlModeGroupBox";
            this.controlModeGroupBox.Size = new System.Drawing.Size(680, 489);
            this.controlModeGroupBox.TabIndex = 46;
            this.controlModeGroupBox.TabStop = false;
            this.controlModeGroupBox.Tag = "LoadControlMode";
            this.controlModeGroupBox.Text = "Load Control Mode";
            // 
            // batUnVoltPanel
            // 
            this.batUnVoltPanel.Controls.Add(this.label11);
            this.batUnVoltPanel.Controls.Add(this.batUnVoltNumericUpDown);
            this.batUnVoltPanel.Enabled = false;
            this.batUnVoltPanel.Location = new System.Drawing.Point(545, 455);
            this.batUnVoltPanel.Name = "batUnVoltPanel";
            this.batUnVoltPanel.Size = new System.Drawing.Size(128, 28);
            this.batUnVoltPanel.TabIndex = 74;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(101, 4);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(11, 12);
            this.label11.TabIndex = 72;
            this.label11.Text = "%";
            // 
            // batUnVoltNumericUpDown
            // 
            this.batUnVoltNumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.batUnVoltNumericUpDown.Location = new System.Drawing.Point(40, 0);
            this.batUnVoltNumericUpDown.Name = "batUnVoltNumericUpDown";
            this.batUnVoltNumericUpDown.ReadOnly = true;
            this.batUnVoltNumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.batUnVoltNumericUpDown.TabIndex = 73;
            this.batUnVoltNumericUpDown.Tag = "BatUnVoltPer";
            this.batUnVoltNumericUpDown.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.batUnVoltNumericUpDown.ValueChanged += new System.EventHandler(this.batUnVoltNumericUpDown_ValueChanged);
            // 
            // unVoltCtrlWarningLabel
            // 
            this.unVoltCtrlWarningLabel.AutoSize = true;
            this.unVoltCtrlWarningLabel.Location = new System.Drawing.Point(13, 471);
            this.unVoltCtrlWarningLabel.Name = "unVoltCtrlWarningLabel";
            this.unVoltCtrlWarningLabel.Size = new System.Drawing.Size(341, 12);
            this.unVoltCtrlWarningLabel.TabIndex = 71;
            this.unVoltCtrlWarningLabel.Tag = "unVoltCtrlWarningLabel";
            this.unVoltCtrlWarningLabel.Text = "(Return to normal mode when recovery from under voltage)";
            // 
            // manualPanel
            // 
            this.manualPanel.Controls.Add(this.manualNumericUpDown);
            this.manualPanel.Controls.Add(this.label1);
            this.manualPanel.Location = new System.Drawing.Point(584, 46);
            this.manualPanel.Name = "manualPanel";
            this.manualPanel.Size = new System.Drawing.Size(90, 26);
            this.manualPanel.TabIndex = 70;
            // 
            // manualNumericUpDown
            // 
            this.manualNumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.manualNumericUpDown.Location = new System.Drawing.Point(1, 0);
            this.manualNumericUpDown.Name = "manualNumericUpDown";
            this.manualNumericUpDown.ReadOnly = true;
            this.manualNumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.manualNumericUpDown.TabIndex = 51;
            this.manualNumericUpDown.Tag = "ManualPer";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(61, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 43;
            this.label1.Text = "%";
            // 
            // batUnderVolCtrlCheckBox
            // 
            this.batUnderVolCtrlCheckBox.AutoSize = true;
            this.batUnderVolCtrlCheckBox.Location = new System.Drawing.Point(15, 452);
            this.batUnderVolCtrlCheckBox.Name = "batUnderVolCtrlCheckBox";
            this.batUnderVolCtrlCheckBox.Size = new System.Drawing.Size(198, 16);
            this.batUnderVolCtrlCheckBox.TabIndex = 68;
            this.batUnderVolCtrlCheckBox.Tag = "BatteryUnderVoltageControl";
            this.batUnderVolCtrlCheckBox.Text = "Battery Under Voltage Control";
            this.batUnderVolCtrlCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.batUnderVolCtrlCheckBox.UseVisualStyleBackColor = true;
            this.batUnderVolCtrlCheckBox.CheckedChanged += new System.EventHandler(this.batUnderVolCtrlCheckBox_CheckedChanged);
            // 
            // mode1Panel
            // 
            this.mode1Panel.Controls.Add(this.mode1PictureBox);
            this.mode1Panel.Controls.Add(this.mode1Period1DateTimePicker);
            this.mode1Panel.Controls.Add(this.timingPeriod3Label);
            this.mode1Panel.Controls.Add(this.mode1Period3DateTimePicker);
            this.mode1Panel.Controls.Add(this.mode1Period2DateTimePicker);
            this.mode1Panel.Controls.Add(this.timingPeriod1Label);
            this.mode1Panel.Controls.Add(this.timingPeriod2Label);
            this.mode1Panel.Controls.Add(this.mode1Period1NumericUpDown);
            this.mode1Panel.Controls.Add(this.label5);
            this.mode1Panel.Controls.Add(this.label7);
            this.mode1Panel.Controls.Add(this.mode1Period2NumericUpDown);
            this.mode1Panel.Controls.Add(this.mode1Period3NumericUpDown);
            this.mode1Panel.Controls.Add(this.label6);
            this.mode1Panel.Location = new System.Drawing.Point(128, 187);
            this.mode1Panel.Name = "mode1Panel";
            this.mode1Panel.Size = new System.Drawing.Size(546, 130);
            this.mode1Panel.TabIndex = 55;
            // 
            // mode1PictureBox
            // 
            this.mode1PictureBox.Image = ((System.Drawing.Image)(resources.GetObject("mode1PictureBox.Image")));
            this.mode1PictureBox.Location = new System.Drawing.Point(213, 0);
            this.mode1PictureBox.Name = "mode1PictureBox";
            this.mode1PictureBox.Size = new System.Drawing.Size(237, 127);
            this.mode1PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.mode1PictureBox.TabIndex = 62;
            this.mode1PictureBox.TabStop = false;
            // 
            // mode1Period1DateTimePicker
            // 
            this.mode1Period1DateTimePicker.CustomFormat = "HH:mm";
            this.mode1Period1DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode1Period1DateTimePicker.Location = new System.Drawing.Point(121, 1);
            this.mode1Period1DateTimePicker.Name = "mode1Period1DateTimePicker";
            this.mode1Period1DateTimePicker.ShowUpDown = true;
            this.mode1Period1DateTimePicker.Size = new System.Drawing.Size(82, 21);
            this.mode1Period1DateTimePicker.TabIndex = 35;
            this.mode1Period1DateTimePicker.Tag = "Mode1P1";
            this.mode1Period1DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // timingPeriod3Label
            // 
            this.timingPeriod3Label.AutoSize = true;
            this.timingPeriod3Label.Location = new System.Drawing.Point(4, 97);
            this.timingPeriod3Label.Name = "timingPeriod3Label";
            this.timingPeriod3Label.Size = new System.Drawing.Size(89, 12);
            this.timingPeriod3Label.TabIndex = 18;
            this.timingPeriod3Label.Tag = "TimingPeriod3";
            this.timingPeriod3Label.Text = "Timing Period3";
            // 
            // mode1Period3DateTimePicker
            // 
            this.mode1Period3DateTimePicker.CustomFormat = "HH:mm";
            this.mode1Period3DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode1Period3DateTimePicker.Location = new System.Drawing.Point(121, 93);
            this.mode1Period3DateTimePicker.Name = "mode1Period3DateTimePicker";
            this.mode1Period3DateTimePicker.ShowUpDown = true;
            this.mode1Period3DateTimePicker.Size = new System.Drawing.Size(82, 21);
            this.mode1Period3DateTimePicker.TabIndex = 32;
            this.mode1Period3DateTimePicker.Tag = "Mode1P3";
            this.mode1Period3DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // mode1Period2DateTimePicker
            // 
            this.mode1Period2DateTimePicker.CustomFormat = "HH:mm";
            this.mode1Period2DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode1Period2DateTimePicker.Location = new System.Drawing.Point(121, 47);
            this.mode1Period2DateTimePicker.Name = "mode1Period2DateTimePicker";
            this.mode1Period2DateTimePicker.ShowUpDown = true;
            this.mode1Period2DateTimePicker.Size = new System.Drawing.Size(82, 21);
            this.mode1Period2DateTimePicker.TabIndex = 36;
            this.mode1Period2DateTimePicker.Tag = "Mode1P2";
            this.mode1Period2DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // timingPeriod1Label
            // 
            this.timingPeriod1Label.AutoSize = true;
            this.timingPeriod1Label.Location = new System.Drawing.Point(3, 5);
            this.timingPeriod1Label.Name = "timingPeriod1Label";
            this.timingPeriod1Label.Size = new System.Drawing.Size(89, 12);
            this.timingPeriod1Label.TabIndex = 33;
            this.timingPeriod1Label.Tag = "TimingPeriod1";
            this.timingPeriod1Label.Text = "Timing Period1";
            // 
            // timingPeriod2Label
            // 
            this.timingPeriod2Label.AutoSize = true;
            this.timingPeriod2Label.Location = new System.Drawing.Point(3, 51);
            this.timingPeriod2Label.Name = "timingPeriod2Label";
            this.timingPeriod2Label.Size = new System.Drawing.Size(89, 12);
            this.timingPeriod2Label.TabIndex = 34;
            this.timingPeriod2Label.Tag = "TimingPeriod2";
            this.timingPeriod2Label.Text = "Timing Period2";
            // 
            // mode1Period1NumericUpDown
            // 
            this.mode1Period1NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.mode1Period1NumericUpDown.Location = new System.Drawing.Point(456, 0);
            this.mode1Period1NumericUpDown.Name = "mode1Period1NumericUpDown";
            this.mode1Period1NumericUpDown.ReadOnly = true;
            this.mode1Period1NumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.mode1Period1NumericUpDown.TabIndex = 57;
            this.mode1Period1NumericUpDown.Tag = "Mode1Per1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(517, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 56;
            this.label5.Text = "%";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(517, 96);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(11, 12);
            this.label7.TabIndex = 60;
            this.label7.Text = "%";
            // 
            // mode1Period2NumericUpDown
            // 
            this.mode1Period2NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.mode1Period2NumericUpDown.Location = new System.Drawing.Point(456, 46);
            this.mode1Period2NumericUpDown.Name = "mode1Period2NumericUpDown";
            this.mode1Period2NumericUpDown.ReadOnly = true;
            this.mode1Period2NumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.mode1Period2NumericUpDown.TabIndex = 59;
            this.mode1Period2NumericUpDown.Tag = "Mode1Per2";
            // 
            // mode1Period3NumericUpDown
            // 
            this.mode1Period3NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.mode1Period3NumericUpDown.Location = new System.Drawing.Point(456, 92);
            this.mode1Period3NumericUpDown.Name = "mode1Period3NumericUpDown";
            this.mode1Period3NumericUpDown.ReadOnly = true;
            this.mode1Period3NumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.mode1Period3NumericUpDown.TabIndex = 61;
            this.mode1Period3NumericUpDown.Tag = "Mode1Per3";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(517, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 58;
            this.label6.Text = "%";
            // 
            // mode1RadioButton
            // 
            this.mode1RadioButton.Location = new System.Drawing.Point(15, 187);
            this.mode1RadioButton.Name = "mode1RadioButton";
            this.mode1RadioButton.Size = new System.Drawing.Size(101, 28);
            this.mode1RadioButton.TabIndex = 54;
            this.mode1RadioButton.TabStop = true;
            this.mode1RadioButton.Tag = "Light+TimingMode1";
            this.mode1RadioButton.Text = "Light + Timing Mode1";
            this.mode1RadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mode1RadioButton.UseVisualStyleBackColor = true;
            this.mode1RadioButton.CheckedChanged += new System.EventHandler(this.RadioButtonCheckChangedEvent);
            // 
            // doubleTimingCheckBox
            // 
            this.doubleTimingCheckBox.AutoSize = true;
            this.doubleTimingCheckBox.Location = new System.Drawing.Point(107, 105);
            this.doubleTimingCheckBox.Name = "doubleTimingCheckBox";
            this.doubleTimingCheckBox.Size = new System.Drawing.Size(15, 14);
            this.doubleTimingCheckBox.TabIndex = 53;
            this.doubleTimingCheckBox.Tag = "";
            this.doubleTimingCheckBox.UseVisualStyleBackColor = true;
            this.doubleTimingCheckBox.CheckedChanged += new System.EventHandler(this.RadioButtonCheckChangedEvent);
            // 
            // ratedCurrentPercentageLabel
            // 
            this.ratedCurrentPercentageLabel.Location = new System.Drawing.Point(562, 13);
            this.ratedCurrentPercentageLabel.Name = "ratedCurrentPercentageLabel";
            this.ratedCurrentPercentageLabel.Size = new System.Drawing.Size(112, 30);
            this.ratedCurrentPercentageLabel.TabIndex = 52;
            this.ratedCurrentPercentageLabel.Tag = "LEDRatedCurrentPercentage";
            this.ratedCurrentPercentageLabel.Text = "LED Rated Current Percentage";
            this.ratedCurrentPercentageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mode2Panel
            // 
            this.mode2Panel.Controls.Add(this.nightMinuteDateTimePicker);
            this.mode2Panel.Controls.Add(this.nightHourDateTimePicker);
            this.mode2Panel.Controls.Add(this.label10);
            this.mode2Panel.Controls.Add(this.mode2PictureBox);
            this.mode2Panel.Controls.Add(this.mode2Period3DateTimePicker);
            this.mode2Panel.Controls.Add(this.timingPeriod3Label2);
            this.mode2Panel.Controls.Add(this.label2);
            this.mode2Panel.Controls.Add(this.mode2Period1DateTimePicker);
            this.mode2Panel.Controls.Add(this.mode2Period3NumericUpDown);
            this.mode2Panel.Controls.Add(this.nightTimeLabel);
            this.mode2Panel.Controls.Add(this.label3);
            this.mode2Panel.Controls.Add(this.mode2Period2NumericUpDown);
            this.mode2Panel.Controls.Add(this.mode2Period2DateTimePicker);
            this.mode2Panel.Controls.Add(this.label4);
            this.mode2Panel.Controls.Add(this.timingPeriod1Label2);
            this.mode2Panel.Controls.Add(this.mode2Period1NumericUpDown);
            this.mode2Panel.Controls.Add(this.timingPeriod2Label2);
            this.mode2Panel.Location = new System.Drawing.Point(128, 320);
            this.mode2Panel.Name = "mode2Panel";
            this.mode2Panel.Size = new System.Drawing.Size(546, 128);
            this.mode2Panel.TabIndex = 40;
            // 
            // nightMinuteDateTimePicker
            // 
            this.nightMinuteDateTimePicker.CustomFormat = "mm";
            this.nightMinuteDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.nightMinuteDateTimePicker.Location = new System.Drawing.Point(166, 96);
            this.nightMinuteDateTimePicker.MaxDate = new System.DateTime(5999, 1, 1, 0, 0, 0, 0);
            this.nightMinuteDateTimePicker.Name = "nightMinuteDateTimePicker";
            this.nightMinuteDateTimePicker.ShowUpDown = true;
            this.nightMinuteDateTimePicker.Size = new System.Drawing.Size(37, 21);
            this.nightMinuteDateTimePicker.TabIndex = 71;
            this.nightMinuteDateTimePicker.Tag = "NightMinute";
            this.nightMinuteDateTimePicker.Value = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            // 
            // nightHourDateTimePicker
            // 
            this.nightHourDateTimePicker.CustomFormat = "mm";
            this.nightHourDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.nightHourDateTimePicker.Location = new System.Drawing.Point(121, 96);
            this.nightHourDateTimePicker.MaxDate = new System.DateTime(2000, 1, 1, 0, 24, 0, 0);
            this.nightHourDateTimePicker.MinDate = new System.DateTime(2000, 1, 1, 0, 3, 0, 0);
            this.nightHourDateTimePicker.Name = "nightHourDateTimePicker";
            this.nightHourDateTimePicker.ShowUpDown = true;
            this.nightHourDateTimePicker.Size = new System.Drawing.Size(37, 21);
            this.nightHourDateTimePicker.TabIndex = 70;
            this.nightHourDateTimePicker.Tag = "NightHour";
            this.nightHourDateTimePicker.Value = new System.DateTime(2000, 1, 1, 0, 10, 0, 0);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(155, 101);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 12);
            this.label10.TabIndex = 69;
            this.label10.Text = "：";
            // 
            // mode2PictureBox
            // 
            this.mode2PictureBox.Image = global::SolarStationMonitor.Properties.Resources.mode21_EN_US;
            this.mode2PictureBox.Location = new System.Drawing.Point(213, 0);
            this.mode2PictureBox.Name = "mode2PictureBox";
            this.mode2PictureBox.Size = new System.Drawing.Size(237, 127);
            this.mode2PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.mode2PictureBox.TabIndex = 68;
            this.mode2PictureBox.TabStop = false;
            // 
            // mode2Period3DateTimePicker
            // 
            this.mode2Period3DateTimePicker.CustomFormat = "HH:mm";
            this.mode2Period3DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode2Period3DateTimePicker.Location = new System.Drawing.Point(121, 65);
            this.mode2Period3DateTimePicker.Name = "mode2Period3DateTimePicker";
            this.mode2Period3DateTimePicker.ShowUpDown = true;
            this.mode2Period3DateTimePicker.Size = new System.Drawing.Size(82, 21);
            this.mode2Period3DateTimePicker.TabIndex = 38;
            this.mode2Period3DateTimePicker.Tag = "Mode2P3";
            this.mode2Period3DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // timingPeriod3Label2
            // 
            this.timingPeriod3Label2.AutoSize = true;
            this.timingPeriod3Label2.Location = new System.Drawing.Point(3, 70);
            this.timingPeriod3Label2.Name = "timingPeriod3Label2";
            this.timingPeriod3Label2.Size = new System.Drawing.Size(89, 12);
            this.timingPeriod3Label2.TabIndex = 37;
            this.timingPeriod3Label2.Tag = "TimingPeriod3";
            this.timingPeriod3Label2.Text = "Timing Period3";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(517, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 66;
            this.label2.Text = "%";
            // 
            // mode2Period1DateTimePicker
            // 
            this.mode2Period1DateTimePicker.CustomFormat = "HH:mm";
            this.mode2Period1DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode2Period1DateTimePicker.Location = new System.Drawing.Point(121, 0);
            this.mode2Period1DateTimePicker.Name = "mode2Period1DateTimePicker";
            this.mode2Period1DateTimePicker.ShowUpDown = true;
            this.mode2Period1DateTimePicker.Size = new System.Drawing.Size(82, 21);
            this.mode2Period1DateTimePicker.TabIndex = 35;
            this.mode2Period1DateTimePicker.Tag = "Mode2P1";
            this.mode2Period1DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // mode2Period3NumericUpDown
            // 
            this.mode2Period3NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.mode2Period3NumericUpDown.Location = new System.Drawing.Point(456, 66);
            this.mode2Period3NumericUpDown.Name = "mode2Period3NumericUpDown";
            this.mode2Period3NumericUpDown.ReadOnly = true;
            this.mode2Period3NumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.mode2Period3NumericUpDown.TabIndex = 67;
            this.mode2Period3NumericUpDown.Tag = "Mode2Per3";
            // 
            // nightTimeLabel
            // 
            this.nightTimeLabel.AutoSize = true;
            this.nightTimeLabel.Location = new System.Drawing.Point(4, 101);
            this.nightTimeLabel.Name = "nightTimeLabel";
            this.nightTimeLabel.Size = new System.Drawing.Size(83, 12);
            this.nightTimeLabel.TabIndex = 18;
            this.nightTimeLabel.Tag = "NightTime";
            this.nightTimeLabel.Text = "Night Time(h)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(517, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 64;
            this.label3.Text = "%";
            // 
            // mode2Period2NumericUpDown
            // 
            this.mode2Period2NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.mode2Period2NumericUpDown.Location = new System.Drawing.Point(456, 33);
            this.mode2Period2NumericUpDown.Name = "mode2Period2NumericUpDown";
            this.mode2Period2NumericUpDown.ReadOnly = true;
            this.mode2Period2NumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.mode2Period2NumericUpDown.TabIndex = 65;
            this.mode2Period2NumericUpDown.Tag = "Mode2Per2";
            // 
            // mode2Period2DateTimePicker
            // 
            this.mode2Period2DateTimePicker.CustomFormat = "HH:mm";
            this.mode2Period2DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode2Period2DateTimePicker.Location = new System.Drawing.Point(121, 32);
            this.mode2Period2DateTimePicker.Name = "mode2Period2DateTimePicker";
            this.mode2Period2DateTimePicker.ShowUpDown = true;
            this.mode2Period2DateTimePicker.Size = new System.Drawing.Size(82, 21);
            this.mode2Period2DateTimePicker.TabIndex = 36;
            this.mode2Period2DateTimePicker.Tag = "Mode2P2";
            this.mode2Period2DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(517, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 62;
            this.label4.Text = "%";
            // 
            // timingPeriod1Label2
            // 
            this.timingPeriod1Label2.AutoSize = true;
            this.timingPeriod1Label2.Location = new System.Drawing.Point(3, 5);
            this.timingPeriod1Label2.Name = "timingPeriod1Label2";
            this.timingPeriod1Label2.Size = new System.Drawing.Size(89, 12);
            this.timingPeriod1Label2.TabIndex = 33;
            this.timingPeriod1Label2.Tag = "TimingPeriod1";
            this.timingPeriod1Label2.Text = "Timing Period1";
            // 
            // mode2Period1NumericUpDown
            // 
            this.mode2Period1NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.mode2Period1NumericUpDown.Location = new System.Drawing.Point(456, 1);
            this.mode2Period1NumericUpDown.Name = "mode2Period1NumericUpDown";
            this.mode2Period1NumericUpDown.ReadOnly = true;
            this.mode2Period1NumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.mode2Period1NumericUpDown.TabIndex = 63;
            this.mode2Period1NumericUpDown.Tag = "Mode2Per1";
            // 
            // timingPeriod2Label2
            // 
            this.timingPeriod2Label2.AutoSize = true;
            this.timingPeriod2Label2.Location = new System.Drawing.Point(3, 37);
            this.timingPeriod2Label2.Name = "timingPeriod2Label2";
            this.timingPeriod2Label2.Size = new System.Drawing.Size(89, 12);
            this.timingPeriod2Label2.TabIndex = 34;
            this.timingPeriod2Label2.Tag = "TimingPeriod2";
            this.timingPeriod2Label2.Text = "Timing Period2";
            // 
            // lightCtrlPanel
            // 
            this.lightCtrlPanel.Controls.Add(this.turnOffVoltTextBox);
            this.lightCtrlPanel.Controls.Add(this.turnOnDelayTextBox);
            this.lightCtrlPanel.Controls.Add(this.lightControlOnVoltLabel);
            this.lightCtrlPanel.Controls.Add(this.turnOffDelayTextBox);
            this.lightCtrlPanel.Controls.Add(this.lightControlOffVoltLabel);
            this.lightCtrlPanel.Controls.Add(this.turnOnVoltTextBox);
            this.lightCtrlPanel.Controls.Add(this.delaylabel2);
            this.lightCtrlPanel.Controls.Add(this.delayLabel);
            this.lightCtrlPanel.Location = new System.Drawing.Point(128, 131);
            this.lightCtrlPanel.Name = "lightCtrlPanel";
            this.lightCtrlPanel.Size = new System.Drawing.Size(433, 50);
            this.lightCtrlPanel.TabIndex = 21;
            // 
            // turnOffVoltTextBox
            // 
            this.turnOffVoltTextBox.Location = new System.Drawing.Point(121, 28);
            this.turnOffVoltTextBox.Name = "turnOffVoltTextBox";
            this.turnOffVoltTextBox.Size = new System.Drawing.Size(82, 21);
            this.turnOffVoltTextBox.TabIndex = 28;
            this.turnOffVoltTextBox.Tag = "TurnOffV";
            this.turnOffVoltTextBox.Text = "6.00";
            this.turnOffVoltTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEventAllowDot);

            // 
            // turnOnDelayTextBox
            // 
            this.turnOnDelayTextBox.Location = new System.Drawing.Point(342, 0);
            this.turnOnDelayTextBox.Name = "turnOnDelayTextBox";
            this.turnOnDelayTextBox.Size = new System.Drawing.Size(77, 21);
            this.turnOnDelayTextBox.TabIndex = 21;
            this.turnOnDelayTextBox.Tag = "TurnOnDelay";
            this.turnOnDelayTextBox.Text = "10";
            this.turnOnDelayTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEvent);
            // 
            // lightControlOnVoltLabel
            // 
            this.lightControlOnVoltLabel.AutoSize = true;
            this.lightControlOnVoltLabel.Location = new System.Drawing.Point(3, 6);
            this.lightControlOnVoltLabel.Name = "lightControlOnVoltLabel";
            this.lightControlOnVoltLabel.Size = new System.Drawing.Size(113, 12);
            this.lightControlOnVoltLabel.TabIndex = 16;
            this.lightControlOnVoltLabel.Tag = "Turn-OnVoltage";
            this.lightControlOnVoltLabel.Text = "Turn-On Voltage(V)";
            // 
            // turnOffDelayTextBox
            // 
            this.turnOffDelayTextBox.Location = new System.Drawing.Point(342, 27);
            this.turnOffDelayTextBox.Name = "turnOffDelayTextBox";
            this.turnOffDelayTextBox.Size = new System.Drawing.Size(77, 21);
            this.turnOffDelayTextBox.TabIndex = 39;
            this.turnOffDelayTextBox.Tag = "TurnOffDelay";
            this.turnOffDelayTextBox.Text = "10";
            this.turnOffDelayTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEvent);
            // 
            // lightControlOffVoltLabel
            // 
            this.lightControlOffVoltLabel.Location = new System.Drawing.Point(3, 31);
            this.lightControlOffVoltLabel.Name = "lightControlOffVoltLabel";
            this.lightControlOffVoltLabel.Size = new System.Drawing.Size(119, 12);
            this.lightControlOffVoltLabel.TabIndex = 19;
            this.lightControlOffVoltLabel.Tag = "Turn-OffVoltage";
            this.lightControlOffVoltLabel.Text = "Turn-Off Voltage(V)";

            // 
            // turnOnVoltTextBox
            // 
            this.turnOnVoltTextBox.Location = new System.Drawing.Point(121, 1);
            this.turnOnVoltTextBox.Name = "turnOnVoltTextBox";
            this.turnOnVoltTextBox.Size = new System.Drawing.Size(82, 21);
            this.turnOnVoltTextBox.TabIndex = 27;
            this.turnOnVoltTextBox.Tag = "TurnOnV";
            this.turnOnVoltTextBox.Text = "5.00";
            this.turnOnVoltTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEventAllowDot);
            // 
            // delaylabel2
            // 
            this.delaylabel2.AutoSize = true;
            this.delaylabel2.Location = new System.Drawing.Point(233, 30);
            this.delaylabel2.Name = "delaylabel2";
            this.delaylabel2.Size = new System.Drawing.Size(53, 12);
            this.delaylabel2.TabIndex = 38;
            this.delaylabel2.Tag = "Delay";
            this.delaylabel2.Text = "Delay(m)";
            // 
            // delayLabel
            // 
            this.delayLabel.AutoSize = true;
            this.delayLabel.Location = new System.Drawing.Point(233, 5);
            this.delayLabel.Name = "delayLabel";
            this.delayLabel.Size = new System.Drawing.Size(53, 12);
            this.delayLabel.TabIndex = 37;
            this.delayLabel.Tag = "Delay";
            this.delayLabel.Text = "Delay(m)";
            // 
            // doubleTimePanel
            // 
            this.doubleTimePanel.Controls.Add(this.doubleTimingNumericUpDown);
            this.doubleTimePanel.Controls.Add(this.label9);
            this.doubleTimePanel.Controls.Add(this.turnOffTime2DateTimePicker);
            this.doubleTimePanel.Controls.Add(this.turnOnTime2Label);
            this.doubleTimePanel.Controls.Add(this.turnOffTime2Label);
            this.doubleTimePanel.Controls.Add(this.turnOnTime2DateTimePicker);
            this.doubleTimePanel.Location = new System.Drawing.Point(128, 100);
            this.doubleTimePanel.Name = "doubleTimePanel";
            this.doubleTimePanel.Size = new System.Drawing.Size(546, 25);
            this.doubleTimePanel.TabIndex = 21;
            // 
            // doubleTimingNumericUpDown
            // 
            this.doubleTimingNumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.doubleTimingNumericUpDown.Location = new System.Drawing.Point(456, 1);
            this.doubleTimingNumericUpDown.Name = "doubleTimingNumericUpDown";
            this.doubleTimingNumericUpDown.ReadOnly = true;
            this.doubleTimingNumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.doubleTimingNumericUpDown.TabIndex = 59;
            this.doubleTimingNumericUpDown.Tag = "DoubleTimingPer";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(517, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 12);
            this.label9.TabIndex = 58;
            this.label9.Text = "%";
            // 
            // turnOffTime2DateTimePicker
            // 
            this.turnOffTime2DateTimePicker.CustomFormat = "HH:mm:ss";
            this.turnOffTime2DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOffTime2DateTimePicker.Location = new System.Drawing.Point(342, 1);
            this.turnOffTime2DateTimePicker.Name = "turnOffTime2DateTimePicker";
            this.turnOffTime2DateTimePicker.ShowUpDown = true;
            this.turnOffTime2DateTimePicker.Size = new System.Drawing.Size(77, 21);
            this.turnOffTime2DateTimePicker.TabIndex = 26;
            this.turnOffTime2DateTimePicker.Tag = "TurnOffT2";
            // 
            // turnOnTime2Label
            // 
            this.turnOnTime2Label.AutoSize = true;
            this.turnOnTime2Label.Location = new System.Drawing.Point(4, 5);
            this.turnOnTime2Label.Name = "turnOnTime2Label";
            this.turnOnTime2Label.Size = new System.Drawing.Size(83, 12);
            this.turnOnTime2Label.TabIndex = 12;
            this.turnOnTime2Label.Tag = "Turn-OnTime2";
            this.turnOnTime2Label.Text = "Turn-On Time2";
            // 
            // turnOffTime2Label
            // 
            this.turnOffTime2Label.AutoSize = true;
            this.turnOffTime2Label.Location = new System.Drawing.Point(233, 5);
            this.turnOffTime2Label.Name = "turnOffTime2Label";
            this.turnOffTime2Label.Size = new System.Drawing.Size(89, 12);
            this.turnOffTime2Label.TabIndex = 15;
            this.turnOffTime2Label.Tag = "Turn-OffTime2";
            this.turnOffTime2Label.Text = "Turn-Off Time2";
            // 
            // turnOnTime2DateTimePicker
            // 
            this.turnOnTime2DateTimePicker.CustomFormat = "HH:mm:ss";
            this.turnOnTime2DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOnTime2DateTimePicker.Location = new System.Drawing.Point(121, 1);
            this.turnOnTime2DateTimePicker.Name = "turnOnTime2DateTimePicker";
            this.turnOnTime2DateTimePicker.ShowUpDown = true;
            this.turnOnTime2DateTimePicker.Size = new System.Drawing.Size(82, 21);
            this.turnOnTime2DateTimePicker.TabIndex = 25;
            this.turnOnTime2DateTimePicker.Tag = "TurnOnT2";
            // 
            // singleTimePanel
            // 
            this.singleTimePanel.Controls.Add(this.singleTimingNumericUpDown);
            this.singleTimePanel.Controls.Add(this.label8);
            this.singleTimePanel.Controls.Add(this.turnOffTime1DateTimePicker);
            this.singleTimePanel.Controls.Add(this.turnOnTime1Label);
            this.singleTimePanel.Controls.Add(this.turnOffTime1Label);
            this.singleTimePanel.Controls.Add(this.turnOnTime1DateTimePicker);
            this.singleTimePanel.Location = new System.Drawing.Point(128, 71);
            this.singleTimePanel.Name = "singleTimePanel";
            this.singleTimePanel.Size = new System.Drawing.Size(546, 25);
            this.singleTimePanel.TabIndex = 21;
            // 
            // singleTimingNumericUpDown
            // 
            this.singleTimingNumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.singleTimingNumericUpDown.Location = new System.Drawing.Point(456, 2);
            this.singleTimingNumericUpDown.Name = "singleTimingNumericUpDown";
            this.singleTimingNumericUpDown.ReadOnly = true;
            this.singleTimingNumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.singleTimingNumericUpDown.TabIndex = 59;
            this.singleTimingNumericUpDown.Tag = "SingleTimingPer";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(517, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(11, 12);
            this.label8.TabIndex = 58;
            this.label8.Text = "%";
            // 
            // turnOffTime1DateTimePicker
            // 
            this.turnOffTime1DateTimePicker.CustomFormat = "HH:mm:ss";
            this.turnOffTime1DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOffTime1DateTimePicker.Location = new System.Drawing.Point(342, 2);
            this.turnOffTime1DateTimePicker.Name = "turnOffTime1DateTimePicker";
            this.turnOffTime1DateTimePicker.ShowUpDown = true;
            this.turnOffTime1DateTimePicker.Size = new System.Drawing.Size(77, 21);
            this.turnOffTime1DateTimePicker.TabIndex = 24;
            this.turnOffTime1DateTimePicker.Tag = "TurnOffT1";
            // 
            // turnOnTime1Label
            // 
            this.turnOnTime1Label.AutoSize = true;
            this.turnOnTime1Label.Location = new System.Drawing.Point(4, 6);
            this.turnOnTime1Label.Name = "turnOnTime1Label";
            this.turnOnTime1Label.Size = new System.Drawing.Size(83, 12);
            this.turnOnTime1Label.TabIndex = 11;
            this.turnOnTime1Label.Tag = "Turn-OnTime1";
            this.turnOnTime1Label.Text = "Turn-On Time1";
            // 
            // turnOffTime1Label
            // 
            this.turnOffTime1Label.AutoSize = true;
            this.turnOffTime1Label.Location = new System.Drawing.Point(233, 6);
            this.turnOffTime1Label.Name = "turnOffTime1Label";
            this.turnOffTime1Label.Size = new System.Drawing.Size(89, 12);
            this.turnOffTime1Label.TabIndex = 14;
            this.turnOffTime1Label.Tag = "Turn-OffTime1";
            this.turnOffTime1Label.Text = "Turn-Off Time1";
            // 
            // turnOnTime1DateTimePicker
            // 
            this.turnOnTime1DateTimePicker.CustomFormat = "HH:mm:ss";
            this.turnOnTime1DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOnTime1DateTimePicker.Location = new System.Drawing.Point(121, 2);
            this.turnOnTime1DateTimePicker.Name = "turnOnTime1DateTimePicker";
            this.turnOnTime1DateTimePicker.ShowUpDown = true;
            this.turnOnTime1DateTimePicker.Size = new System.Drawing.Size(82, 21);
            this.turnOnTime1DateTimePicker.TabIndex = 23;
            this.turnOnTime1DateTimePicker.Tag = "TurnOnT1";
            // 
            // timingRadioButton
            // 
            this.timingRadioButton.AutoSize = true;
            this.timingRadioButton.Location = new System.Drawing.Point(15, 77);
            this.timingRadioButton.Name = "timingRadioButton";
            this.timingRadioButton.Size = new System.Drawing.Size(107, 16);
            this.timingRadioButton.TabIndex = 6;
            this.timingRadioButton.TabStop = true;
            this.timingRadioButton.Tag = "TimingControl";
            this.timingRadioButton.Text = "Timing Control";
            this.timingRadioButton.UseVisualStyleBackColor = true;
            this.timingRadioButton.CheckedChanged += new System.EventHandler(this.RadioButtonCheckChangedEvent);
            // 
            // manuallyDefaultOnRadioButton
            // 
            this.manuallyDefaultOnRadioButton.AutoSize = true;
            this.manuallyDefaultOnRadioButton.Location = new System.Drawing.Point(15, 46);
            this.manuallyDefaultOnRadioButton.Name = "manuallyDefaultOnRadioButton";
            this.manuallyDefaultOnRadioButton.Size = new System.Drawing.Size(155, 16);
            this.manuallyDefaultOnRadioButton.TabIndex = 4;
            this.manuallyDefaultOnRadioButton.TabStop = true;
            this.manuallyDefaultOnRadioButton.Tag = "ManuallyOnByDefault";
            this.manuallyDefaultOnRadioButton.Text = "Manually On By Default";
            this.manuallyDefaultOnRadioButton.UseVisualStyleBackColor = true;
            this.manuallyDefaultOnRadioButton.CheckedChanged += new System.EventHandler(this.RadioButtonCheckChangedEvent);
            // 
            // manuallyDefaultOffRadioButton
            // 
            this.manuallyDefaultOffRadioButton.AutoSize = true;
            this.manuallyDefaultOffRadioButton.Location = new System.Drawing.Point(260, 46);
            this.manuallyDefaultOffRadioButton.Name = "manuallyDefaultOffRadioButton";
            this.manuallyDefaultOffRadioButton.Size = new System.Drawing.Size(161, 16);
            this.manuallyDefaultOffRadioButton.TabIndex = 5;
            this.manuallyDefaultOffRadioButton.TabStop = true;
            this.manuallyDefaultOffRadioButton.Tag = "ManuallyOffByDefault";
            this.manuallyDefaultOffRadioButton.Text = "Manually Off By Default";
            this.manuallyDefaultOffRadioButton.UseVisualStyleBackColor = true;
            this.manuallyDefaultOffRadioButton.CheckedChanged += new System.EventHandler(this.RadioButtonCheckChangedEvent);
            // 
            // mode2RadioButton
            // 
            this.mode2RadioButton.Location = new System.Drawing.Point(15, 321);
            this.mode2RadioButton.Name = "mode2RadioButton";
            this.mode2RadioButton.Size = new System.Drawing.Size(101, 28);
            this.mode2RadioButton.TabIndex = 9;
            this.mode2RadioButton.TabStop = true;
            this.mode2RadioButton.Tag = "Light+TimingMode2";
            this.mode2RadioButton.Text = "Light + Timing Mode2";
            this.mode2RadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mode2RadioButton.UseVisualStyleBackColor = true;
            this.mode2RadioButton.CheckedChanged += new System.EventHandler(this.RadioButtonCheckChangedEvent);
            // 
            // lightControlRadioButton
            // 
            this.lightControlRadioButton.AutoSize = true;
            this.lightControlRadioButton.Location = new System.Drawing.Point(15, 134);
            this.lightControlRadioButton.Name = "lightControlRadioButton";
            this.lightControlRadioButton.Size = new System.Drawing.Size(101, 16);
            this.lightControlRadioButton.TabIndex = 8;
            this.lightControlRadioButton.TabStop = true;
            this.lightControlRadioButton.Tag = "LightControl";
            this.lightControlRadioButton.Text = "Light Control";
            this.lightControlRadioButton.UseVisualStyleBackColor = true;
            this.lightControlRadioButton.CheckedChanged += new System.EventHandler(this.RadioButtonCheckChangedEvent);
            // 
            // writeControllerButton
            // 
            this.writeControllerButton.Location = new System.Drawing.Point(224, 619);
            this.writeControllerButton.Name = "writeControllerButton";
            this.writeControllerButton.Size = new System.Drawing.Size(115, 23);
            this.writeControllerButton.TabIndex = 45;
            this.writeControllerButton.Tag = "Write";
            this.writeControllerButton.Text = "Write";
            this.writeControllerButton.UseVisualStyleBackColor = true;
            this.writeControllerButton.Click += new System.EventHandler(this.writeControllerButton_Click);
            // 
            // readControllerButton
            // 
            this.readControllerButton.Location = new System.Drawing.Point(92, 619);
            this.readControllerButton.Name = "readControllerButton";
            this.readControllerButton.Size = new System.Drawing.Size(115, 23);
            this.readControllerButton.TabIndex = 44;
            this.readControllerButton.Tag = "Read";
            this.readControllerButton.Text = "Read";
            this.readControllerButton.UseVisualStyleBackColor = true;
            this.readControllerButton.Click += new System.EventHandler(this.readControllerButton_Click);
            // 
            // controllerIDLabel
            // 
            this.controllerIDLabel.AutoSize = true;
            this.controllerIDLabel.CausesValidation = false;
            this.controllerIDLabel.Location = new System.Drawing.Point(398, 13);
            this.controllerIDLabel.Name = "controllerIDLabel";
            this.controllerIDLabel.Size = new System.Drawing.Size(59, 12);
            this.controllerIDLabel.TabIndex = 43;
            this.controllerIDLabel.Tag = "DeviceID";
            this.controllerIDLabel.Text = "Device ID";
            // 
            // stationNameLabel
            // 
            this.stationNameLabel.AutoEllipsis = true;
            this.stationNameLabel.AutoSize = true;
            this.stationNameLabel.Location = new System.Drawing.Point(160, 14);
            this.stationNameLabel.Name = "stationNameLabel";
            this.stationNameLabel.Size = new System.Drawing.Size(77, 12);
            this.stationNameLabel.TabIndex = 42;
            this.stationNameLabel.Tag = "StationName";
            this.stationNameLabel.Text = "Station Name";
            // 
            // controllerIDTextBox
            // 
            this.controllerIDTextBox.Enabled = false;
            this.controllerIDTextBox.Location = new System.Drawing.Point(463, 10);
            this.controllerIDTextBox.Name = "controllerIDTextBox";
            this.controllerIDTextBox.ReadOnly = true;
            this.controllerIDTextBox.Size = new System.Drawing.Size(78, 21);
            this.controllerIDTextBox.TabIndex = 41;
            // 
            // stationNameComboBox
            // 
            this.stationNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stationNameComboBox.FormattingEnabled = true;
            this.stationNameComboBox.Location = new System.Drawing.Point(243, 10);
            this.stationNameComboBox.Name = "stationNameComboBox";
            this.stationNameComboBox.Size = new System.Drawing.Size(97, 20);
            this.stationNameComboBox.TabIndex = 40;
            this.stationNameComboBox.SelectedIndexChanged += new System.EventHandler(this.stationNameComboBox_SelectedIndexChanged);
            // 
            // ratedParaGroupBox
            // 
            this.ratedParaGroupBox.Controls.Add(this.ratedVoltageTextBox);
            this.ratedParaGroupBox.Controls.Add(this.ratedCurrentTextBox);
            this.ratedParaGroupBox.Controls.Add(this.ratedPowerTextBox);
            this.ratedParaGroupBox.Controls.Add(this.ratedVoltageLabel);
            this.ratedParaGroupBox.Controls.Add(this.ratedCurrentLabel);
            this.ratedParaGroupBox.Controls.Add(this.ratedPowerLabel);
            this.ratedParaGroupBox.Location = new System.Drawing.Point(16, 32);
            this.ratedParaGroupBox.Name = "ratedParaGroupBox";
            this.ratedParaGroupBox.Size = new System.Drawing.Size(680, 38);
            this.ratedParaGroupBox.TabIndex = 49;
            this.ratedParaGroupBox.TabStop = false;
            this.ratedParaGroupBox.Tag = "RatedParameter";
            this.ratedParaGroupBox.Text = "Rated Parameter";
            // 
            // ratedVoltageTextBox
            // 
            this.ratedVoltageTextBox.Location = new System.Drawing.Point(363, 12);
            this.ratedVoltageTextBox.Name = "ratedVoltageTextBox";
            this.ratedVoltageTextBox.ReadOnly = true;
            this.ratedVoltageTextBox.Size = new System.Drawing.Size(75, 21);
            this.ratedVoltageTextBox.TabIndex = 42;
            this.ratedVoltageTextBox.Tag = "RatedV";
            // 
            // ratedCurrentTextBox
            // 
            this.ratedCurrentTextBox.Location = new System.Drawing.Point(138, 12);
            this.ratedCurrentTextBox.Name = "ratedCurrentTextBox";
            this.ratedCurrentTextBox.ReadOnly = true;
            this.ratedCurrentTextBox.Size = new System.Drawing.Size(75, 21);
            this.ratedCurrentTextBox.TabIndex = 41;
            this.ratedCurrentTextBox.Tag = "RatedA";
            // 
            // ratedPowerTextBox
            // 
            this.ratedPowerTextBox.Location = new System.Drawing.Point(585, 11);
            this.ratedPowerTextBox.Name = "ratedPowerTextBox";
            this.ratedPowerTextBox.ReadOnly = true;
            this.ratedPowerTextBox.Size = new System.Drawing.Size(75, 21);
            this.ratedPowerTextBox.TabIndex = 40;
            this.ratedPowerTextBox.Tag = "RatedP";
            // 
            // ratedVoltageLabel
            // 
            this.ratedVoltageLabel.AutoSize = true;
            this.ratedVoltageLabel.Location = new System.Drawing.Point(246, 18);
            this.ratedVoltageLabel.Name = "ratedVoltageLabel";
            this.ratedVoltageLabel.Size = new System.Drawing.Size(107, 12);
            this.ratedVoltageLabel.TabIndex = 15;
            this.ratedVoltageLabel.Tag = "OutputVoltage";
            this.ratedVoltageLabel.Text = "Output Voltage(V)";
            // 
            // ratedCurrentLabel
            // 
            this.ratedCurrentLabel.AutoSize = true;
            this.ratedCurrentLabel.Location = new System.Drawing.Point(21, 18);
            this.ratedCurrentLabel.Name = "ratedCurrentLabel";
            this.ratedCurrentLabel.Size = new System.Drawing.Size(107, 12);
            this.ratedCurrentLabel.TabIndex = 14;
            this.ratedCurrentLabel.Tag = "OutputCurrent";
            this.ratedCurrentLabel.Text = "Output Current(A)";
            // 
            // ratedPowerLabel
            // 
            this.ratedPowerLabel.AutoSize = true;
            this.ratedPowerLabel.Location = new System.Drawing.Point(468, 17);
            this.ratedPowerLabel.Name = "ratedPowerLabel";
            this.ratedPowerLabel.Size = new System.Drawing.Size(95, 12);
            this.ratedPowerLabel.TabIndex = 13;
            this.ratedPowerLabel.Tag = "OutputPower";
            this.ratedPowerLabel.Text = "Output Power(W)";
            // 
            // ratedParaConfigGroupBox
            // 
            this.ratedParaConfigGroupBox.Controls.Add(this.ledRatedCurTextBox);
            this.ratedParaConfigGroupBox.Controls.Add(this.ledRatedCurrentLabel);
            this.ratedParaConfigGroupBox.Location = new System.Drawing.Point(16, 76);
            this.ratedParaConfigGroupBox.Name = "ratedParaConfigGroupBox";
            this.ratedParaConfigGroupBox.Size = new System.Drawing.Size(331, 43);
            this.ratedParaConfigGroupBox.TabIndex = 50;
            this.ratedParaConfigGroupBox.TabStop = false;
            this.ratedParaConfigGroupBox.Tag = "RatedParameterConfig";
            this.ratedParaConfigGroupBox.Text = "Rated Parameter Config";
            // 
            // ledRatedCurTextBox
            // 
            this.ledRatedCurTextBox.Location = new System.Drawing.Point(138, 17);
            this.ledRatedCurTextBox.Name = "ledRatedCurTextBox";
            this.ledRatedCurTextBox.Size = new System.Drawing.Size(75, 21);
            this.ledRatedCurTextBox.TabIndex = 40;
            this.ledRatedCurTextBox.Tag = "ledRatedCur";
            this.ledRatedCurTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEventAllowDot);
            // 
            // ledRatedCurrentLabel
            // 
            this.ledRatedCurrentLabel.AutoSize = true;
            this.ledRatedCurrentLabel.Location = new System.Drawing.Point(12, 20);
            this.ledRatedCurrentLabel.Name = "ledRatedCurrentLabel";
            this.ledRatedCurrentLabel.Size = new System.Drawing.Size(125, 12);
            this.ledRatedCurrentLabel.TabIndex = 13;
            this.ledRatedCurrentLabel.Tag = "LedRatedCurrent";
            this.ledRatedCurrentLabel.Text = "Led Rated Current(A)";
            // 
            // LedLoadConfigurationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(709, 663);
            this.Controls.Add(this.ratedParaConfigGroupBox);
            this.Controls.Add(this.ratedParaGroupBox);
            this.Controls.Add(this.exportSettingsButton);
            this.Controls.Add(this.importSettingsButton);
            this.Controls.Add(this.controlModeGroupBox);
            this.Controls.Add(this.writeControllerButton);
            this.Controls.Add(this.readControllerButton);
            this.Controls.Add(this.controllerIDLabel);
            this.Controls.Add(this.stationNameLabel);
            this.Controls.Add(this.controllerIDTextBox);
            this.Controls.Add(this.stationNameComboBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LedLoadConfigurationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "LEDLoadConfig";
            this.Text = "LEDConfigurationForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LedLoadConfigurationForm_FormClosed);
            this.Load += new System.EventHandler(this.LedLoadConfigurationForm_Load);
            this.controlModeGroupBox.ResumeLayout(false);
            this.controlModeGroupBox.PerformLayout();
            this.batUnVoltPanel.ResumeLayout(false);
            this.batUnVoltPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.batUnVoltNumericUpDown)).EndInit();
            this.manualPanel.ResumeLayout(false);
            this.manualPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.manualNumericUpDown)).EndInit();
            this.mode1Panel.ResumeLayout(false);
            this.mode1Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mode1PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period1NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period3NumericUpDown)).EndInit();
            this.mode2Panel.ResumeLayout(false);
            this.mode2Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mode2PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period3NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period1NumericUpDown)).EndInit();
            this.lightCtrlPanel.ResumeLayout(false);
            this.lightCtrlPanel.PerformLayout();
            this.doubleTimePanel.ResumeLayout(false);
            this.doubleTimePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubleTimingNumericUpDown)).EndInit();
            this.singleTimePanel.ResumeLayout(false);
            this.singleTimePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.singleTimingNumericUpDown)).EndInit();
            this.ratedParaGroupBox.ResumeLayout(false);
            this.ratedParaGroupBox.PerformLayout();
            this.ratedParaConfigGroupBox.ResumeLayout(false);
            this.ratedParaConfigGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Returns a new array on every access, in a fixed order: 0 to 3 timer pickers, 4 to 7
        /// light-control boxes, 8 to 15 mode2, night and mode1 time pickers, 16 to 25 percentage
        /// spinners, and 26 to 29 rated-value boxes. Changing this order changes the meaning of the
        /// controller data indices, the export file layout and the register mapping.
        /// </summary>
        private Control[] displayControl {
            get {
                return new Control[]{
                                        turnOnTime1DateTimePicker, turnOffTime1DateTimePicker,
                                        turnOnTime2DateTimePicker, turnOffTime2DateTimePicker,
                                        turnOnVoltTextBox, turnOnDelayTextBox, 
                                        turnOffVoltTextBox, turnOffDelayTextBox,
                                        mode2Period1DateTimePicker, mode2Period2DateTimePicker,
                                        nightHourDateTimePicker, nightMinuteDateTimePicker,
                                        mode2Period3DateTimePicker,
                                        mode1Period1DateTimePicker, mode1Period2DateTimePicker,
                                        mode1Period3DateTimePicker,
                                        manualNumericUpDown,
                                        mode1Period1NumericUpDown, mode1Period2NumericUpDown,
                                        mode1Period3NumericUpDown, mode2Period1NumericUpDown,
                                        mode2Period2NumericUpDown, mode2Period3NumericUpDown,
                                        singleTimingNumericUpDown, doubleTimingNumericUpDown,
                                        batUnVoltNumericUpDown,
                                        ratedVoltageTextBox, ratedCurrentTextBox, ratedPowerTextBox,
                                        ledRatedCurTextBox,
                                    };
            }
        }

        private void LedLoadConfigurationForm_Load(object sender, EventArgs e) {

        }

        private void batUnVoltNumericUpDown_ValueChanged(object sender, EventArgs e) {

        }
    }
}
