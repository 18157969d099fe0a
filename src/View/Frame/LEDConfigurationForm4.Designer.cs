namespace SolarStationMonitor.View.Frame
{
    partial class LEDConfigurationForm4
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LEDConfigurationForm4));
            this.exportSettingsButton = new System.Windows.Forms.Button();
            this.turnOffDelayTextBox = new System.Windows.Forms.TextBox();
            this.doubleTimingCheckBox = new System.Windows.Forms.CheckBox();
            this.lightControlOffVoltLabel = new System.Windows.Forms.Label();
            this.turnOnVoltTextBox = new System.Windows.Forms.TextBox();
            this.delaylabel2 = new System.Windows.Forms.Label();
            this.mode1RadioButton = new System.Windows.Forms.RadioButton();
            this.doubleTimingNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.delayLabel = new System.Windows.Forms.Label();
            this.mode2Panel = new System.Windows.Forms.Panel();
            this.mode3PictureBox = new System.Windows.Forms.PictureBox();
            this.mode2Period5DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.timingPeriod5Label2 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.mode2Period5NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mode2Period4DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.timingPeriod4Label2 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.mode2Period4NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mode2Period3DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.timingPeriod3Label2 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.nightMinuteDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.nightHourDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.mode2Period3NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.mode2PictureBox = new System.Windows.Forms.PictureBox();
            this.mode2Period6DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.timingPeriod6Label2 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mode2Period1DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.mode2Period6NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.nightTimeLabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.mode2Period2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mode2Period2DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.timingPeriod1Label2 = new System.Windows.Forms.Label();
            this.mode2Period1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.timingPeriod2Label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.ratedCurrentPercentageLabel = new System.Windows.Forms.Label();
            this.turnOffTime2DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.lightControlOnVoltLabel = new System.Windows.Forms.Label();
            this.turnOnTime2Label = new System.Windows.Forms.Label();
            this.turnOnDelayTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.turnOffVoltTextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.mode1Period2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mode1Period6NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.doubleTimePanel = new System.Windows.Forms.Panel();
            this.turnOffTime2Label = new System.Windows.Forms.Label();
            this.turnOnTime2DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.lightCtrlPanel = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.turnOnOffDelaysNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.singleTimePanel = new System.Windows.Forms.Panel();
            this.singleTimingNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.turnOffTime1DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.turnOnTime1Label = new System.Windows.Forms.Label();
            this.turnOffTime1Label = new System.Windows.Forms.Label();
            this.turnOnTime1DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.ratedVoltageTextBox = new System.Windows.Forms.TextBox();
            this.ratedCurrentTextBox = new System.Windows.Forms.TextBox();
            this.ratedParaGroupBox = new System.Windows.Forms.GroupBox();
            this.ratedPowerTextBox = new System.Windows.Forms.TextBox();
            this.ratedVoltageLabel = new System.Windows.Forms.Label();
            this.ratedCurrentLabel = new System.Windows.Forms.Label();
            this.ratedPowerLabel = new System.Windows.Forms.Label();
            this.readControllerButton = new System.Windows.Forms.Button();
            this.ratedParaConfigGroupBox = new System.Windows.Forms.GroupBox();
            this.ledRatedCurTextBox = new System.Windows.Forms.TextBox();
            this.ledRatedCurrentLabel = new System.Windows.Forms.Label();
            this.writeControllerButton = new System.Windows.Forms.Button();
            this.timingRadioButton = new System.Windows.Forms.RadioButton();
            this.manuallyDefaultOnRadioButton = new System.Windows.Forms.RadioButton();
            this.manuallyDefaultOffRadioButton = new System.Windows.Forms.RadioButton();
            this.mode2RadioButton = new System.Windows.Forms.RadioButton();
            this.controllerIDLabel = new System.Windows.Forms.Label();
            this.mode1Period1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.stationNameLabel = new System.Windows.Forms.Label();
            this.lightControlRadioButton = new System.Windows.Forms.RadioButton();
            this.controllerIDTextBox = new System.Windows.Forms.TextBox();
            this.stationNameComboBox = new System.Windows.Forms.ComboBox();
            this.timingPeriod2Label = new System.Windows.Forms.Label();
            this.doubleTimingNumericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.turnOnTime3Label = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.turnOffTime3DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.turnOffTime3Label = new System.Windows.Forms.Label();
            this.turnOnTime3DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.doubleTimingNumericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.importSettingsButton = new System.Windows.Forms.Button();
            this.turnOffTime4DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.batUnVoltPanel = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.batUnVoltNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mode1Panel = new System.Windows.Forms.Panel();
            this.timingPeriod5Label = new System.Windows.Forms.Label();
            this.mode1Period5DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label29 = new System.Windows.Forms.Label();
            this.mode1Period5NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.timingPeriod4Label = new System.Windows.Forms.Label();
            this.mode1Period4DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label27 = new System.Windows.Forms.Label();
            this.mode1Period4NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.timingPeriod3Label = new System.Windows.Forms.Label();
            this.mode1Period3DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label25 = new System.Windows.Forms.Label();
            this.mode1Period3NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mode1PictureBox = new System.Windows.Forms.PictureBox();
            this.mode1Period1DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.timingPeriod6Label = new System.Windows.Forms.Label();
            this.mode1Period6DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.mode1Period2DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.timingPeriod1Label = new System.Windows.Forms.Label();
            this.batUnderVolCtrlCheckBox = new System.Windows.Forms.CheckBox();
            this.manualNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.manualPanel = new System.Windows.Forms.Panel();
            this.turnOffTime4Label = new System.Windows.Forms.Label();
            this.doubleTimingNumericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.turnOffTime6DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.turnOnTime6Label = new System.Windows.Forms.Label();
            this.turnOffTime6Label = new System.Windows.Forms.Label();
            this.turnOnTime6DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.controlModeGroupBox = new System.Windows.Forms.GroupBox();
            this.MidNightRadioButton = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.doubleTimingNumericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.turnOffTime5DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.turnOnTime5Label = new System.Windows.Forms.Label();
            this.turnOffTime5Label = new System.Windows.Forms.Label();
            this.turnOnTime5DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.panel2 = new System.Windows.Forms.Panel();
            this.turnOnTime4Label = new System.Windows.Forms.Label();
            this.turnOnTime4DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.ratedParaConfigGroupBox2 = new System.Windows.Forms.GroupBox();
            this.ledRatedCurTextBox2 = new System.Windows.Forms.TextBox();
            this.ledRatedCurrentLabel2 = new System.Windows.Forms.Label();
            this.IrdButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.doubleTimingNumericUpDown)).BeginInit();
            this.mode2Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mode3PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period5NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period4NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period3NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period6NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period1NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period6NumericUpDown)).BeginInit();
            this.doubleTimePanel.SuspendLayout();
            this.lightCtrlPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.turnOnOffDelaysNumericUpDown)).BeginInit();
            this.singleTimePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.singleTimingNumericUpDown)).BeginInit();
            this.ratedParaGroupBox.SuspendLayout();
            this.ratedParaConfigGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period1NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleTimingNumericUpDown3)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubleTimingNumericUpDown4)).BeginInit();
            this.batUnVoltPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.batUnVoltNumericUpDown)).BeginInit();
            this.mode1Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period5NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period4NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period3NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.manualNumericUpDown)).BeginInit();
            this.manualPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubleTimingNumericUpDown6)).BeginInit();
            this.panel4.SuspendLayout();
            this.controlModeGroupBox.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubleTimingNumericUpDown5)).BeginInit();
            this.panel2.SuspendLayout();
            this.ratedParaConfigGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // exportSettingsButton
            // 
            resources.ApplyResources(this.exportSettingsButton, "exportSettingsButton");
            this.exportSettingsButton.Name = "exportSettingsButton";
            this.exportSettingsButton.Tag = "ExportSettings";
            this.exportSettingsButton.UseVisualStyleBackColor = true;
            this.exportSettingsButton.Click += new System.EventHandler(this.exportSettingsButton_Click_1);
            // 
            // turnOffDelayTextBox
            // 
            resources.ApplyResources(this.turnOffDelayTextBox, "turnOffDelayTextBox");
            this.turnOffDelayTextBox.Name = "turnOffDelayTextBox";
            this.turnOffDelayTextBox.Tag = "TurnOffDelay";
            // 
            // doubleTimingCheckBox
            // 
            resources.ApplyResources(this.doubleTimingCheckBox, "doubleTimingCheckBox");
            this.doubleTimingCheckBox.Checked = true;
            this.doubleTimingCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.doubleTimingCheckBox.Name = "doubleTimingCheckBox";
            this.doubleTimingCheckBox.UseVisualStyleBackColor = true;
            // 
            // lightControlOffVoltLabel
            // 
            resources.ApplyResources(this.lightControlOffVoltLabel, "lightControlOffVoltLabel");
            this.lightControlOffVoltLabel.Name = "lightControlOffVoltLabel";
            this.lightControlOffVoltLabel.Tag = "Turn-OffVoltage";
            // 
            // turnOnVoltTextBox
            // 
            resources.ApplyResources(this.turnOnVoltTextBox, "turnOnVoltTextBox");
            this.turnOnVoltTextBox.Name = "turnOnVoltTextBox";
            this.turnOnVoltTextBox.Tag = "TurnOnV";
            // 
            // delaylabel2
            // 
            resources.ApplyResources(this.delaylabel2, "delaylabel2");
            this.delaylabel2.Name = "delaylabel2";
            this.delaylabel2.Tag = "Delay";
            // 
            // mode1RadioButton
            // 
            resources.ApplyResources(this.mode1RadioButton, "mode1RadioButton");
            this.mode1RadioButton.Name = "mode1RadioButton";
            this.mode1RadioButton.TabStop = true;
            this.mode1RadioButton.Tag = "Light+TimingMode1";
            this.mode1RadioButton.UseVisualStyleBackColor = true;
            this.mode1RadioButton.CheckedChanged += new System.EventHandler(this.RadioButtonCheckChangedEvent);
            // 
            // doubleTimingNumericUpDown
            // 
            this.doubleTimingNumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.doubleTimingNumericUpDown, "doubleTimingNumericUpDown");
            this.doubleTimingNumericUpDown.Name = "doubleTimingNumericUpDown";
            this.doubleTimingNumericUpDown.ReadOnly = true;
            this.doubleTimingNumericUpDown.Tag = "DoubleTimingPer";
            // 
            // delayLabel
            // 
            resources.ApplyResources(this.delayLabel, "delayLabel");
            this.delayLabel.Name = "delayLabel";
            this.delayLabel.Tag = "Delay";
            // 
            // mode2Panel
            // 
            this.mode2Panel.Controls.Add(this.mode3PictureBox);
            this.mode2Panel.Controls.Add(this.mode2Period5DateTimePicker);
            this.mode2Panel.Controls.Add(this.timingPeriod5Label2);
            this.mode2Panel.Controls.Add(this.label35);
            this.mode2Panel.Controls.Add(this.mode2Period5NumericUpDown);
            this.mode2Panel.Controls.Add(this.mode2Period4DateTimePicker);
            this.mode2Panel.Controls.Add(this.timingPeriod4Label2);
            this.mode2Panel.Controls.Add(this.label33);
            this.mode2Panel.Controls.Add(this.mode2Period4NumericUpDown);
            this.mode2Panel.Controls.Add(this.mode2Period3DateTimePicker);
            this.mode2Panel.Controls.Add(this.timingPeriod3Label2);
            this.mode2Panel.Controls.Add(this.label31);
            this.mode2Panel.Controls.Add(this.nightMinuteDateTimePicker);
            this.mode2Panel.Controls.Add(this.nightHourDateTimePicker);
            this.mode2Panel.Controls.Add(this.mode2Period3NumericUpDown);
            this.mode2Panel.Controls.Add(this.label10);
            this.mode2Panel.Controls.Add(this.mode2PictureBox);
            this.mode2Panel.Controls.Add(this.mode2Period6DateTimePicker);
            this.mode2Panel.Controls.Add(this.timingPeriod6Label2);
            this.mode2Panel.Controls.Add(this.label2);
            this.mode2Panel.Controls.Add(this.mode2Period1DateTimePicker);
            this.mode2Panel.Controls.Add(this.mode2Period6NumericUpDown);
            this.mode2Panel.Controls.Add(this.nightTimeLabel);
            this.mode2Panel.Controls.Add(this.label3);
            this.mode2Panel.Controls.Add(this.mode2Period2NumericUpDown);
            this.mode2Panel.Controls.Add(this.mode2Period2DateTimePicker);
            this.mode2Panel.Controls.Add(this.label4);
            this.mode2Panel.Controls.Add(this.timingPeriod1Label2);
            this.mode2Panel.Controls.Add(this.mode2Period1NumericUpDown);
            this.mode2Panel.Controls.Add(this.timingPeriod2Label2);
            resources.ApplyResources(this.mode2Panel, "mode2Panel");
            this.mode2Panel.Name = "mode2Panel";
            // 
            // mode3PictureBox
            // 
            this.mode3PictureBox.Image = global::SolarStationMonitor.Properties.Resources.mode3_ZH_CN;
            resources.ApplyResources(this.mode3PictureBox, "mode3PictureBox");
            this.mode3PictureBox.Name = "mode3PictureBox";
            this.mode3PictureBox.TabStop = false;
            // 
            // mode2Period5DateTimePicker
            // 
            resources.ApplyResources(this.mode2Period5DateTimePicker, "mode2Period5DateTimePicker");
            this.mode2Period5DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode2Period5DateTimePicker.Name = "mode2Period5DateTimePicker";
            this.mode2Period5DateTimePicker.ShowUpDown = true;
            this.mode2Period5DateTimePicker.Tag = "Mode2P5";
            this.mode2Period5DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // timingPeriod5Label2
            // 
            resources.ApplyResources(this.timingPeriod5Label2, "timingPeriod5Label2");
            this.timingPeriod5Label2.Name = "timingPeriod5Label2";
            this.timingPeriod5Label2.Tag = "TimingPeriod5";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // mode2Period5NumericUpDown
            // 
            this.mode2Period5NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.mode2Period5NumericUpDown, "mode2Period5NumericUpDown");
            this.mode2Period5NumericUpDown.Name = "mode2Period5NumericUpDown";
            this.mode2Period5NumericUpDown.ReadOnly = true;
            this.mode2Period5NumericUpDown.Tag = "Mode2Per5";
            // 
            // mode2Period4DateTimePicker
            // 
            resources.ApplyResources(this.mode2Period4DateTimePicker, "mode2Period4DateTimePicker");
            this.mode2Period4DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode2Period4DateTimePicker.Name = "mode2Period4DateTimePicker";
            this.mode2Period4DateTimePicker.ShowUpDown = true;
            this.mode2Period4DateTimePicker.Tag = "Mode2P4";
            this.mode2Period4DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // timingPeriod4Label2
            // 
            resources.ApplyResources(this.timingPeriod4Label2, "timingPeriod4Label2");
            this.timingPeriod4Label2.Name = "timingPeriod4Label2";
            this.timingPeriod4Label2.Tag = "TimingPeriod4";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // mode2Period4NumericUpDown
            // 
            this.mode2Period4NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.mode2Period4NumericUpDown, "mode2Period4NumericUpDown");
            this.mode2Period4NumericUpDown.Name = "mode2Period4NumericUpDown";
            this.mode2Period4NumericUpDown.ReadOnly = true;
            this.mode2Period4NumericUpDown.Tag = "Mode2Per4";
            // 
            // mode2Period3DateTimePicker
            // 
            resources.ApplyResources(this.mode2Period3DateTimePicker, "mode2Period3DateTimePicker");
            this.mode2Period3DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode2Period3DateTimePicker.Name = "mode2Period3DateTimePicker";
            this.mode2Period3DateTimePicker.ShowUpDown = true;
            this.mode2Period3DateTimePicker.Tag = "Mode2P3";
            this.mode2Period3DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // timingPeriod3Label2
            // 
            resources.ApplyResources(this.timingPeriod3Label2, "timingPeriod3Label2");
            this.timingPeriod3Label2.Name = "timingPeriod3Label2";
            this.timingPeriod3Label2.Tag = "TimingPeriod3";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // nightMinuteDateTimePicker
            // 
            resources.ApplyResources(this.nightMinuteDateTimePicker, "nightMinuteDateTimePicker");
            this.nightMinuteDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.nightMinuteDateTimePicker.MaxDate = new System.DateTime(5999, 1, 1, 0, 0, 0, 0);
            this.nightMinuteDateTimePicker.Name = "nightMinuteDateTimePicker";
            this.nightMinuteDateTimePicker.ShowUpDown = true;
            this.nightMinuteDateTimePicker.Tag = "NightMinute";
            this.nightMinuteDateTimePicker.Value = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            // 
            // nightHourDateTimePicker
            // 
            resources.ApplyResources(this.nightHourDateTimePicker, "nightHourDateTimePicker");
            this.nightHourDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.nightHourDateTimePicker.MaxDate = new System.DateTime(2000, 1, 1, 0, 24, 0, 0);
            this.nightHourDateTimePicker.MinDate = new System.DateTime(2000, 1, 1, 0, 3, 0, 0);
            this.nightHourDateTimePicker.Name = "nightHourDateTimePicker";
            this.nightHourDateTimePicker.ShowUpDown = true;
            this.nightHourDateTimePicker.Tag = "NightHour";
            this.nightHourDateTimePicker.Value = new System.DateTime(2000, 1, 1, 0, 10, 0, 0);
            // 
            // mode2Period3NumericUpDown
            // 
            this.mode2Period3NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.mode2Period3NumericUpDown, "mode2Period3NumericUpDown");
            this.mode2Period3NumericUpDown.Name = "mode2Period3NumericUpDown";
            this.mode2Period3NumericUpDown.ReadOnly = true;
            this.mode2Period3NumericUpDown.Tag = "Mode2Per3";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // mode2PictureBox
            // 
            this.mode2PictureBox.Image = global::SolarStationMonitor.Properties.Resources.mode2_EN_US;
            resources.ApplyResources(this.mode2PictureBox, "mode2PictureBox");
            this.mode2PictureBox.Name = "mode2PictureBox";
            this.mode2PictureBox.TabStop = false;
            // 
            // mode2Period6DateTimePicker
            // 
            resources.ApplyResources(this.mode2Period6DateTimePicker, "mode2Period6DateTimePicker");
            this.mode2Period6DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode2Period6DateTimePicker.Name = "mode2Period6DateTimePicker";
            this.mode2Period6DateTimePicker.ShowUpDown = true;
            this.mode2Period6DateTimePicker.Tag = "Mode2P6";
            this.mode2Period6DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // timingPeriod6Label2
            // 
            resources.ApplyResources(this.timingPeriod6Label2, "timingPeriod6Label2");
            this.timingPeriod6Label2.Name = "timingPeriod6Label2";
            this.timingPeriod6Label2.Tag = "TimingPeriod6";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // mode2Period1DateTimePicker
            // 
            resources.ApplyResources(this.mode2Period1DateTimePicker, "mode2Period1DateTimePicker");
            this.mode2Period1DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode2Period1DateTimePicker.Name = "mode2Period1DateTimePicker";
            this.mode2Period1DateTimePicker.ShowUpDown = true;
            this.mode2Period1DateTimePicker.Tag = "Mode2P1";
            this.mode2Period1DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // mode2Period6NumericUpDown
            // 
            this.mode2Period6NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.mode2Period6NumericUpDown, "mode2Period6NumericUpDown");
            this.mode2Period6NumericUpDown.Name = "mode2Period6NumericUpDown";
            this.mode2Period6NumericUpDown.ReadOnly = true;
            this.mode2Period6NumericUpDown.Tag = "Mode2Per6";
            // 
            // nightTimeLabel
            // 
            resources.ApplyResources(this.nightTimeLabel, "nightTimeLabel");
            this.nightTimeLabel.Name = "nightTimeLabel";
            this.nightTimeLabel.Tag = "NightTime";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // mode2Period2NumericUpDown
            // 
            this.mode2Period2NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.mode2Period2NumericUpDown, "mode2Period2NumericUpDown");
            this.mode2Period2NumericUpDown.Name = "mode2Period2NumericUpDown";
            this.mode2Period2NumericUpDown.ReadOnly = true;
            this.mode2Period2NumericUpDown.Tag = "Mode2Per2";
            // 
            // mode2Period2DateTimePicker
            // 
            resources.ApplyResources(this.mode2Period2DateTimePicker, "mode2Period2DateTimePicker");
            this.mode2Period2DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode2Period2DateTimePicker.Name = "mode2Period2DateTimePicker";
            this.mode2Period2DateTimePicker.ShowUpDown = true;
            this.mode2Period2DateTimePicker.Tag = "Mode2P2";
            this.mode2Period2DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // timingPeriod1Label2
            // 
            resources.ApplyResources(this.timingPeriod1Label2, "timingPeriod1Label2");
            this.timingPeriod1Label2.Name = "timingPeriod1Label2";
            this.timingPeriod1Label2.Tag = "TimingPeriod1";
            // 
            // mode2Period1NumericUpDown
            // 
            this.mode2Period1NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.mode2Period1NumericUpDown, "mode2Period1NumericUpDown");
            this.mode2Period1NumericUpDown.Name = "mode2Period1NumericUpDown";
            this.mode2Period1NumericUpDown.ReadOnly = true;
            this.mode2Period1NumericUpDown.Tag = "Mode2Per1";
            // 
            // timingPeriod2Label2
            // 
            resources.ApplyResources(this.timingPeriod2Label2, "timingPeriod2Label2");
            this.timingPeriod2Label2.Name = "timingPeriod2Label2";
            this.timingPeriod2Label2.Tag = "TimingPeriod2";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // ratedCurrentPercentageLabel
            // 
            resources.ApplyResources(this.ratedCurrentPercentageLabel, "ratedCurrentPercentageLabel");
            this.ratedCurrentPercentageLabel.Name = "ratedCurrentPercentageLabel";
            this.ratedCurrentPercentageLabel.Tag = "LEDRatedCurrentPercentage";
            // 
            // turnOffTime2DateTimePicker
            // 
            resources.ApplyResources(this.turnOffTime2DateTimePicker, "turnOffTime2DateTimePicker");
            this.turnOffTime2DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOffTime2DateTimePicker.Name = "turnOffTime2DateTimePicker";
            this.turnOffTime2DateTimePicker.ShowUpDown = true;
            this.turnOffTime2DateTimePicker.Tag = "TurnOffT2";
            // 
            // lightControlOnVoltLabel
            // 
            resources.ApplyResources(this.lightControlOnVoltLabel, "lightControlOnVoltLabel");
            this.lightControlOnVoltLabel.Name = "lightControlOnVoltLabel";
            this.lightControlOnVoltLabel.Tag = "Turn-OnVoltage";
            // 
            // turnOnTime2Label
            // 
            resources.ApplyResources(this.turnOnTime2Label, "turnOnTime2Label");
            this.turnOnTime2Label.Name = "turnOnTime2Label";
            this.turnOnTime2Label.Tag = "Turn-OnTime2";
            // 
            // turnOnDelayTextBox
            // 
            resources.ApplyResources(this.turnOnDelayTextBox, "turnOnDelayTextBox");
            this.turnOnDelayTextBox.Name = "turnOnDelayTextBox";
            this.turnOnDelayTextBox.Tag = "TurnOnDelay";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // turnOffVoltTextBox
            // 
            resources.ApplyResources(this.turnOffVoltTextBox, "turnOffVoltTextBox");
            this.turnOffVoltTextBox.Name = "turnOffVoltTextBox";
            this.turnOffVoltTextBox.Tag = "TurnOffV";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // mode1Period2NumericUpDown
            // 
            this.mode1Period2NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.mode1Period2NumericUpDown, "mode1Period2NumericUpDown");
            this.mode1Period2NumericUpDown.Name = "mode1Period2NumericUpDown";
            this.mode1Period2NumericUpDown.ReadOnly = true;
            this.mode1Period2NumericUpDown.Tag = "Mode1Per2";
            // 
            // mode1Period6NumericUpDown
            // 
            this.mode1Period6NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.mode1Period6NumericUpDown, "mode1Period6NumericUpDown");
            this.mode1Period6NumericUpDown.Name = "mode1Period6NumericUpDown";
            this.mode1Period6NumericUpDown.ReadOnly = true;
            this.mode1Period6NumericUpDown.Tag = "Mode1Per6";
            // 
            // doubleTimePanel
            // 
            this.doubleTimePanel.Controls.Add(this.doubleTimingNumericUpDown);
            this.doubleTimePanel.Controls.Add(this.label9);
            this.doubleTimePanel.Controls.Add(this.turnOffTime2DateTimePicker);
            this.doubleTimePanel.Controls.Add(this.turnOnTime2Label);
            this.doubleTimePanel.Controls.Add(this.turnOffTime2Label);
            this.doubleTimePanel.Controls.Add(this.turnOnTime2DateTimePicker);
            resources.ApplyResources(this.doubleTimePanel, "doubleTimePanel");
            this.doubleTimePanel.Name = "doubleTimePanel";
            // 
            // turnOffTime2Label
            // 
            resources.ApplyResources(this.turnOffTime2Label, "turnOffTime2Label");
            this.turnOffTime2Label.Name = "turnOffTime2Label";
            this.turnOffTime2Label.Tag = "Turn-OffTime2";
            // 
            // turnOnTime2DateTimePicker
            // 
            resources.ApplyResources(this.turnOnTime2DateTimePicker, "turnOnTime2DateTimePicker");
            this.turnOnTime2DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOnTime2DateTimePicker.Name = "turnOnTime2DateTimePicker";
            this.turnOnTime2DateTimePicker.ShowUpDown = true;
            this.turnOnTime2DateTimePicker.Tag = "TurnOnT2";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // lightCtrlPanel
            // 
            this.lightCtrlPanel.Controls.Add(this.label16);
            this.lightCtrlPanel.Controls.Add(this.numericUpDown1);
            this.lightCtrlPanel.Controls.Add(this.label17);
            this.lightCtrlPanel.Controls.Add(this.label14);
            this.lightCtrlPanel.Controls.Add(this.turnOnOffDelaysNumericUpDown);
            this.lightCtrlPanel.Controls.Add(this.label13);
            this.lightCtrlPanel.Controls.Add(this.turnOffVoltTextBox);
            this.lightCtrlPanel.Controls.Add(this.turnOnDelayTextBox);
            this.lightCtrlPanel.Controls.Add(this.lightControlOnVoltLabel);
            this.lightCtrlPanel.Controls.Add(this.turnOffDelayTextBox);
            this.lightCtrlPanel.Controls.Add(this.lightControlOffVoltLabel);
            this.lightCtrlPanel.Controls.Add(this.turnOnVoltTextBox);
            this.lightCtrlPanel.Controls.Add(this.delaylabel2);
            this.lightCtrlPanel.Controls.Add(this.delayLabel);
            resources.ApplyResources(this.lightCtrlPanel, "lightCtrlPanel");
            this.lightCtrlPanel.Name = "lightCtrlPanel";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            this.label16.Tag = "TurnOnOffDelay";
            // 
            // numericUpDown1
            // 
            resources.ApplyResources(this.numericUpDown1, "numericUpDown1");
            this.numericUpDown1.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown1.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.ReadOnly = true;
            this.numericUpDown1.Tag = "DoubleTimingPer6";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // turnOnOffDelaysNumericUpDown
            // 
            this.turnOnOffDelaysNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.turnOnOffDelaysNumericUpDown, "turnOnOffDelaysNumericUpDown");
            this.turnOnOffDelaysNumericUpDown.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.turnOnOffDelaysNumericUpDown.Name = "turnOnOffDelaysNumericUpDown";
            this.turnOnOffDelaysNumericUpDown.ReadOnly = true;
            this.turnOnOffDelaysNumericUpDown.Tag = "DoubleTimingPer6";
            this.turnOnOffDelaysNumericUpDown.ValueChanged += new System.EventHandler(this.turnOnOffDelaysNumericUpDown_ValueChanged);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            this.label13.Tag = "TurnOnOffDelay";
            // 
            // singleTimePanel
            // 
            this.singleTimePanel.Controls.Add(this.singleTimingNumericUpDown);
            this.singleTimePanel.Controls.Add(this.label8);
            this.singleTimePanel.Controls.Add(this.turnOffTime1DateTimePicker);
            this.singleTimePanel.Controls.Add(this.turnOnTime1Label);
            this.singleTimePanel.Controls.Add(this.turnOffTime1Label);
            this.singleTimePanel.Controls.Add(this.turnOnTime1DateTimePicker);
            resources.ApplyResources(this.singleTimePanel, "singleTimePanel");
            this.singleTimePanel.Name = "singleTimePanel";
            // 
            // singleTimingNumericUpDown
            // 
            this.singleTimingNumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.singleTimingNumericUpDown, "singleTimingNumericUpDown");
            this.singleTimingNumericUpDown.Name = "singleTimingNumericUpDown";
            this.singleTimingNumericUpDown.ReadOnly = true;
            this.singleTimingNumericUpDown.Tag = "SingleTimingPer";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // turnOffTime1DateTimePicker
            // 
            resources.ApplyResources(this.turnOffTime1DateTimePicker, "turnOffTime1DateTimePicker");
            this.turnOffTime1DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOffTime1DateTimePicker.Name = "turnOffTime1DateTimePicker";
            this.turnOffTime1DateTimePicker.ShowUpDown = true;
            this.turnOffTime1DateTimePicker.Tag = "TurnOffT1";
            // 
            // turnOnTime1Label
            // 
            resources.ApplyResources(this.turnOnTime1Label, "turnOnTime1Label");
            this.turnOnTime1Label.Name = "turnOnTime1Label";
            this.turnOnTime1Label.Tag = "Turn-OnTime1";
            // 
            // turnOffTime1Label
            // 
            resources.ApplyResources(this.turnOffTime1Label, "turnOffTime1Label");
            this.turnOffTime1Label.Name = "turnOffTime1Label";
            this.turnOffTime1Label.Tag = "Turn-OffTime1";
            // 
            // turnOnTime1DateTimePicker
            // 
            resources.ApplyResources(this.turnOnTime1DateTimePicker, "turnOnTime1DateTimePicker");
            this.turnOnTime1DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOnTime1DateTimePicker.Name = "turnOnTime1DateTimePicker";
            this.turnOnTime1DateTimePicker.ShowUpDown = true;
            this.turnOnTime1DateTimePicker.Tag = "TurnOnT1";
            // 
            // ratedVoltageTextBox
            // 
            resources.ApplyResources(this.ratedVoltageTextBox, "ratedVoltageTextBox");
            this.ratedVoltageTextBox.Name = "ratedVoltageTextBox";
            this.ratedVoltageTextBox.ReadOnly = true;
            this.ratedVoltageTextBox.Tag = "RatedV";
            // 
            // ratedCurrentTextBox
            // 
            resources.ApplyResources(this.ratedCurrentTextBox, "ratedCurrentTextBox");
            this.ratedCurrentTextBox.Name = "ratedCurrentTextBox";
            this.ratedCurrentTextBox.ReadOnly = true;
            this.ratedCurrentTextBox.Tag = "RatedA";
            // 
            // ratedParaGroupBox
            // 
            this.ratedParaGroupBox.Controls.Add(this.ratedVoltageTextBox);
            this.ratedParaGroupBox.Controls.Add(this.ratedCurrentTextBox);
            this.ratedParaGroupBox.Controls.Add(this.ratedPowerTextBox);
            this.ratedParaGroupBox.Controls.Add(this.ratedVoltageLabel);
            this.ratedParaGroupBox.Controls.Add(this.ratedCurrentLabel);
            this.ratedParaGroupBox.Controls.Add(this.ratedPowerLabel);
            resources.ApplyResources(this.ratedParaGroupBox, "ratedParaGroupBox");
            this.ratedParaGroupBox.Name = "ratedParaGroupBox";
            this.ratedParaGroupBox.TabStop = false;
            this.ratedParaGroupBox.Tag = "RatedParameter";
            // 
            // ratedPowerTextBox
            // 
            resources.ApplyResources(this.ratedPowerTextBox, "ratedPowerTextBox");
            this.ratedPowerTextBox.Name = "ratedPowerTextBox";
            this.ratedPowerTextBox.ReadOnly = true;
            this.ratedPowerTextBox.Tag = "RatedP";
            // 
            // ratedVoltageLabel
            // 
            resources.ApplyResources(this.ratedVoltageLabel, "ratedVoltageLabel");
            this.ratedVoltageLabel.Name = "ratedVoltageLabel";
            this.ratedVoltageLabel.Tag = "OutputVoltage";
            // 
            // ratedCurrentLabel
            // 
            resources.ApplyResources(this.ratedCurrentLabel, "ratedCurrentLabel");
            this.ratedCurrentLabel.Name = "ratedCurrentLabel";
            this.ratedCurrentLabel.Tag = "OutputCurrent";
            // 
            // ratedPowerLabel
            // 
            resources.ApplyResources(this.ratedPowerLabel, "ratedPowerLabel");
            this.ratedPowerLabel.Name = "ratedPowerLabel";
            this.ratedPowerLabel.Tag = "OutputPower";
            // 
            // readControllerButton
            // 
            resources.ApplyResources(this.readControllerButton, "readControllerButton");
            this.readControllerButton.Name = "readControllerButton";
            this.readControllerButton.Tag = "Read";
            this.readControllerButton.UseVisualStyleBackColor = true;
            this.readControllerButton.Click += new System.EventHandler(this.readControllerButton_Click_1);
            // 
            // ratedParaConfigGroupBox
            // 
            this.ratedParaConfigGroupBox.Controls.Add(this.ledRatedCurTextBox);
            this.ratedParaConfigGroupBox.Controls.Add(this.ledRatedCurrentLabel);
            resources.ApplyResources(this.ratedParaConfigGroupBox, "ratedParaConfigGroupBox");
            this.ratedParaConfigGroupBox.Name = "ratedParaConfigGroupBox";
            this.ratedParaConfigGroupBox.TabStop = false;
            this.ratedParaConfigGroupBox.Tag = "RatedParameterConfig";
            // 
            // ledRatedCurTextBox
            // 
            resources.ApplyResources(this.ledRatedCurTextBox, "ledRatedCurTextBox");
            this.ledRatedCurTextBox.Name = "ledRatedCurTextBox";
            this.ledRatedCurTextBox.Tag = "ledRatedCur";
            // 
            // ledRatedCurrentLabel
            // 
            resources.ApplyResources(this.ledRatedCurrentLabel, "ledRatedCurrentLabel");
            this.ledRatedCurrentLabel.Name = "ledRatedCurrentLabel";
            this.ledRatedCurrentLabel.Tag = "LedRatedCurrent";
            // 
            // writeControllerButton
            // 
            resources.ApplyResources(this.writeControllerButton, "writeControllerButton");
            this.writeControllerButton.Name = "writeControllerButton";
            this.writeControllerButton.Tag = "Write";
            this.writeControllerButton.UseVisualStyleBackColor = true;
            this.writeControllerButton.Click += new System.EventHandler(this.writeControllerButton_Click_1);
            // 
            // timingRadioButton
            // 
            resources.ApplyResources(this.timingRadioButton, "timingRadioButton");
            this.timingRadioButton.Name = "timingRadioButton";
            this.timingRadioButton.TabStop = true;
            this.timingRadioButton.Tag = "TimingControl";
            this.timingRadioButton.UseVisualStyleBackColor = true;
            this.timingRadioButton.CheckedChanged += new System.EventHandler(this.RadioButtonCheckChangedEvent);
            // 
            // manuallyDefaultOnRadioButton
            // 
            resources.ApplyResources(this.manuallyDefaultOnRadioButton, "manuallyDefaultOnRadioButton");
            this.manuallyDefaultOnRadioButton.Name = "manuallyDefaultOnRadioButton";
            this.manuallyDefaultOnRadioButton.TabStop = true;
            this.manuallyDefaultOnRadioButton.Tag = "ManuallyOnByDefault";
            this.manuallyDefaultOnRadioButton.UseVisualStyleBackColor = true;
            this.manuallyDefaultOnRadioButton.CheckedChanged += new System.EventHandler(this.RadioButtonCheckChangedEvent);
            // 
            // manuallyDefaultOffRadioButton
            // 
            resources.ApplyResources(this.manuallyDefaultOffRadioButton, "manuallyDefaultOffRadioButton");
            this.manuallyDefaultOffRadioButton.Name = "manuallyDefaultOffRadioButton";
            this.manuallyDefaultOffRadioButton.TabStop = true;
            this.manuallyDefaultOffRadioButton.Tag = "ManuallyOffByDefault";
            this.manuallyDefaultOffRadioButton.UseVisualStyleBackColor = true;
            this.manuallyDefaultOffRadioButton.CheckedChanged += new System.EventHandler(this.RadioButtonCheckChangedEvent);
            // 
            // mode2RadioButton
            // 
            resources.ApplyResources(this.mode2RadioButton, "mode2RadioButton");
            this.mode2RadioButton.Name = "mode2RadioButton";
            this.mode2RadioButton.TabStop = true;
            this.mode2RadioButton.Tag = "Light+TimingMode2";
            this.mode2RadioButton.UseVisualStyleBackColor = true;
            this.mode2RadioButton.CheckedChanged += new System.EventHandler(this.RadioButtonCheckChangedEvent);
            // 
            // controllerIDLabel
            // 
            resources.ApplyResources(this.controllerIDLabel, "controllerIDLabel");
            this.controllerIDLabel.CausesValidation = false;
            this.controllerIDLabel.Name = "controllerIDLabel";
            this.controllerIDLabel.Tag = "DeviceID";
            // 
            // mode1Period1NumericUpDown
            // 
            this.mode1Period1NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.mode1Period1NumericUpDown, "mode1Period1NumericUpDown");
            this.mode1Period1NumericUpDown.Name = "mode1Period1NumericUpDown";
            this.mode1Period1NumericUpDown.ReadOnly = true;
            this.mode1Period1NumericUpDown.Tag = "Mode1Per1";
            // 
            // stationNameLabel
            // 
            this.stationNameLabel.AutoEllipsis = true;
            resources.ApplyResources(this.stationNameLabel, "stationNameLabel");
            this.stationNameLabel.Name = "stationNameLabel";
            this.stationNameLabel.Tag = "StationName";
            // 
            // lightControlRadioButton
            // 
            resources.ApplyResources(this.lightControlRadioButton, "lightControlRadioButton");
            this.lightControlRadioButton.Name = "lightControlRadioButton";
            this.lightControlRadioButton.TabStop = true;
            this.lightControlRadioButton.Tag = "LightControl";
            this.lightControlRadioButton.UseVisualStyleBackColor = true;
            this.lightControlRadioButton.CheckedChanged += new System.EventHandler(this.RadioButtonCheckChangedEvent);
            // 
            // controllerIDTextBox
            // 
            resources.ApplyResources(this.controllerIDTextBox, "controllerIDTextBox");
            this.controllerIDTextBox.Name = "controllerIDTextBox";
            this.controllerIDTextBox.ReadOnly = true;
            // 
            // stationNameComboBox
            // 
            this.stationNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stationNameComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.stationNameComboBox, "stationNameComboBox");
            this.stationNameComboBox.Name = "stationNameComboBox";
            this.stationNameComboBox.SelectedIndexChanged += new System.EventHandler(this.stationNameComboBox_SelectedIndexChanged_1);
            // 
            // timingPeriod2Label
            // 
            resources.ApplyResources(this.timingPeriod2Label, "timingPeriod2Label");
            this.timingPeriod2Label.Name = "timingPeriod2Label";
            this.timingPeriod2Label.Tag = "TimingPeriod2";
            // 
            // doubleTimingNumericUpDown3
            // 
            this.doubleTimingNumericUpDown3.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.doubleTimingNumericUpDown3, "doubleTimingNumericUpDown3");
            this.doubleTimingNumericUpDown3.Name = "doubleTimingNumericUpDown3";
            this.doubleTimingNumericUpDown3.ReadOnly = true;
            this.doubleTimingNumericUpDown3.Tag = "DoubleTimingPer3";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // turnOnTime3Label
            // 
            resources.ApplyResources(this.turnOnTime3Label, "turnOnTime3Label");
            this.turnOnTime3Label.Name = "turnOnTime3Label";
            this.turnOnTime3Label.Tag = "Turn-OnTime3";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.doubleTimingNumericUpDown3);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.turnOffTime3DateTimePicker);
            this.panel1.Controls.Add(this.turnOnTime3Label);
            this.panel1.Controls.Add(this.turnOffTime3Label);
            this.panel1.Controls.Add(this.turnOnTime3DateTimePicker);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // turnOffTime3DateTimePicker
            // 
            resources.ApplyResources(this.turnOffTime3DateTimePicker, "turnOffTime3DateTimePicker");
            this.turnOffTime3DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOffTime3DateTimePicker.Name = "turnOffTime3DateTimePicker";
            this.turnOffTime3DateTimePicker.ShowUpDown = true;
            this.turnOffTime3DateTimePicker.Tag = "TurnOffT3";
            // 
            // turnOffTime3Label
            // 
            resources.ApplyResources(this.turnOffTime3Label, "turnOffTime3Label");
            this.turnOffTime3Label.Name = "turnOffTime3Label";
            this.turnOffTime3Label.Tag = "Turn-OffTime3";
            // 
            // turnOnTime3DateTimePicker
            // 
            resources.ApplyResources(this.turnOnTime3DateTimePicker, "turnOnTime3DateTimePicker");
            this.turnOnTime3DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOnTime3DateTimePicker.Name = "turnOnTime3DateTimePicker";
            this.turnOnTime3DateTimePicker.ShowUpDown = true;
            this.turnOnTime3DateTimePicker.Tag = "TurnOnT3";
            // 
            // doubleTimingNumericUpDown4
            // 
            this.doubleTimingNumericUpDown4.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.doubleTimingNumericUpDown4, "doubleTimingNumericUpDown4");
            this.doubleTimingNumericUpDown4.Name = "doubleTimingNumericUpDown4";
            this.doubleTimingNumericUpDown4.ReadOnly = true;
            this.doubleTimingNumericUpDown4.Tag = "DoubleTimingPer4";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // importSettingsButton
            // 
            resources.ApplyResources(this.importSettingsButton, "importSettingsButton");
            this.importSettingsButton.Name = "importSettingsButton";
            this.importSettingsButton.Tag = "ImportSettings";
            this.importSettingsButton.UseVisualStyleBackColor = true;
            this.importSettingsButton.Click += new System.EventHandler(this.importSettingsButton_Click_1);
            // 
            // turnOffTime4DateTimePicker
            // 
            resources.ApplyResources(this.turnOffTime4DateTimePicker, "turnOffTime4DateTimePicker");
            this.turnOffTime4DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOffTime4DateTimePicker.Name = "turnOffTime4DateTimePicker";
            this.turnOffTime4DateTimePicker.ShowUpDown = true;
            this.turnOffTime4DateTimePicker.Tag = "TurnOffT4";
            // 
            // batUnVoltPanel
            // 
            this.batUnVoltPanel.Controls.Add(this.label11);
            this.batUnVoltPanel.Controls.Add(this.batUnVoltNumericUpDown);
            resources.ApplyResources(this.batUnVoltPanel, "batUnVoltPanel");
            this.batUnVoltPanel.Name = "batUnVoltPanel";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // batUnVoltNumericUpDown
            // 
            resources.ApplyResources(this.batUnVoltNumericUpDown, "batUnVoltNumericUpDown");
            this.batUnVoltNumericUpDown.Name = "batUnVoltNumericUpDown";
            this.batUnVoltNumericUpDown.ReadOnly = true;
            this.batUnVoltNumericUpDown.Tag = "BatUnVoltPer";
            this.batUnVoltNumericUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.batUnVoltNumericUpDown.ValueChanged += new System.EventHandler(this.batUnVoltNumericUpDown_ValueChanged);
            // 
            // mode1Panel
            // 
            this.mode1Panel.Controls.Add(this.timingPeriod5Label);
            this.mode1Panel.Controls.Add(this.mode1Period5DateTimePicker);
            this.mode1Panel.Controls.Add(this.label29);
            this.mode1Panel.Controls.Add(this.mode1Period5NumericUpDown);
            this.mode1Panel.Controls.Add(this.timingPeriod4Label);
            this.mode1Panel.Controls.Add(this.mode1Period4DateTimePicker);
            this.mode1Panel.Controls.Add(this.label27);
            this.mode1Panel.Controls.Add(this.mode1Period4NumericUpDown);
            this.mode1Panel.Controls.Add(this.timingPeriod3Label);
            this.mode1Panel.Controls.Add(this.mode1Period3DateTimePicker);
            this.mode1Panel.Controls.Add(this.label25);
            this.mode1Panel.Controls.Add(this.mode1Period3NumericUpDown);
            this.mode1Panel.Controls.Add(this.mode1PictureBox);
            this.mode1Panel.Controls.Add(this.mode1Period1DateTimePicker);
            this.mode1Panel.Controls.Add(this.timingPeriod6Label);
            this.mode1Panel.Controls.Add(this.mode1Period6DateTimePicker);
            this.mode1Panel.Controls.Add(this.mode1Period2DateTimePicker);
            this.mode1Panel.Controls.Add(this.timingPeriod1Label);
            this.mode1Panel.Controls.Add(this.timingPeriod2Label);
            this.mode1Panel.Controls.Add(this.mode1Period1NumericUpDown);
            this.mode1Panel.Controls.Add(this.label5);
            this.mode1Panel.Controls.Add(this.label7);
            this.mode1Panel.Controls.Add(this.mode1Period2NumericUpDown);
            this.mode1Panel.Controls.Add(this.mode1Period6NumericUpDown);
            this.mode1Panel.Controls.Add(this.label6);
            resources.ApplyResources(this.mode1Panel, "mode1Panel");
            this.mode1Panel.Name = "mode1Panel";
            // 
            // timingPeriod5Label
            // 
            resources.ApplyResources(this.timingPeriod5Label, "timingPeriod5Label");
            this.timingPeriod5Label.Name = "timingPeriod5Label";
            this.timingPeriod5Label.Tag = "TimingPeriod5";
            // 
            // mode1Period5DateTimePicker
            // 
            resources.ApplyResources(this.mode1Period5DateTimePicker, "mode1Period5DateTimePicker");
            this.mode1Period5DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode1Period5DateTimePicker.Name = "mode1Period5DateTimePicker";
            this.mode1Period5DateTimePicker.ShowUpDown = true;
            this.mode1Period5DateTimePicker.Tag = "Mode1P5";
            this.mode1Period5DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // mode1Period5NumericUpDown
            // 
            this.mode1Period5NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.mode1Period5NumericUpDown, "mode1Period5NumericUpDown");
            this.mode1Period5NumericUpDown.Name = "mode1Period5NumericUpDown";
            this.mode1Period5NumericUpDown.ReadOnly = true;
            this.mode1Period5NumericUpDown.Tag = "Mode1Per5";
            // 
            // timingPeriod4Label
            // 
            resources.ApplyResources(this.timingPeriod4Label, "timingPeriod4Label");
            this.timingPeriod4Label.Name = "timingPeriod4Label";
            this.timingPeriod4Label.Tag = "TimingPeriod4";
            // 
            // mode1Period4DateTimePicker
            // 
            resources.ApplyResources(this.mode1Period4DateTimePicker, "mode1Period4DateTimePicker");
            this.mode1Period4DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode1Period4DateTimePicker.Name = "mode1Period4DateTimePicker";
            this.mode1Period4DateTimePicker.ShowUpDown = true;
            this.mode1Period4DateTimePicker.Tag = "Mode1P4";
            this.mode1Period4DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // mode1Period4NumericUpDown
            // 
            this.mode1Period4NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.mode1Period4NumericUpDown, "mode1Period4NumericUpDown");
            this.mode1Period4NumericUpDown.Name = "mode1Period4NumericUpDown";
            this.mode1Period4NumericUpDown.ReadOnly = true;
            this.mode1Period4NumericUpDown.Tag = "Mode1Per4";
            // 
            // timingPeriod3Label
            // 
            resources.ApplyResources(this.timingPeriod3Label, "timingPeriod3Label");
            this.timingPeriod3Label.Name = "timingPeriod3Label";
            this.timingPeriod3Label.Tag = "TimingPeriod3";
            // 
            // mode1Period3DateTimePicker
            // 
            resources.ApplyResources(this.mode1Period3DateTimePicker, "mode1Period3DateTimePicker");
            this.mode1Period3DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode1Period3DateTimePicker.Name = "mode1Period3DateTimePicker";
            this.mode1Period3DateTimePicker.ShowUpDown = true;
            this.mode1Period3DateTimePicker.Tag = "Mode1P3";
            this.mode1Period3DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // mode1Period3NumericUpDown
            // 
            this.mode1Period3NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.mode1Period3NumericUpDown, "mode1Period3NumericUpDown");
            this.mode1Period3NumericUpDown.Name = "mode1Period3NumericUpDown";
            this.mode1Period3NumericUpDown.ReadOnly = true;
            this.mode1Period3NumericUpDown.Tag = "Mode1Per3";
            // 
            // mode1PictureBox
            // 
            this.mode1PictureBox.Image = global::SolarStationMonitor.Properties.Resources.mode1_EN_US;
            resources.ApplyResources(this.mode1PictureBox, "mode1PictureBox");
            this.mode1PictureBox.Name = "mode1PictureBox";
            this.mode1PictureBox.TabStop = false;
            // 
            // mode1Period1DateTimePicker
            // 
            resources.ApplyResources(this.mode1Period1DateTimePicker, "mode1Period1DateTimePicker");
            this.mode1Period1DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode1Period1DateTimePicker.Name = "mode1Period1DateTimePicker";
            this.mode1Period1DateTimePicker.ShowUpDown = true;
            this.mode1Period1DateTimePicker.Tag = "Mode1P1";
            this.mode1Period1DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // timingPeriod6Label
            // 
            resources.ApplyResources(this.timingPeriod6Label, "timingPeriod6Label");
            this.timingPeriod6Label.Name = "timingPeriod6Label";
            this.timingPeriod6Label.Tag = "TimingPeriod6";
            // 
            // mode1Period6DateTimePicker
            // 
            resources.ApplyResources(this.mode1Period6DateTimePicker, "mode1Period6DateTimePicker");
            this.mode1Period6DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode1Period6DateTimePicker.Name = "mode1Period6DateTimePicker";
            this.mode1Period6DateTimePicker.ShowUpDown = true;
            this.mode1Period6DateTimePicker.Tag = "Mode1P6";
            this.mode1Period6DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // mode1Period2DateTimePicker
            // 
            resources.ApplyResources(this.mode1Period2DateTimePicker, "mode1Period2DateTimePicker");
            this.mode1Period2DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode1Period2DateTimePicker.Name = "mode1Period2DateTimePicker";
            this.mode1Period2DateTimePicker.ShowUpDown = true;
            this.mode1Period2DateTimePicker.Tag = "Mode1P2";
            this.mode1Period2DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // timingPeriod1Label
            // 
            resources.ApplyResources(this.timingPeriod1Label, "timingPeriod1Label");
            this.timingPeriod1Label.Name = "timingPeriod1Label";
            this.timingPeriod1Label.Tag = "TimingPeriod1";
            // 
            // batUnderVolCtrlCheckBox
            // 
            resources.ApplyResources(this.batUnderVolCtrlCheckBox, "batUnderVolCtrlCheckBox");
            this.batUnderVolCtrlCheckBox.Name = "batUnderVolCtrlCheckBox";
            this.batUnderVolCtrlCheckBox.Tag = "BatteryUnderVoltageControl1";
            this.batUnderVolCtrlCheckBox.UseVisualStyleBackColor = true;
            this.batUnderVolCtrlCheckBox.CheckedChanged += new System.EventHandler(this.batUnderVolCtrlCheckBox_CheckedChanged_1);
            // 
            // manualNumericUpDown
            // 
            this.manualNumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.manualNumericUpDown, "manualNumericUpDown");
            this.manualNumericUpDown.Name = "manualNumericUpDown";
            this.manualNumericUpDown.ReadOnly = true;
            this.manualNumericUpDown.Tag = "ManualPer";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // manualPanel
            // 
            this.manualPanel.Controls.Add(this.manualNumericUpDown);
            this.manualPanel.Controls.Add(this.label1);
            resources.ApplyResources(this.manualPanel, "manualPanel");
            this.manualPanel.Name = "manualPanel";
            // 
            // turnOffTime4Label
            // 
            resources.ApplyResources(this.turnOffTime4Label, "turnOffTime4Label");
            this.turnOffTime4Label.Name = "turnOffTime4Label";
            this.turnOffTime4Label.Tag = "Turn-OffTime4";
            // 
            // doubleTimingNumericUpDown6
            // 
            this.doubleTimingNumericUpDown6.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.doubleTimingNumericUpDown6, "doubleTimingNumericUpDown6");
            this.doubleTimingNumericUpDown6.Name = "doubleTimingNumericUpDown6";
            this.doubleTimingNumericUpDown6.ReadOnly = true;
            this.doubleTimingNumericUpDown6.Tag = "DoubleTimingPer6";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.doubleTimingNumericUpDown6);
            this.panel4.Controls.Add(this.label21);
            this.panel4.Controls.Add(this.turnOffTime6DateTimePicker);
            this.panel4.Controls.Add(this.turnOnTime6Label);
            this.panel4.Controls.Add(this.turnOffTime6Label);
            this.panel4.Controls.Add(this.turnOnTime6DateTimePicker);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // turnOffTime6DateTimePicker
            // 
            resources.ApplyResources(this.turnOffTime6DateTimePicker, "turnOffTime6DateTimePicker");
            this.turnOffTime6DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOffTime6DateTimePicker.Name = "turnOffTime6DateTimePicker";
            this.turnOffTime6DateTimePicker.ShowUpDown = true;
            this.turnOffTime6DateTimePicker.Tag = "TurnOffT6";
            // 
            // turnOnTime6Label
            // 
            resources.ApplyResources(this.turnOnTime6Label, "turnOnTime6Label");
            this.turnOnTime6Label.Name = "turnOnTime6Label";
            this.turnOnTime6Label.Tag = "Turn-OnTime6";
            // 
            // turnOffTime6Label
            // 
            resources.ApplyResources(this.turnOffTime6Label, "turnOffTime6Label");
            this.turnOffTime6Label.Name = "turnOffTime6Label";
            this.turnOffTime6Label.Tag = "Turn-OffTime6";
            // 
            // turnOnTime6DateTimePicker
            // 
            resources.ApplyResources(this.turnOnTime6DateTimePicker, "turnOnTime6DateTimePicker");
            this.turnOnTime6DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOnTime6DateTimePicker.Name = "turnOnTime6DateTimePicker";
            this.turnOnTime6DateTimePicker.ShowUpDown = true;
            this.turnOnTime6DateTimePicker.Tag = "TurnOnT6";
            // 
            // controlModeGroupBox
            // 
            this.controlModeGroupBox.Controls.Add(this.MidNightRadioButton);
            this.controlModeGroupBox.Controls.Add(this.panel4);
            this.controlModeGroupBox.Controls.Add(this.panel3);
            this.controlModeGroupBox.Controls.Add(this.panel2);
            this.controlModeGroupBox.Controls.Add(this.panel1);
            this.controlModeGroupBox.Controls.Add(this.batUnVoltPanel);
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
            resources.ApplyResources(this.controlModeGroupBox, "controlModeGroupBox");
            this.controlModeGroupBox.Name = "controlModeGroupBox";
            this.controlModeGroupBox.TabStop = false;
            this.controlModeGroupBox.Tag = "LoadControlMode";
            // 
            // MidNightRadioButton
            // 
            resources.ApplyResources(this.MidNightRadioButton, "MidNightRadioButton");
            this.MidNightRadioButton.Name = "MidNightRadioButton";
            this.MidNightRadioButton.TabStop = true;
            this.MidNightRadioButton.Tag = "MidNightMode";
            this.MidNightRadioButton.UseVisualStyleBackColor = true;
            this.MidNightRadioButton.CheckedChanged += new System.EventHandler(this.RadioButtonCheckChangedEvent);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.doubleTimingNumericUpDown5);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.turnOffTime5DateTimePicker);
            this.panel3.Controls.Add(this.turnOnTime5Label);
            this.panel3.Controls.Add(this.turnOffTime5Label);
            this.panel3.Controls.Add(this.turnOnTime5DateTimePicker);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // doubleTimingNumericUpDown5
            // 
            this.doubleTimingNumericUpDown5.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.doubleTimingNumericUpDown5, "doubleTimingNumericUpDown5");
            this.doubleTimingNumericUpDown5.Name = "doubleTimingNumericUpDown5";
            this.doubleTimingNumericUpDown5.ReadOnly = true;
            this.doubleTimingNumericUpDown5.Tag = "DoubleTimingPer5";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // turnOffTime5DateTimePicker
            // 
            resources.ApplyResources(this.turnOffTime5DateTimePicker, "turnOffTime5DateTimePicker");
            this.turnOffTime5DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOffTime5DateTimePicker.Name = "turnOffTime5DateTimePicker";
            this.turnOffTime5DateTimePicker.ShowUpDown = true;
            this.turnOffTime5DateTimePicker.Tag = "TurnOffT5";
            // 
            // turnOnTime5Label
            // 
            resources.ApplyResources(this.turnOnTime5Label, "turnOnTime5Label");
            this.turnOnTime5Label.Name = "turnOnTime5Label";
            this.turnOnTime5Label.Tag = "Turn-OnTime5";
            // 
            // turnOffTime5Label
            // 
            resources.ApplyResources(this.turnOffTime5Label, "turnOffTime5Label");
            this.turnOffTime5Label.Name = "turnOffTime5Label";
            this.turnOffTime5Label.Tag = "Turn-OffTime5";
            // 
            // turnOnTime5DateTimePicker
            // 
            resources.ApplyResources(this.turnOnTime5DateTimePicker, "turnOnTime5DateTimePicker");
            this.turnOnTime5DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOnTime5DateTimePicker.Name = "turnOnTime5DateTimePicker";
            this.turnOnTime5DateTimePicker.ShowUpDown = true;
            this.turnOnTime5DateTimePicker.Tag = "TurnOnT5";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.doubleTimingNumericUpDown4);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.turnOffTime4DateTimePicker);
            this.panel2.Controls.Add(this.turnOnTime4Label);
            this.panel2.Controls.Add(this.turnOffTime4Label);
            this.panel2.Controls.Add(this.turnOnTime4DateTimePicker);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // turnOnTime4Label
            // 
            resources.ApplyResources(this.turnOnTime4Label, "turnOnTime4Label");
            this.turnOnTime4Label.Name = "turnOnTime4Label";
            this.turnOnTime4Label.Tag = "Turn-OnTime4";
            // 
            // turnOnTime4DateTimePicker
            // 
            resources.ApplyResources(this.turnOnTime4DateTimePicker, "turnOnTime4DateTimePicker");
            this.turnOnTime4DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOnTime4DateTimePicker.Name = "turnOnTime4DateTimePicker";
            this.turnOnTime4DateTimePicker.ShowUpDown = true;
            this.turnOnTime4DateTimePicker.Tag = "TurnOnT4";
            // 
            // ratedParaConfigGroupBox2
            // 
            this.ratedParaConfigGroupBox2.Controls.Add(this.ledRatedCurTextBox2);
            this.ratedParaConfigGroupBox2.Controls.Add(this.ledRatedCurrentLabel2);
            resources.ApplyResources(this.ratedParaConfigGroupBox2, "ratedParaConfigGroupBox2");
            this.ratedParaConfigGroupBox2.Name = "ratedParaConfigGroupBox2";
            this.ratedParaConfigGroupBox2.TabStop = false;
            this.ratedParaConfigGroupBox2.Tag = "RatedParameterConfig2";
            // 
            // ledRatedCurTextBox2
            // 
            resources.ApplyResources(this.ledRatedCurTextBox2, "ledRatedCurTextBox2");
            this.ledRatedCurTextBox2.Name = "ledRatedCurTextBox2";
            this.ledRatedCurTextBox2.Tag = "ledRatedCur2";
            // 
            // ledRatedCurrentLabel2
            // 
            resources.ApplyResources(this.ledRatedCurrentLabel2, "ledRatedCurrentLabel2");
            this.ledRatedCurrentLabel2.Name = "ledRatedCurrentLabel2";
            this.ledRatedCurrentLabel2.Tag = "LedRatedCurrent2";
            // 
            // IrdButton
            // 
            resources.ApplyResources(this.IrdButton, "IrdButton");
            this.IrdButton.Name = "IrdButton";
            this.IrdButton.Tag = "IrdParameter";
            this.IrdButton.UseVisualStyleBackColor = true;
            this.IrdButton.Click += new System.EventHandler(this.IrdButton_Click);
            // 
            // LEDConfigurationForm4
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.IrdButton);
            this.Controls.Add(this.ratedParaConfigGroupBox2);
            this.Controls.Add(this.exportSettingsButton);
            this.Controls.Add(this.ratedParaGroupBox);
            this.Controls.Add(this.readControllerButton);
            this.Controls.Add(this.ratedParaConfigGroupBox);
            this.Controls.Add(this.writeControllerButton);
            this.Controls.Add(this.controllerIDLabel);
            this.Controls.Add(this.stationNameLabel);
            this.Controls.Add(this.controllerIDTextBox);
            this.Controls.Add(this.stationNameComboBox);
            this.Controls.Add(this.importSettingsButton);
            this.Controls.Add(this.controlModeGroupBox);
            this.Name = "LEDConfigurationForm4";
            this.Tag = "LEDLoadConfig4";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LEDConfigurationForm4_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.doubleTimingNumericUpDown)).EndInit();
            this.mode2Panel.ResumeLayout(false);
            this.mode2Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mode3PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period5NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period4NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period3NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period6NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period1NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period6NumericUpDown)).EndInit();
            this.doubleTimePanel.ResumeLayout(false);
            this.doubleTimePanel.PerformLayout();
            this.lightCtrlPanel.ResumeLayout(false);
            this.lightCtrlPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.turnOnOffDelaysNumericUpDown)).EndInit();
            this.singleTimePanel.ResumeLayout(false);
            this.singleTimePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.singleTimingNumericUpDown)).EndInit();
            this.ratedParaGroupBox.ResumeLayout(false);
            this.ratedParaGroupBox.PerformLayout();
            this.ratedParaConfigGroupBox.ResumeLayout(false);
            this.ratedParaConfigGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period1NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleTimingNumericUpDown3)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubleTimingNumericUpDown4)).EndInit();
            this.batUnVoltPanel.ResumeLayout(false);
            this.batUnVoltPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.batUnVoltNumericUpDown)).EndInit();
            this.mode1Panel.ResumeLayout(false);
            this.mode1Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period5NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period4NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period3NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.manualNumericUpDown)).EndInit();
            this.manualPanel.ResumeLayout(false);
            this.manualPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubleTimingNumericUpDown6)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.controlModeGroupBox.ResumeLayout(false);
            this.controlModeGroupBox.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubleTimingNumericUpDown5)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ratedParaConfigGroupBox2.ResumeLayout(false);
            this.ratedParaConfigGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button exportSettingsButton;
        private System.Windows.Forms.TextBox turnOffDelayTextBox;
        private System.Windows.Forms.CheckBox doubleTimingCheckBox;
        private System.Windows.Forms.Label lightControlOffVoltLabel;
        private System.Windows.Forms.TextBox turnOnVoltTextBox;
        private System.Windows.Forms.Label delaylabel2;
        private System.Windows.Forms.RadioButton mode1RadioButton;
        private System.Windows.Forms.NumericUpDown doubleTimingNumericUpDown;
        private System.Windows.Forms.Label delayLabel;
        private System.Windows.Forms.Panel mode2Panel;
        private System.Windows.Forms.DateTimePicker mode2Period5DateTimePicker;
        private System.Windows.Forms.Label timingPeriod5Label2;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.NumericUpDown mode2Period5NumericUpDown;
        private System.Windows.Forms.DateTimePicker mode2Period4DateTimePicker;
        private System.Windows.Forms.Label timingPeriod4Label2;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.NumericUpDown mode2Period4NumericUpDown;
        private System.Windows.Forms.DateTimePicker mode2Period3DateTimePicker;
        private System.Windows.Forms.Label timingPeriod3Label2;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.NumericUpDown mode2Period3NumericUpDown;
        private System.Windows.Forms.DateTimePicker nightMinuteDateTimePicker;
        private System.Windows.Forms.DateTimePicker nightHourDateTimePicker;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox mode2PictureBox;
        private System.Windows.Forms.DateTimePicker mode2Period6DateTimePicker;
        private System.Windows.Forms.Label timingPeriod6Label2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker mode2Period1DateTimePicker;
        private System.Windows.Forms.NumericUpDown mode2Period6NumericUpDown;
        private System.Windows.Forms.Label nightTimeLabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown mode2Period2NumericUpDown;
        private System.Windows.Forms.DateTimePicker mode2Period2DateTimePicker;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label timingPeriod1Label2;
        private System.Windows.Forms.NumericUpDown mode2Period1NumericUpDown;
        private System.Windows.Forms.Label timingPeriod2Label2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label ratedCurrentPercentageLabel;
        private System.Windows.Forms.DateTimePicker turnOffTime2DateTimePicker;
        private System.Windows.Forms.Label lightControlOnVoltLabel;
        private System.Windows.Forms.Label turnOnTime2Label;
        private System.Windows.Forms.TextBox turnOnDelayTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox turnOffVoltTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown mode1Period2NumericUpDown;
        private System.Windows.Forms.NumericUpDown mode1Period6NumericUpDown;
        private System.Windows.Forms.Panel doubleTimePanel;
        private System.Windows.Forms.Label turnOffTime2Label;
        private System.Windows.Forms.DateTimePicker turnOnTime2DateTimePicker;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel lightCtrlPanel;
        private System.Windows.Forms.Panel singleTimePanel;
        private System.Windows.Forms.NumericUpDown singleTimingNumericUpDown;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker turnOffTime1DateTimePicker;
        private System.Windows.Forms.Label turnOnTime1Label;
        private System.Windows.Forms.Label turnOffTime1Label;
        private System.Windows.Forms.DateTimePicker turnOnTime1DateTimePicker;
        private System.Windows.Forms.TextBox ratedVoltageTextBox;
        private System.Windows.Forms.TextBox ratedCurrentTextBox;
        private System.Windows.Forms.GroupBox ratedParaGroupBox;
        private System.Windows.Forms.TextBox ratedPowerTextBox;
        private System.Windows.Forms.Label ratedVoltageLabel;
        private System.Windows.Forms.Label ratedCurrentLabel;
        private System.Windows.Forms.Label ratedPowerLabel;
        private System.Windows.Forms.Button readControllerButton;
        private System.Windows.Forms.GroupBox ratedParaConfigGroupBox;
        private System.Windows.Forms.TextBox ledRatedCurTextBox;
        private System.Windows.Forms.Label ledRatedCurrentLabel;
        private System.Windows.Forms.Button writeControllerButton;
        private System.Windows.Forms.RadioButton timingRadioButton;
        private System.Windows.Forms.RadioButton manuallyDefaultOnRadioButton;
        private System.Windows.Forms.RadioButton manuallyDefaultOffRadioButton;
        private System.Windows.Forms.RadioButton mode2RadioButton;
        private System.Windows.Forms.Label controllerIDLabel;
        private System.Windows.Forms.NumericUpDown mode1Period1NumericUpDown;
        private System.Windows.Forms.Label stationNameLabel;
        private System.Windows.Forms.RadioButton lightControlRadioButton;
        private System.Windows.Forms.TextBox controllerIDTextBox;
        private System.Windows.Forms.ComboBox stationNameComboBox;
        private System.Windows.Forms.Label timingPeriod2Label;
        private System.Windows.Forms.NumericUpDown doubleTimingNumericUpDown3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label turnOnTime3Label;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DateTimePicker turnOffTime3DateTimePicker;
        private System.Windows.Forms.Label turnOffTime3Label;
        private System.Windows.Forms.DateTimePicker turnOnTime3DateTimePicker;
        private System.Windows.Forms.NumericUpDown doubleTimingNumericUpDown4;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button importSettingsButton;
        private System.Windows.Forms.DateTimePicker turnOffTime4DateTimePicker;
        private System.Windows.Forms.Panel batUnVoltPanel;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown batUnVoltNumericUpDown;
        private System.Windows.Forms.Panel mode1Panel;
        private System.Windows.Forms.Label timingPeriod5Label;
        private System.Windows.Forms.DateTimePicker mode1Period5DateTimePicker;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.NumericUpDown mode1Period5NumericUpDown;
        private System.Windows.Forms.Label timingPeriod4Label;
        private System.Windows.Forms.DateTimePicker mode1Period4DateTimePicker;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.NumericUpDown mode1Period4NumericUpDown;
        private System.Windows.Forms.Label timingPeriod3Label;
        private System.Windows.Forms.DateTimePicker mode1Period3DateTimePicker;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown mode1Period3NumericUpDown;
        private System.Windows.Forms.PictureBox mode1PictureBox;
        private System.Windows.Forms.DateTimePicker mode1Period1DateTimePicker;
        private System.Windows.Forms.Label timingPeriod6Label;
        private System.Windows.Forms.DateTimePicker mode1Period6DateTimePicker;
        private System.Windows.Forms.DateTimePicker mode1Period2DateTimePicker;
        private System.Windows.Forms.Label timingPeriod1Label;
        private System.Windows.Forms.CheckBox batUnderVolCtrlCheckBox;
        private System.Windows.Forms.NumericUpDown manualNumericUpDown;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel manualPanel;
        private System.Windows.Forms.Label turnOffTime4Label;
        private System.Windows.Forms.NumericUpDown doubleTimingNumericUpDown6;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.DateTimePicker turnOffTime6DateTimePicker;
        private System.Windows.Forms.Label turnOnTime6Label;
        private System.Windows.Forms.Label turnOffTime6Label;
        private System.Windows.Forms.DateTimePicker turnOnTime6DateTimePicker;
        private System.Windows.Forms.GroupBox controlModeGroupBox;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.NumericUpDown doubleTimingNumericUpDown5;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DateTimePicker turnOffTime5DateTimePicker;
        private System.Windows.Forms.Label turnOnTime5Label;
        private System.Windows.Forms.Label turnOffTime5Label;
        private System.Windows.Forms.DateTimePicker turnOnTime5DateTimePicker;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label turnOnTime4Label;
        private System.Windows.Forms.DateTimePicker turnOnTime4DateTimePicker;
        private System.Windows.Forms.GroupBox ratedParaConfigGroupBox2;
        private System.Windows.Forms.TextBox ledRatedCurTextBox2;
        private System.Windows.Forms.Label ledRatedCurrentLabel2;
        private System.Windows.Forms.RadioButton MidNightRadioButton;
        private System.Windows.Forms.PictureBox mode3PictureBox;
        private System.Windows.Forms.Button IrdButton;
        private System.Windows.Forms.NumericUpDown turnOnOffDelaysNumericUpDown;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label14;
    }
}
