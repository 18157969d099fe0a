/*
 * Dialog that reads and writes a solar controller's parameters for one station picked from a list,
 * through the Modbus controller. Each write button sets the mode field liBattery (0 common limits
 * and backlight, 1 Li battery limits, 2 password), and every read button sets mode 0. A button
 * then checks the port, and for writes the input, locks the station list and sends the request. On
 * writes the form passes itself as the IViewForWrite<ushort> whose WriteOperationArray holds that
 * mode's values. Results come back through UpdateView, which fills boxes from DeviceParameterData
 * or reports an OperationStatusData and unlocks the list; monitoring paused at construction
 * resumes on close.
 */
using SolarStationMonitor.Controller;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.Model.Data.ModbusDatas;
using SolarStationMonitor.MultiLanguage;
using SolarStationMonitor.View.Mediator;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;


namespace SolarStationMonitor.View.Frame
{
   /// <summary>
   /// Indexes 0–7 of CurrentTextBoxes are the shared key between the display array, the range
   /// tables and the write packing, so reordering that array changes all of them at once.
   /// </summary>
   public class DeviceParameterSettingForm : System.Windows.Forms.Form, IViewForWrite<ushort>
    {
        /// <summary>
        /// Controls whose Text is replaced by the localized string for their Tag; filled by
        /// RegisterControls and read by SetControlText.
        /// </summary>
        private Control[] controls;
        private IModbusController controller;
        /// <summary>
        /// Parallel to controllerIDs: index i of both comes from the same entry of
        /// RequestGetDisplayStations, and the combo box's selected index picks into them.
        /// </summary>
        private string[] stationNames;
        private string[] controllerIDs;
        private OperationMediator mediator;
        /// <summary>
        /// True only when this form paused a running monitor, so closing resumes only what this
        /// form paused.
        /// </summary>
        private bool pauseMonitor;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label stationNameLabel;
        private System.Windows.Forms.ComboBox stationNameComboBox;
        private System.Windows.Forms.Label controllerIDLabel;
        private System.Windows.Forms.TextBox controllerIDTextBox;
        private System.Windows.Forms.Label backLightControlLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox backLightCurrentTextBox;
        private System.Windows.Forms.TextBox devUpperTempLimitCurrentTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label devUpperTempLimitLabel;
        private System.Windows.Forms.TextBox devRecoveryTempCurrentTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label devRecoveryTempLabel;
        private System.Windows.Forms.TextBox batUpperTempLimitCurrentTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label batUpperTempLimitLabel;
        private System.Windows.Forms.TextBox batLowerTempLimitCurrentTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label batLowerTempLimitLabel;
        private System.Windows.Forms.Button readDeviceButton;
        private System.Windows.Forms.Button updateDeviceButton;
        private System.Windows.Forms.GroupBox commonBatteryparametergroupBox;
        private System.Windows.Forms.GroupBox LiBatteryparametergroupBox;
        private System.Windows.Forms.Button updateLiDeviceButton;
        private System.Windows.Forms.Button readLiDeviceButton;
        private System.Windows.Forms.TextBox DischargingLimitTemperatureTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label DischargingLimitTemperaturelabel;
        private System.Windows.Forms.TextBox ChargingLimitTemperatureTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label ChargingLimitTemperaturelabel;
        private System.Windows.Forms.TextBox ControllerPasswordTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button updateLiDeviceButton2;
        private System.Windows.Forms.Button readLiDeviceButton2;

        /// <summary>
        /// Mode of the last button pressed. WriteOperationArray, UpdateView and InputNull all
        /// branch on it, so a button must set it before calling them or sending a request.
        /// </summary>
        private int liBattery=0;
        /// <summary>
        /// Order matters: RegisterControls must precede SetControlText, which walks that list, and
        /// controller must be assigned before InitializeStationList because selecting the first
        /// station fires stationNameComboBox_SelectedIndexChanged, which calls the controller.
        /// </summary>
        public DeviceParameterSettingForm(IModbusController controller, OperationMediator mediator)
        {
            this.mediator = mediator;
            if (mediator.OnProcess)//Pause real time monitor, updating device's parameters need exclusive right
            {
                mediator.ColleagueChanged(@"Pause");
                pauseMonitor = true;
            }
            this.InitializeComponent();
            this.RegisterControls();
            this.SetControlText();
            this.controller = controller;
            this.InitializeStationList();
            
        }
        private void InitializeStationList()
        {
            // Each entry holds the station name at [0] and its controller ID at [1].
            List<string[]> stationInfo = controller.RequestGetDisplayStations();
            this.stationNames = new string[stationInfo.Count];
            this.controllerIDs = new string[stationInfo.Count];
            for (int i = 0; i < stationInfo.Count; i++)
            {
                this.stationNames[i] = stationInfo[i][0];
                this.controllerIDs[i] = stationInfo[i][1];
            }
            // With no stations the combo box stays empty, no selection event fires, and no model
            // or observer is set.
            if (this.stationNames.Length != 0)
            {
                this.stationNameComboBox.Items.AddRange(this.stationNames);
                // Setting the index raises SelectedIndexChanged, so both arrays must already be
                // filled when this runs.
                this.stationNameComboBox.SelectedIndex = 0;
            }
        }

        private void RegisterControls()
        {
            // The form itself is last, so its caption is also localized from its own Tag.
            this.controls = new Control[]{this.stationNameLabel, this.controllerIDLabel, this.backLightControlLabel,this.devUpperTempLimitLabel,
            this.devRecoveryTempLabel,this.batUpperTempLimitLabel,this.batLowerTempLimitLabel,this.readDeviceButton,this.updateDeviceButton,this.readLiDeviceButton,this.updateLiDeviceButton,this.readLiDeviceButton2,this.updateLiDeviceButton2,
            this.ChargingLimitTemperaturelabel,this.DischargingLimitTemperaturelabel,this.commonBatteryparametergroupBox,this.LiBatteryparametergroupBox,
            this
            };
        }
        /// <summary>
        /// If liBattery=1, it is for li battery
        /// if liBattery=2, for the controller password
        /// else, for normal battery and controller
        /// </summary>
        public ushort[] WriteOperationArray
        {
            get
            {
                // Mode 1 yields two words, charging then discharging limit, from boxes 5 and 6.
                if (liBattery == 1)
                {

                    List<ushort> paras = new List<ushort>();
                    for (int i = 0; i < this.CurrentTextBoxes.Length; i++)
                    {
                        if ((i >=5) && (i <7))
                        {
                            paras.Add((this.CurrentTextBoxes[i].Text == "") ? (ushort)0 : DataConverter.FloatToUshort((float)Convert.ToDouble(this.CurrentTextBoxes[i].Text)));
                        }
                    }
                    return paras.ToArray();
                }
                else if (liBattery == 2)
                {

                    // Only box 7 satisfies i >= 7, so this mode always yields three words holding
                    // six password characters, two per word, high byte first.
                    List<ushort> paras = new List<ushort>();
                    for (int i = 0; i < this.CurrentTextBoxes.Length; i++)
                    {
                        if (i >= 7)
                        {
                            // Example: password "123456" gives bytes 49 to 54 and words
                            // 49*256+50=12594, 51*256+52=13108 and 53*256+54=13622. A shorter
                            // password is padded with zero bytes, and characters past the sixth
                            // are dropped.
                            paras.Add((this.CurrentTextBoxes[i].Text == "") ? (ushort)0 : (ushort)(Asc(this.CurrentTextBoxes[i].Text)[0] * 256 + Asc(this.CurrentTextBoxes[i].Text)[1]));
                            paras.Add((this.CurrentTextBoxes[i].Text == "") ? (ushort)0 : (ushort)(Asc(this.CurrentTextBoxes[i].Text)[2] * 256 + Asc(this.CurrentTextBoxes[i].Text)[3]));
                            paras.Add((this.CurrentTextBoxes[i].Text == "") ? (ushort)0 : (ushort)(Asc(this.CurrentTextBoxes[i].Text)[4] * 256 + Asc(this.CurrentTextBoxes[i].Text)[5]));
                        }
                    }
                    return paras.ToArray();
                }
                else
                {
                    // Mode 0 yields five words in box order: battery upper, battery lower, device
                    // upper, device recovery, then backlight; boxes 5–7 are skipped.
                    List<ushort> paras = new List<ushort>();
                    for (int i = 0; i < this.CurrentTextBoxes.Length; i++)
                    {
                        if (i == 4)
                        {
                            // The backlight timeout is sent as a plain integer seconds value, not
                            // through FloatToUshort. Convert.ToUInt16 throws on a fraction or on
                            // text above 65535, but ValuesInRange lets only whole numbers up to 999
                            // through.
                            paras.Add((this.CurrentTextBoxes[i].Text == "") ? (ushort)0 : Convert.ToUInt16(this.CurrentTextBoxes[i].Text));
                        }
                        else if (i < 4)
                        {
                            // An empty box gives 0 here, but the write buttons reject empty boxes
                            // through InputNull before any request is sent.
                            paras.Add((this.CurrentTextBoxes[i].Text == "") ? (ushort)0 : DataConverter.FloatToUshort((float)Convert.ToDouble(this.CurrentTextBoxes[i].Text)));
                        }
                    }
                    return paras.ToArray();
                }
            }
        }

        private TextBox[] CurrentTextBoxes
        {
            get
            {
                // Built anew on each access. The order fixes the index used by
                // MinValues/MaxValues, by the DeviceParameterData display array and by
                // WriteOperationArray.
                return new TextBox[]{this.batUpperTempLimitCurrentTextBox,
                                    this.batLowerTempLimitCurrentTextBox,
                                    this.devUpperTempLimitCurrentTextBox,
                                    this.devRecoveryTempCurrentTextBox,
                                    this.backLightCurrentTextBox,
                                    this.ChargingLimitTemperatureTextBox,
                                    this.DischargingLimitTemperatureTextBox,
                                    this.ControllerPasswordTextBox,
                };
            }
        }

        public void UpdateView(IData data)
        {
            // Invoke runs the body on the thread that owns the form's handle and blocks the caller
            // until it finishes, so this can be called from a non-UI thread.
            this.Invoke(new MethodInvoker(() =>
            {
                if (data is DeviceParameterData)
                {
                    DeviceParameterData operationData = data as DeviceParameterData;
                    string[] displayDatas = operationData.GetDisplayArray();
                    // Modes 1 and 2 refresh only their own boxes. Because every read button sets
                    // mode 0, a read response fills every box through the else branch.
                    if (liBattery == 1)
                    {
                        // With eight boxes this loop covers indexes 5 and 6.
                        for (int i = (CurrentTextBoxes.Length - 3); i < (CurrentTextBoxes.Length - 1); i++)
                        {
                            CurrentTextBoxes[i].Text = displayDatas[i];
                        }
                    }
                    else if (liBattery == 2)
                    {
                        for (int i = (CurrentTextBoxes.Length - 1); i < (CurrentTextBoxes.Length); i++)
                        {
                            // Each display value holds two characters; Asc2 returns the high byte
                            // before the low byte, as WriteOperationArray packs them. The value
                            // 0x3132 becomes "12", and two values make up the four visible characters.
                            CurrentTextBoxes[i].Text = Asc2(displayDatas[i]) + Asc2(displayDatas[i + 1]);
                        }
                    }
                    else
                    {
                        // Display entries 0–6 map straight onto boxes 0–6, while the password box
                        // takes entries 7 and 8, so the display array must have at least nine
                        // entries here.
                        for (int i = 0; i < (CurrentTextBoxes.Length - 3); i++)
                        {
                            CurrentTextBoxes[i].Text = displayDatas[i];
                        }
                        for (int i = (CurrentTextBoxes.Length - 3); i < (CurrentTextBoxes.Length - 1); i++)
                        {
                            CurrentTextBoxes[i].Text = displayDatas[i];
                        }
                        for (int i = (CurrentTextBoxes.Length - 1); i < (CurrentTextBoxes.Length); i++)
                        {
                            CurrentTextBoxes[i].Text = Asc2(displayDatas[i]) + Asc2(displayDatas[i + 1]);
                        }
                    }
                }
                else if (data is OperationStatusData)
                {
                    // Real-time status updates show no message, but any status, real-time or not,
                    // unlocks the station list that the buttons disabled.
                    if (!((OperationStatusData)data).IsRealTime)
                    {
                        string key = ((OperationStatusData)data).IsError ? @"OperationFailed" : @"OperationSucceeded";
                        MessageBox.Show(MultiLanguageBunble.GetString(key));
                    }
                    this.stationNameComboBox.Enabled = true;
                }
            }));


        }
        private void SetControlText()
        {
            foreach (Control control in this.controls)
            {
                // Tag.ToString() needs a non-null Tag on every registered control.
                control.Text = MultiLanguageBunble.GetString(control.Tag.ToString());
            }
        }
        private void stationNameComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Removing before SetModel and adding after means the form observes only the newly
            // selected station's model and is not registered twice.
            this.controllerIDTextBox.Text = controllerIDs[stationNameComboBox.SelectedIndex];
            controller.RequestRemoveObserver(this);
            controller.SetModel(stationNameComboBox.Text);
            controller.RequestAddObserver(this);
        }


        private void DeviceParameterSettingForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Needed because the form registers itself again on every station change.
            controller.RequestRemoveObserver(this);
            if (pauseMonitor)
            {
                mediator.ColleagueChanged(@"StartFromPause");
            }
        }

        private bool PortAvailable
        {
            get
            {
                // Tested on each button press for the currently selected station; a false result
                // makes the click do nothing further.
                return controller.RequestTestSerialPort(stationNameComboBox.Text);
            }
        }
       
        /// <summary>
        /// liBattery=0;read commom
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void readDeviceButton_Click(object sender, EventArgs e)
        {
            this.liBattery = 0;
            if (!this.PortAvailable)
            {
                return;
            }
            // Locks station changes while the request is outstanding; UpdateView re-enables the
            // list when an OperationStatusData arrives.
            this.SetStationNameComboBoxUnable();
            controller.RequestReadDeviceParameter(stationNameComboBox.Text, liBattery);
        }
        

        private void updateDeviceButton_Click(object sender, EventArgs e)
        {
            this.liBattery = 0; 
            if (!this.PortAvailable)
            {
                return;
            }

            // Checks run in order: port, empty boxes, then ranges, so the range check never parses
            // an empty box.
            if (InputNull())
            {
                MessageBox.Show(MultiLanguageBunble.GetString(@"NullInput"));
                return;
            }

            if (!ValuesInRange()) return;

            this.SetStationNameComboBoxUnable();
            // liBattery is already 0 here, which makes WriteOperationArray return the five common
            // words.
            controller.RequestWriteDeviceParameter(stationNameComboBox.Text, liBattery, this);
        }
        /// <summary>
        /// Mode 1 looks at the two Li limit boxes (5 and 6), mode 2 at the password box (7) and
        /// every other mode at the first five boxes. Any empty box examined makes the result true.
        /// </summary>
        private bool InputNull()
        {
            bool isNull=false;
            if (this.liBattery == 1)
            {
                for (int i = CurrentTextBoxes.Length -3; i < CurrentTextBoxes.Length - 1; i++)
                {
                    if (CurrentTextBoxes[i].Text == "") isNull = true;
                }
            }
            else if (this.liBattery == 2)
            {
                isNull = CurrentTextBoxes[CurrentTextBoxes.Length - 1].Text == "";
            }
            else
            {
                for (int i = 0; i < CurrentTextBoxes.Length - 3; i++)
                {
                    if (CurrentTextBoxes[i].Text == "") isNull = true;
                }
            }
            return isNull;
        }
        private void SetStationNameComboBoxUnable()
        {
            if (this.stationNameComboBox.Items.Count != 0)
            {
               this.stationNameComboBox.Enabled = false;
            }
        }
        private void LimitInputEvent(object sender,KeyPressEventArgs e)
        {
            // Only digits and character code 8 get through; setting Handled drops every other key
            // before it reaches the box.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void LimitInputEventAllowDot(object sender, KeyPressEventArgs e)
        {
            // Several dots can still be typed, as in "1.2.3"; ValuesInRange then fails to parse it
            // and shows InvalidInput.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        private void LimitInputEventDotMinus(object sender, KeyPressEventArgs e)
        {
            // Used for the battery lower limit, whose range runs from -40 to 0. A minus is allowed
            // anywhere in the text, and a misplaced one is caught by ValuesInRange.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != '-')
            {
                e.Handled = true;
            }
        }

        
        protected override void WndProc(ref Message m)
        {
            // Messages with id 163 are dropped without reaching the base handler; all others are
            // processed normally.
            if (m.Msg == 163) return;
            else base.WndProc(ref m);
        }
        /// <summary>
        /// Minimum value and Maximum values of Battery and Devices
        /// </summary>
        private static readonly double[] MinValues = new double[]{ 50, -40, 40, 30, 0 ,-40,-40};
        /// <summary>
        /// Indexed like CurrentTextBoxes 0–6, and both bounds are inclusive: box 1 accepts -40 and
        /// 0 but rejects -40.5 and 1.
        /// </summary>
        private static readonly double[] MaxValues = new double[]{ 80,  0, 100, 80, 999 ,10,10};
        private bool ValuesInRange()
        {
            try
            {
                // Boxes 0–4 only; the Li boxes are checked by LiValuesInRange. The loop stops at
                // the first box out of range, so a backlight of 1000 gives a single NotInRange
                // message for that box.
                for (int i = 0; i < 5; i++)
                {
                    // The backlight (4) is sent as a whole number, so a fraction is invalid input.
                    double val = i == 4 ? Convert.ToInt32(CurrentTextBoxes[i].Text) : Convert.ToDouble(CurrentTextBoxes[i].Text);
                    if (val < MinValues[i] || val > MaxValues[i])
                    {
                        MessageBox.Show(MultiLanguageBunble.GetString(CurrentTextBoxes[i].Tag.ToString()) + MultiLanguageBunble.GetString(@"NotInRange") );
                        return false;
                    }
                }
                return true;
            }
            catch
            {
                // Any parse failure, such as "12.5" in the backlight box or a lone "-", lands here
                // instead of producing a range message.
                MessageBox.Show(MultiLanguageBunble.GetString(@"InvalidInput"));
                return false;
            }
        }
        private bool LiValuesInRange()
        {
            try
            {
                for (int i = 5; i < 7; i++)
                {
                    double val = Convert.ToDouble(CurrentTextBoxes[i].Text);
                    if (val < MinValues[i] || val > MaxValues[i])
                    {
                        MessageBox.Show(MultiLanguageBunble.GetString(CurrentTextBoxes[i].Tag.ToString()) + MultiLanguageBunble.GetString(@"NotInRange"));
                        return false;
                    }
                }
                return true;
            }
            catch
            {
                MessageBox.Show(MultiLanguageBunble.GetString(@"InvalidInput"));
                return false;
            }
        }
        private void updateLiDeviceButton_Click(object sender, EventArgs e)
        {
            // Mode 1 makes InputNull look only at boxes 5 and 6 and makes WriteOperationArray send
            // only those two words.
            this.liBattery = 1;
            if (!this.PortAvailable)
            {
                return;
            }

            if (InputNull())
            {
                MessageBox.Show(MultiLanguageBunble.GetString(@"NullInput"));
                return;
            }

            if (!LiValuesInRange()) return;

            this.SetStationNameComboBoxUnable();
            controller.RequestWriteDeviceParameter(stationNameComboBox.Text, liBattery,this);
        }

        private void readLiDeviceButton_Click(object sender, EventArgs e)
        {
            // Set to 0 like the other read buttons, so the response fills every box, not only the
            // Li ones.
            this.liBattery = 0;
            if (!this.PortAvailable)
            {
                return;
            }
            this.SetStationNameComboBoxUnable();
            controller.RequestReadDeviceParameter(stationNameComboBox.Text, liBattery);
        }

        private void readLiDeviceButton2_Click(object sender, EventArgs e)
        {
            this.liBattery = 0;
            if (!this.PortAvailable)
            {
                return;
            }
            this.SetStationNameComboBoxUnable();
            controller.RequestReadDeviceParameter(stationNameComboBox.Text, liBattery);
        }

        private void updateLiDeviceButton2_Click(object sender, EventArgs e)
        {
            this.liBattery = 2;
            if (!this.PortAvailable)
            {
                return;
            }

            // Only emptiness is checked in this mode; the password gets no range or length check,
            // and WriteOperationArray packs its first six bytes.
            if (InputNull())
            {
                MessageBox.Show(MultiLanguageBunble.GetString(@"NullInput"));
                return;
            }

            this.SetStationNameComboBoxUnable();
            controller.RequestWriteDeviceParameter(stationNameComboBox.Text, liBattery, this);
        }

       public static int[] Asc(string character)
       {
           // The result always has six entries, one for each character of the three password
           // words. Characters beyond the sixth are ignored, and missing ones stay 0 because the
           // caught index error leaves the default value.
           int[] result = new int[6];

           // Encoding.ASCII turns each character outside ASCII into '?', so such characters are
           // sent as that byte.
           byte[] buffer = System.Text.Encoding.ASCII.GetBytes(character);
           for (int i = 0; i < result.Length; i++)
           {
               try
               {
                   result[i] = buffer[i];
               }
               catch
               {
               }
           }

           return result;
       }
       public static string Asc2(string character)
       {
           // character must hold a decimal integer string, or Convert.ToInt32 throws.
           int value = Convert.ToInt32(character);
           // The value is truncated to 16 bits. The high byte becomes the first character and the
           // low byte the second.
           int dig1Val = ((ushort)value) & (0xff);
           int dig2Val = (((ushort)value) & (0xff00)) >> 8;
           // With ASCIIEncoding, bytes above 127 decode as '?', and a zero byte becomes a NUL
           // character in the returned text.
           System.Text.ASCIIEncoding aSCIIEncoding1 = new System.Text.ASCIIEncoding();
           Byte[] asciiBuffer1 = { (Byte)dig1Val }; //如：16进制0x22转为”"”号；Key=34,  34=0x22
           String dig1 = aSCIIEncoding1.GetString(asciiBuffer1);
           Byte[] asciiBuffer2 = { (Byte)dig2Val };
           String dig2 = aSCIIEncoding1.GetString(asciiBuffer2);

           return dig2 + dig1;
       }

        /// <summary>
        /// Disposes the designer's component container before the base form disposes itself.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceParameterSettingForm));
            this.stationNameLabel = new System.Windows.Forms.Label();
            this.stationNameComboBox = new System.Windows.Forms.ComboBox();
            this.controllerIDLabel = new System.Windows.Forms.Label();
            this.controllerIDTextBox = new System.Windows.Forms.TextBox();
            this.backLightControlLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.backLightCurrentTextBox = new System.Windows.Forms.TextBox();
            this.devUpperTempLimitCurrentTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.devUpperTempLimitLabel = new System.Windows.Forms.Label();
            this.devRecoveryTempCurrentTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.devRecoveryTempLabel = new System.Windows.Forms.Label();
            this.batUpperTempLimitCurrentTextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.batUpperTempLimitLabel = new System.Windows.Forms.Label();
            this.batLowerTempLimitCurrentTextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.batLowerTempLimitLabel = new System.Windows.Forms.Label();
            this.readDeviceButton = new System.Windows.Forms.Button();
            this.updateDeviceButton = new System.Windows.Forms.Button();
            this.commonBatteryparametergroupBox = new System.Windows.Forms.GroupBox();
            this.LiBatteryparametergroupBox = new System.Windows.Forms.GroupBox();
            this.updateLiDeviceButton = new System.Windows.Forms.Button();
            this.readLiDeviceButton = new System.Windows.Forms.Button();
            this.DischargingLimitTemperatureTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DischargingLimitTemperaturelabel = new System.Windows.Forms.Label();
            this.ChargingLimitTemperatureTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ChargingLimitTemperaturelabel = new System.Windows.Forms.Label();
            this.ControllerPasswordTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.updateLiDeviceButton2 = new System.Windows.Forms.Button();
            this.readLiDeviceButton2 = new System.Windows.Forms.Button();
            this.commonBatteryparametergroupBox.SuspendLayout();
            this.LiBatteryparametergroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // stationNameLabel
            // 
            this.stationNameLabel.AutoSize = true;
            this.stationNameLabel.Location = new System.Drawing.Point(54, 9);
            this.stationNameLabel.Name = "stationNameLabel";
            this.stationNameLabel.Size = new System.Drawing.Size(77, 12);
            this.stationNameLabel.TabIndex = 0;
            this.stationNameLabel.Tag = "StationName";
            this.stationNameLabel.Text = "Station Name";
            // 
            // stationNameComboBox
            // 
            this.stationNameComboBox.FormattingEnabled = true;
            this.stationNameComboBox.Location = new System.Drawing.Point(142, 6);
            this.stationNameComboBox.Name = "stationNameComboBox";
            this.stationNameComboBox.Size = new System.Drawing.Size(81, 20);
            this.stationNameComboBox.TabIndex = 1;
            this.stationNameComboBox.SelectedIndexChanged += new System.EventHandler(this.stationNameComboBox_SelectedIndexChanged);
            // 
            // controllerIDLabel
            // 
            this.controllerIDLabel.AutoSize = true;
            this.controllerIDLabel.Location = new System.Drawing.Point(284, 9);
            this.controllerIDLabel.Name = "controllerIDLabel";
            this.controllerIDLabel.Size = new System.Drawing.Size(59, 12);
            this.controllerIDLabel.TabIndex = 2;
            this.controllerIDLabel.Tag = "DeviceID";
            this.controllerIDLabel.Text = "Device ID";
            // 
            // controllerIDTextBox
            // 
            this.controllerIDTextBox.Enabled = false;
            this.controllerIDTextBox.Location = new System.Drawing.Point(358, 6);
            this.controllerIDTextBox.Name = "controllerIDTextBox";
            this.controllerIDTextBox.Size = new System.Drawing.Size(81, 21);
            this.controllerIDTextBox.TabIndex = 3;
            // 
            // backLightControlLabel
            // 
            this.backLightControlLabel.Location = new System.Drawing.Point(94, 22);
            this.backLightControlLabel.Name = "backLightControlLabel";
            this.backLightControlLabel.Size = new System.Drawing.Size(107, 12);
            this.backLightControlLabel.TabIndex = 8;
            this.backLightControlLabel.Tag = "BacklightControl";
            this.backLightControlLabel.Text = "Backlight Control";
            this.backLightControlLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(248, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 9;
            this.label2.Tag = "";
            this.label2.Text = "(0 ~ 999s)";
            // 
            // backLightCurrentTextBox
            // 
            this.backLightCurrentTextBox.Location = new System.Drawing.Point(332, 19);
            this.backLightCurrentTextBox.Name = "backLightCurrentTextBox";
            this.backLightCurrentTextBox.Size = new System.Drawing.Size(90, 21);
            this.backLightCurrentTextBox.TabIndex = 10;
            this.backLightCurrentTextBox.Tag = "BacklightControl";
            this.backLightCurrentTextBox.KeyPress += LimitInputEvent;
            // 
            // devUpperTempLimitCurrentTextBox
            // 
            this.devUpperTempLimitCurrentTextBox.Location = new System.Drawing.Point(332, 50);
            this.devUpperTempLimitCurrentTextBox.Name = "devUpperTempLimitCurrentTextBox";
            this.devUpperTempLimitCurrentTextBox.Size = new System.Drawing.Size(90, 21);
            this.devUpperTempLimitCurrentTextBox.TabIndex = 18;
            this.devUpperTempLimitCurrentTextBox.Tag = "DeviceUpperTemperatureLimit";
            this.devUpperTempLimitCurrentTextBox.KeyPress += LimitInputEventAllowDot;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(242, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 17;
            this.label3.Tag = "";
            this.label3.Text = "(40 ~ 100℃)";
            // 
            // devUpperTempLimitLabel
            // 
            this.devUpperTempLimitLabel.Location = new System.Drawing.Point(15, 46);
            this.devUpperTempLimitLabel.Name = "devUpperTempLimitLabel";
            this.devUpperTempLimitLabel.Size = new System.Drawing.Size(186, 27);
            this.devUpperTempLimitLabel.TabIndex = 16;
            this.devUpperTempLimitLabel.Tag = "DeviceUpperTemperatureLimit";
            this.devUpperTempLimitLabel.Text = "Device Upper Temperature Limit";
            this.devUpperTempLimitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // devRecoveryTempCurrentTextBox
            // 
            this.devRecoveryTempCurrentTextBox.Location = new System.Drawing.Point(332, 81);
            this.devRecoveryTempCurrentTextBox.Name = "devRecoveryTempCurrentTextBox";
            this.devRecoveryTempCurrentTextBox.Size = new System.Drawing.Size(90, 21);
            this.devRecoveryTempCurrentTextBox.TabIndex = 22;
            this.devRecoveryTempCurrentTextBox.Tag = "DeviceRecoveryTemperature";
            this.devRecoveryTempCurrentTextBox.KeyPress += LimitInputEventAllowDot;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(242, 84);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 12);
            this.label5.TabIndex = 21;
            this.label5.Tag = "";
            this.label5.Text = "(30 ~ 80℃)";
            // 
            // devRecoveryTempLabel
            // 
            this.devRecoveryTempLabel.Location = new System.Drawing.Point(32, 73);
            this.devRecoveryTempLabel.Name = "devRecoveryTempLabel";
            this.devRecoveryTempLabel.Size = new System.Drawing.Size(169, 31);
            this.devRecoveryTempLabel.TabIndex = 20;
            this.devRecoveryTempLabel.Tag = "DeviceRecoveryTemperature";
            this.devRecoveryTempLabel.Text = "Device Recovery Temperature";
            this.devRecoveryTempLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // batUpperTempLimitCurrentTextBox
            // 
            this.batUpperTempLimitCurrentTextBox.Location = new System.Drawing.Point(332, 112);
            this.batUpperTempLimitCurrentTextBox.Name = "batUpperTempLimitCurrentTextBox";
            this.batUpperTempLimitCurrentTextBox.Size = new System.Drawing.Size(90, 21);
            this.batUpperTempLimitCurrentTextBox.TabIndex = 26;
            this.batUpperTempLimitCurrentTextBox.Tag = "BatteryUpperTemperatureLimit";
            this.batUpperTempLimitCurrentTextBox.KeyPress += LimitInputEventAllowDot;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(242, 115);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 12);
            this.label7.TabIndex = 25;
            this.label7.Tag = "";
            this.label7.Text = "(50 ~ 80℃)";
            // 
            // batUpperTempLimitLabel
            // 
            this.batUpperTempLimitLabel.Location = new System.Drawing.Point(6, 104);
            this.batUpperTempLimitLabel.Name = "batUpperTempLimitLabel";
            this.batUpperTempLimitLabel.Size = new System.Drawing.Size(195, 29);
            this.batUpperTempLimitLabel.TabIndex = 24;
            this.batUpperTempLimitLabel.Tag = "BatteryUpperTemperatureLimit";
            this.batUpperTempLimitLabel.Text = "Battery Upper Temperature Limit";
            this.batUpperTempLimitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // batLowerTempLimitCurrentTextBox
            // 
            this.batLowerTempLimitCurrentTextBox.Location = new System.Drawing.Point(332, 142);
            this.batLowerTempLimitCurrentTextBox.Name = "batLowerTempLimitCurrentTextBox";
            this.batLowerTempLimitCurrentTextBox.Size = new System.Drawing.Size(90, 21);
            this.batLowerTempLimitCurrentTextBox.TabIndex = 30;
            this.batLowerTempLimitCurrentTextBox.Tag = "BatteryLowerTemperatureLimit";
            this.batLowerTempLimitCurrentTextBox.KeyPress += LimitInputEventDotMinus;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(242, 145);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 12);
            this.label9.TabIndex = 29;
            this.label9.Tag = "";
            this.label9.Text = "(0 ~ -40℃)";
            // 
            // batLowerTempLimitLabel
            // 
            this.batLowerTempLimitLabel.Location = new System.Drawing.Point(9, 138);
            this.batLowerTempLimitLabel.Name = "batLowerTempLimitLabel";
            this.batLowerTempLimitLabel.Size = new System.Drawing.Size(192, 27);
            this.batLowerTempLimitLabel.TabIndex = 28;
            this.batLowerTempLimitLabel.Tag = "BatteryLowerTemperatureLimit";
            this.batLowerTempLimitLabel.Text = "Battery Lower Temperature Limit";
            this.batLowerTempLimitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // readDeviceButton
            // 
            this.readDeviceButton.Location = new System.Drawing.Point(96, 175);
            this.readDeviceButton.Name = "readDeviceButton";
            this.readDeviceButton.Size = new System.Drawing.Size(107, 26);
            this.readDeviceButton.TabIndex = 35;
            this.readDeviceButton.Tag = "Read";
            this.readDeviceButton.Text = "Read";
            this.readDeviceButton.UseVisualStyleBackColor = true;
            this.readDeviceButton.Click += new System.EventHandler(this.readDeviceButton_Click);
            // 
            // updateDeviceButton
            // 
            this.updateDeviceButton.Location = new System.Drawing.Point(250, 175);
            this.updateDeviceButton.Name = "updateDeviceButton";
            this.updateDeviceButton.Size = new System.Drawing.Size(107, 26);
            this.updateDeviceButton.TabIndex = 36;
            this.updateDeviceButton.Tag = "Write";
            this.updateDeviceButton.Text = "Write";
            this.updateDeviceButton.UseVisualStyleBackColor = true;
            this.updateDeviceButton.Click += new System.EventHandler(this.updateDeviceButton_Click);
            // 
            // commonBatteryparametergroupBox
            // 
            this.commonBatteryparametergroupBox.Controls.Add(this.backLightControlLabel);
            this.commonBatteryparametergroupBox.Controls.Add(this.updateDeviceButton);
            this.commonBatteryparametergroupBox.Controls.Add(this.readDeviceButton);
            this.commonBatteryparametergroupBox.Controls.Add(this.label2);
            this.commonBatteryparametergroupBox.Controls.Add(this.backLightCurrentTextBox);
            this.commonBatteryparametergroupBox.Controls.Add(this.batLowerTempLimitCurrentTextBox);
            this.commonBatteryparametergroupBox.Controls.Add(this.devUpperTempLimitLabel);
            this.commonBatteryparametergroupBox.Controls.Add(this.label9);
            this.commonBatteryparametergroupBox.Controls.Add(this.label3);
            this.commonBatteryparametergroupBox.Controls.Add(this.batLowerTempLimitLabel);
            this.commonBatteryparametergroupBox.Controls.Add(this.devUpperTempLimitCurrentTextBox);
            this.commonBatteryparametergroupBox.Controls.Add(this.batUpperTempLimitCurrentTextBox);
            this.commonBatteryparametergroupBox.Controls.Add(this.devRecoveryTempLabel);
            this.commonBatteryparametergroupBox.Controls.Add(this.label7);
            this.commonBatteryparametergroupBox.Controls.Add(this.label5);
            this.commonBatteryparametergroupBox.Controls.Add(this.batUpperTempLimitLabel);
            this.commonBatteryparametergroupBox.Controls.Add(this.devRecoveryTempCurrentTextBox);
            this.commonBatteryparametergroupBox.Location = new System.Drawing.Point(14, 32);
            this.commonBatteryparametergroupBox.Name = "commonBatteryparametergroupBox";
            this.commonBatteryparametergroupBox.Size = new System.Drawing.Size(469, 218);
            this.commonBatteryparametergroupBox.TabIndex = 37;
            this.commonBatteryparametergroupBox.TabStop = false;
            this.commonBatteryparametergroupBox.Tag = "CommonBatteryParameter";
            this.commonBatteryparametergroupBox.Text = "Common Battery Parameter";
            // 
            // LiBatteryparametergroupBox
            // 
            this.LiBatteryparametergroupBox.Controls.Add(this.updateLiDeviceButton);
            this.LiBatteryparametergroupBox.Controls.Add(this.readLiDeviceButton);
            this.LiBatteryparametergroupBox.Controls.Add(this.DischargingLimitTemperatureTextBox);
            this.LiBatteryparametergroupBox.Controls.Add(this.label1);
            this.LiBatteryparametergroupBox.Controls.Add(this.DischargingLimitTemperaturelabel);
            this.LiBatteryparametergroupBox.Controls.Add(this.ChargingLimitTemperatureTextBox);
            this.LiBatteryparametergroupBox.Controls.Add(this.label6);
            this.LiBatteryparametergroupBox.Controls.Add(this.ChargingLimitTemperaturelabel);
            this.LiBatteryparametergroupBox.Location = new System.Drawing.Point(14, 256);
            this.LiBatteryparametergroupBox.Name = "LiBatteryparametergroupBox";
            this.LiBatteryparametergroupBox.Size = new System.Drawing.Size(469, 120);
            this.LiBatteryparametergroupBox.TabIndex = 38;
            this.LiBatteryparametergroupBox.TabStop = false;
            this.LiBatteryparametergroupBox.Tag = "LiBatteryParameter";
            this.LiBatteryparametergroupBox.Text = "LiBattery Parameter";
            // 
            // updateLiDeviceButton
            // 
            this.updateLiDeviceButton.Location = new System.Drawing.Point(250, 81);
            this.updateLiDeviceButton.Name = "updateLiDeviceButton";
            this.updateLiDeviceButton.Size = new System.Drawing.Size(107, 26);
            this.updateLiDeviceButton.TabIndex = 38;
            this.updateLiDeviceButton.Tag = "Write";
            this.updateLiDeviceButton.Text = "Write";
            this.updateLiDeviceButton.UseVisualStyleBackColor = true;
            this.updateLiDeviceButton.Click += new System.EventHandler(this.updateLiDeviceButton_Click);
            // 
            // readLiDeviceButton
            // 
            this.readLiDeviceButton.Location = new System.Drawing.Point(96, 81);
            this.readLiDeviceButton.Name = "readLiDeviceButton";
            this.readLiDeviceButton.Size = new System.Drawing.Size(107, 26);
            this.readLiDeviceButton.TabIndex = 37;
            this.readLiDeviceButton.Tag = "Read";
            this.readLiDeviceButton.Text = "Read";
            this.readLiDeviceButton.UseVisualStyleBackColor = true;
            this.readLiDeviceButton.Click += new System.EventHandler(this.readLiDeviceButton_Click);
            // 
            // DischargingLimitTemperatureTextBox
            // 
            this.DischargingLimitTemperatureTextBox.Location = new System.Drawing.Point(332, 55);
            this.DischargingLimitTemperatureTextBox.Name = "DischargingLimitTemperatureTextBox";
            this.DischargingLimitTemperatureTextBox.Size = new System.Drawing.Size(90, 21);
            this.DischargingLimitTemperatureTextBox.TabIndex = 36;
            this.DischargingLimitTemperatureTextBox.Tag = "DischargingLimitTemperature";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(242, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 35;
            this.label1.Tag = "";
            this.label1.Text = "(+10 ~ -40℃)";
            // 
            // DischargingLimitTemperaturelabel
            // 
            this.DischargingLimitTemperaturelabel.Location = new System.Drawing.Point(16, 51);
            this.DischargingLimitTemperaturelabel.Name = "DischargingLimitTemperaturelabel";
            this.DischargingLimitTemperaturelabel.Size = new System.Drawing.Size(185, 27);
            this.DischargingLimitTemperaturelabel.TabIndex = 34;
            this.DischargingLimitTemperaturelabel.Tag = "DischargingLimitTemperature";
            this.DischargingLimitTemperaturelabel.Text = "Discharging Limit Temperature";
            this.DischargingLimitTemperaturelabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChargingLimitTemperatureTextBox
            // 
            this.ChargingLimitTemperatureTextBox.Location = new System.Drawing.Point(332, 25);
            this.ChargingLimitTemperatureTextBox.Name = "ChargingLimitTemperatureTextBox";
            this.ChargingLimitTemperatureTextBox.Size = new System.Drawing.Size(90, 21);
            this.ChargingLimitTemperatureTextBox.TabIndex = 33;
            this.ChargingLimitTemperatureTextBox.Tag = "ChargingLimitTemperature";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(242, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 12);
            this.label6.TabIndex = 32;
            this.label6.Tag = "";
            this.label6.Text = "(+10 ~ -40℃)";
            // 
            // ChargingLimitTemperaturelabel
            // 
            this.ChargingLimitTemperaturelabel.Location = new System.Drawing.Point(36, 17);
            this.ChargingLimitTemperaturelabel.Name = "ChargingLimitTemperaturelabel";
            this.ChargingLimitTemperaturelabel.Size = new System.Drawing.Size(165, 29);
            this.ChargingLimitTemperaturelabel.TabIndex = 31;
            this.ChargingLimitTemperaturelabel.Tag = "ChargingLimitTemperature";
            this.ChargingLimitTemperaturelabel.Text = "Charging Limit Temperature";
            this.ChargingLimitTemperaturelabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ControllerPasswordTextBox
            // 
            this.ControllerPasswordTextBox.Location = new System.Drawing.Point(685, 239);
            this.ControllerPasswordTextBox.Name = "ControllerPasswordTextBox";
            this.ControllerPasswordTextBox.Size = new System.Drawing.Size(128, 21);
            this.ControllerPasswordTextBox.TabIndex = 39;
            this.ControllerPasswordTextBox.Tag = "ControllerPassword";
            this.ControllerPasswordTextBox.Text = "123456";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(659, 207);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(165, 29);
            this.label4.TabIndex = 40;
            this.label4.Tag = "";
            this.label4.Text = "2.4G Controller'password";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // updateLiDeviceButton2
            // 
            this.updateLiDeviceButton2.Location = new System.Drawing.Point(757, 281);
            this.updateLiDeviceButton2.Name = "updateLiDeviceButton2";
            this.updateLiDeviceButton2.Size = new System.Drawing.Size(67, 26);
            this.updateLiDeviceButton2.TabIndex = 42;
            this.updateLiDeviceButton2.Tag = "Write";
            this.updateLiDeviceButton2.Text = "Write";
            this.updateLiDeviceButton2.UseVisualStyleBackColor = true;
            this.updateLiDeviceButton2.Click += new System.EventHandler(this.updateLiDeviceButton2_Click);
            // 
            // readLiDeviceButton2
            // 
            this.readLiDeviceButton2.Location = new System.Drawing.Point(671, 281);
            this.readLiDeviceButton2.Name = "readLiDeviceButton2";
            this.readLiDeviceButton2.Size = new System.Drawing.Size(67, 26);
            this.readLiDeviceButton2.TabIndex = 41;
            this.readLiDeviceButton2.Tag = "Read";
            this.readLiDeviceButton2.Text = "Read";
            this.readLiDeviceButton2.UseVisualStyleBackColor = true;
            this.readLiDeviceButton2.Click += new System.EventHandler(this.readLiDeviceButton2_Click);
            // 
            // DeviceParameterSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 386);
            this.Controls.Add(this.updateLiDeviceButton2);
            this.Controls.Add(this.readLiDeviceButton2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ControllerPasswordTextBox);
            this.Controls.Add(this.LiBatteryparametergroupBox);
            this.Controls.Add(this.commonBatteryparametergroupBox);
            this.Controls.Add(this.controllerIDTextBox);
            this.Controls.Add(this.controllerIDLabel);
            this.Controls.Add(this.stationNameComboBox);
            this.Controls.Add(this.stationNameLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceParameterSettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "DeviceParameterSetting";
            this.Text = "deviceParameterSettingForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DeviceParameterSettingForm_FormClosed);
            this.commonBatteryparametergroupBox.ResumeLayout(false);
            this.commonBatteryparametergroupBox.PerformLayout();
            this.LiBatteryparametergroupBox.ResumeLayout(false);
            this.LiBatteryparametergroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
