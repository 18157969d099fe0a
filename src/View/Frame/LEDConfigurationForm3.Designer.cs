namespace SolarStationMonitor.View.Frame
{
    partial class LEDConfigurationForm3
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.ledRatedCurrentLabel2 = new System.Windows.Forms.Label();
            this.doubleTimingNumericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.batUnVoltNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.turnOffTime3DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.batUnVoltPanel = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.turnOffTime3Label = new System.Windows.Forms.Label();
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
            this.timingPeriod2Label = new System.Windows.Forms.Label();
            this.mode1Period1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.mode1Period2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mode1Period6NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.turnOnTime3Label = new System.Windows.Forms.Label();
            this.turnOffTime4DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.importSettingsButton = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.timingRadioButton = new System.Windows.Forms.RadioButton();
            this.manuallyDefaultOnRadioButton = new System.Windows.Forms.RadioButton();
            this.ledRatedCurTextBox = new System.Windows.Forms.TextBox();
            this.manuallyDefaultOffRadioButton = new System.Windows.Forms.RadioButton();
            this.controllerIDLabel = new System.Windows.Forms.Label();
            this.mode2RadioButton = new System.Windows.Forms.RadioButton();
            this.stationNameLabel = new System.Windows.Forms.Label();
            this.doubleTimingNumericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.turnOnTime3DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.controllerIDTextBox = new System.Windows.Forms.TextBox();
            this.stationNameComboBox = new System.Windows.Forms.ComboBox();
            this.lightControlRadioButton = new System.Windows.Forms.RadioButton();
            this.doubleTimingNumericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.doubleTimingNumericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.turnOffTime6DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.panel3 = new System.Windows.Forms.Panel();
            this.turnOffTime5DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.turnOnTime5Label = new System.Windows.Forms.Label();
            this.turnOffTime5Label = new System.Windows.Forms.Label();
            this.turnOnTime5DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.turnOnTime6Label = new System.Windows.Forms.Label();
            this.ratedParaConfigGroupBox2 = new System.Windows.Forms.GroupBox();
            this.ledRatedCurTextBox2 = new System.Windows.Forms.TextBox();
            this.exportSettingsButton = new System.Windows.Forms.Button();
            this.turnOnTime4Label = new System.Windows.Forms.Label();
            this.turnOnTime4DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.MidNightRadioButton = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.turnOffTime4Label = new System.Windows.Forms.Label();
            this.controlModeGroupBox = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.inductionPanel = new System.Windows.Forms.Panel();
            this.inductionOutputPercentageLabel = new System.Windows.Forms.Label();
            this.IrdDelayTextBox = new System.Windows.Forms.TextBox();
            this.IrdDelayLabel = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.turnOffTime6Label = new System.Windows.Forms.Label();
            this.turnOnTime6DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.IrdPeriod5NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.manualPanel = new System.Windows.Forms.Panel();
            this.manualNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.batUnderVolCtrlCheckBox = new System.Windows.Forms.CheckBox();
            this.IrdPeriod4NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mode1RadioButton = new System.Windows.Forms.RadioButton();
            this.doubleTimingCheckBox = new System.Windows.Forms.CheckBox();
            this.IrdPeriod1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ratedCurrentPercentageLabel = new System.Windows.Forms.Label();
            this.lightCtrlPanel = new System.Windows.Forms.Panel();
            this.turnOffVoltTextBox = new System.Windows.Forms.TextBox();
            this.turnOnDelayTextBox = new System.Windows.Forms.TextBox();
            this.lightControlOnVoltLabel = new System.Windows.Forms.Label();
            this.turnOffDelayTextBox = new System.Windows.Forms.TextBox();
            this.lightControlOffVoltLabel = new System.Windows.Forms.Label();
            this.turnOnVoltTextBox = new System.Windows.Forms.TextBox();
            this.delaylabel2 = new System.Windows.Forms.Label();
            this.delayLabel = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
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
            this.IrdPeriod3NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.IrdPeriod6NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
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
            this.IrdPeriod2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.writeControllerButton = new System.Windows.Forms.Button();
            this.ledRatedCurrentLabel = new System.Windows.Forms.Label();
            this.ratedVoltageTextBox = new System.Windows.Forms.TextBox();
            this.ratedCurrentTextBox = new System.Windows.Forms.TextBox();
            this.ratedParaGroupBox = new System.Windows.Forms.GroupBox();
            this.ratedPowerTextBox = new System.Windows.Forms.TextBox();
            this.ratedVoltageLabel = new System.Windows.Forms.Label();
            this.ratedCurrentLabel = new System.Windows.Forms.Label();
            this.ratedPowerLabel = new System.Windows.Forms.Label();
            this.readControllerButton = new System.Windows.Forms.Button();
            this.ratedParaConfigGroupBox = new System.Windows.Forms.GroupBox();
            this.IrdButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.doubleTimingNumericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batUnVoltNumericUpDown)).BeginInit();
            this.batUnVoltPanel.SuspendLayout();
            this.mode1Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period5NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period4NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period3NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period1NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period6NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleTimingNumericUpDown4)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubleTimingNumericUpDown6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleTimingNumericUpDown5)).BeginInit();
            this.panel3.SuspendLayout();
            this.ratedParaConfigGroupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.controlModeGroupBox.SuspendLayout();
            this.inductionPanel.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IrdPeriod5NumericUpDown)).BeginInit();
            this.manualPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.manualNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IrdPeriod4NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IrdPeriod1NumericUpDown)).BeginInit();
            this.lightCtrlPanel.SuspendLayout();
            this.doubleTimePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubleTimingNumericUpDown)).BeginInit();
            this.singleTimePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.singleTimingNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IrdPeriod3NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IrdPeriod6NumericUpDown)).BeginInit();
            this.mode2Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mode3PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period5NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period4NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period3NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period6NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period1NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IrdPeriod2NumericUpDown)).BeginInit();
            this.ratedParaGroupBox.SuspendLayout();
            this.ratedParaConfigGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // ledRatedCurrentLabel2
            // 
            this.ledRatedCurrentLabel2.AutoSize = true;
            this.ledRatedCurrentLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ledRatedCurrentLabel2.Location = new System.Drawing.Point(12, 20);
            this.ledRatedCurrentLabel2.Name = "ledRatedCurrentLabel2";
            this.ledRatedCurrentLabel2.Size = new System.Drawing.Size(65, 12);
            this.ledRatedCurrentLabel2.TabIndex = 13;
            this.ledRatedCurrentLabel2.Tag = "LedRatedCurrent2";
            this.ledRatedCurrentLabel2.Text = "工作时段：";
            // 
            // doubleTimingNumericUpDown3
            // 
            this.doubleTimingNumericUpDown3.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.doubleTimingNumericUpDown3.Location = new System.Drawing.Point(594, 1);
            this.doubleTimingNumericUpDown3.Name = "doubleTimingNumericUpDown3";
            this.doubleTimingNumericUpDown3.ReadOnly = true;
            this.doubleTimingNumericUpDown3.Size = new System.Drawing.Size(55, 21);
            this.doubleTimingNumericUpDown3.TabIndex = 59;
            this.doubleTimingNumericUpDown3.Tag = "DoubleTimingPer3";
            // 
            // batUnVoltNumericUpDown
            // 
            this.batUnVoltNumericUpDown.Location = new System.Drawing.Point(40, 4);
            this.batUnVoltNumericUpDown.Name = "batUnVoltNumericUpDown";
            this.batUnVoltNumericUpDown.ReadOnly = true;
            this.batUnVoltNumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.batUnVoltNumericUpDown.TabIndex = 73;
            this.batUnVoltNumericUpDown.Tag = "BatUnVoltPer";
            this.batUnVoltNumericUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(655, 4);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(11, 12);
            this.label12.TabIndex = 58;
            this.label12.Text = "%";
            // 
            // turnOffTime3DateTimePicker
            // 
            this.turnOffTime3DateTimePicker.CustomFormat = "HH:mm:ss";
            this.turnOffTime3DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOffTime3DateTimePicker.Location = new System.Drawing.Point(342, 1);
            this.turnOffTime3DateTimePicker.Name = "turnOffTime3DateTimePicker";
            this.turnOffTime3DateTimePicker.ShowUpDown = true;
            this.turnOffTime3DateTimePicker.Size = new System.Drawing.Size(77, 21);
            this.turnOffTime3DateTimePicker.TabIndex = 26;
            this.turnOffTime3DateTimePicker.Tag = "TurnOffT3";
            // 
            // batUnVoltPanel
            // 
            this.batUnVoltPanel.Controls.Add(this.label11);
            this.batUnVoltPanel.Controls.Add(this.batUnVoltNumericUpDown);
            this.batUnVoltPanel.Location = new System.Drawing.Point(684, 505);
            this.batUnVoltPanel.Name = "batUnVoltPanel";
            this.batUnVoltPanel.Size = new System.Drawing.Size(128, 28);
            this.batUnVoltPanel.TabIndex = 74;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(101, 4);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(11, 12);
            this.label11.TabIndex = 72;
            this.label11.Text = "%";
            // 
            // turnOffTime3Label
            // 
            this.turnOffTime3Label.AutoSize = true;
            this.turnOffTime3Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.turnOffTime3Label.Location = new System.Drawing.Point(233, 5);
            this.turnOffTime3Label.Name = "turnOffTime3Label";
            this.turnOffTime3Label.Size = new System.Drawing.Size(89, 12);
            this.turnOffTime3Label.TabIndex = 15;
            this.turnOffTime3Label.Tag = "Turn-OffTime3";
            this.turnOffTime3Label.Text = "Turn-Off Time3";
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
            this.mode1Panel.Location = new System.Drawing.Point(127, 329);
            this.mode1Panel.Name = "mode1Panel";
            this.mode1Panel.Size = new System.Drawing.Size(686, 143);
            this.mode1Panel.TabIndex = 55;
            // 
            // timingPeriod5Label
            // 
            this.timingPeriod5Label.AutoSize = true;
            this.timingPeriod5Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.timingPeriod5Label.Location = new System.Drawing.Point(3, 93);
            this.timingPeriod5Label.Name = "timingPeriod5Label";
            this.timingPeriod5Label.Size = new System.Drawing.Size(89, 12);
            this.timingPeriod5Label.TabIndex = 71;
            this.timingPeriod5Label.Tag = "TimingPeriod5";
            this.timingPeriod5Label.Text = "Timing Period5";
            // 
            // mode1Period5DateTimePicker
            // 
            this.mode1Period5DateTimePicker.CustomFormat = "HH:mm";
            this.mode1Period5DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode1Period5DateTimePicker.Location = new System.Drawing.Point(120, 89);
            this.mode1Period5DateTimePicker.Name = "mode1Period5DateTimePicker";
            this.mode1Period5DateTimePicker.ShowUpDown = true;
            this.mode1Period5DateTimePicker.Size = new System.Drawing.Size(82, 21);
            this.mode1Period5DateTimePicker.TabIndex = 72;
            this.mode1Period5DateTimePicker.Tag = "Mode1P5";
            this.mode1Period5DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label29.Location = new System.Drawing.Point(656, 95);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(11, 12);
            this.label29.TabIndex = 73;
            this.label29.Text = "%";
            // 
            // mode1Period5NumericUpDown
            // 
            this.mode1Period5NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.mode1Period5NumericUpDown.Location = new System.Drawing.Point(595, 91);
            this.mode1Period5NumericUpDown.Name = "mode1Period5NumericUpDown";
            this.mode1Period5NumericUpDown.ReadOnly = true;
            this.mode1Period5NumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.mode1Period5NumericUpDown.TabIndex = 74;
            this.mode1Period5NumericUpDown.Tag = "Mode1Per5";
            // 
            // timingPeriod4Label
            // 
            this.timingPeriod4Label.AutoSize = true;
            this.timingPeriod4Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.timingPeriod4Label.Location = new System.Drawing.Point(4, 73);
            this.timingPeriod4Label.Name = "timingPeriod4Label";
            this.timingPeriod4Label.Size = new System.Drawing.Size(89, 12);
            this.timingPeriod4Label.TabIndex = 67;
            this.timingPeriod4Label.Tag = "TimingPeriod4";
            this.timingPeriod4Label.Text = "Timing Period4";
            // 
            // mode1Period4DateTimePicker
            // 
            this.mode1Period4DateTimePicker.CustomFormat = "HH:mm";
            this.mode1Period4DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode1Period4DateTimePicker.Location = new System.Drawing.Point(121, 69);
            this.mode1Period4DateTimePicker.Name = "mode1Period4DateTimePicker";
            this.mode1Period4DateTimePicker.ShowUpDown = true;
            this.mode1Period4DateTimePicker.Size = new System.Drawing.Size(82, 21);
            this.mode1Period4DateTimePicker.TabIndex = 68;
            this.mode1Period4DateTimePicker.Tag = "Mode1P4";
            this.mode1Period4DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label27.Location = new System.Drawing.Point(656, 72);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(11, 12);
            this.label27.TabIndex = 69;
            this.label27.Text = "%";
            // 
            // mode1Period4NumericUpDown
            // 
            this.mode1Period4NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.mode1Period4NumericUpDown.Location = new System.Drawing.Point(595, 68);
            this.mode1Period4NumericUpDown.Name = "mode1Period4NumericUpDown";
            this.mode1Period4NumericUpDown.ReadOnly = true;
            this.mode1Period4NumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.mode1Period4NumericUpDown.TabIndex = 70;
            this.mode1Period4NumericUpDown.Tag = "Mode1Per4";
            // 
            // timingPeriod3Label
            // 
            this.timingPeriod3Label.AutoSize = true;
            this.timingPeriod3Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.timingPeriod3Label.Location = new System.Drawing.Point(3, 51);
            this.timingPeriod3Label.Name = "timingPeriod3Label";
            this.timingPeriod3Label.Size = new System.Drawing.Size(89, 12);
            this.timingPeriod3Label.TabIndex = 63;
            this.timingPeriod3Label.Tag = "TimingPeriod3";
            this.timingPeriod3Label.Text = "Timing Period3";
            // 
            // mode1Period3DateTimePicker
            // 
            this.mode1Period3DateTimePicker.CustomFormat = "HH:mm";
            this.mode1Period3DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode1Period3DateTimePicker.Location = new System.Drawing.Point(120, 47);
            this.mode1Period3DateTimePicker.Name = "mode1Period3DateTimePicker";
            this.mode1Period3DateTimePicker.ShowUpDown = true;
            this.mode1Period3DateTimePicker.Size = new System.Drawing.Size(82, 21);
            this.mode1Period3DateTimePicker.TabIndex = 64;
            this.mode1Period3DateTimePicker.Tag = "Mode1P3";
            this.mode1Period3DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label25.Location = new System.Drawing.Point(656, 51);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(11, 12);
            this.label25.TabIndex = 65;
            this.label25.Text = "%";
            // 
            // mode1Period3NumericUpDown
            // 
            this.mode1Period3NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.mode1Period3NumericUpDown.Location = new System.Drawing.Point(595, 47);
            this.mode1Period3NumericUpDown.Name = "mode1Period3NumericUpDown";
            this.mode1Period3NumericUpDown.ReadOnly = true;
            this.mode1Period3NumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.mode1Period3NumericUpDown.TabIndex = 66;
            this.mode1Period3NumericUpDown.Tag = "Mode1Per3";
            // 
            // mode1PictureBox
            // 
            this.mode1PictureBox.Image = global::SolarStationMonitor.Properties.Resources.mode1_EN_US;
            this.mode1PictureBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mode1PictureBox.Location = new System.Drawing.Point(219, 7);
            this.mode1PictureBox.Name = "mode1PictureBox";
            this.mode1PictureBox.Size = new System.Drawing.Size(361, 128);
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
            // timingPeriod6Label
            // 
            this.timingPeriod6Label.AutoSize = true;
            this.timingPeriod6Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.timingPeriod6Label.Location = new System.Drawing.Point(4, 116);
            this.timingPeriod6Label.Name = "timingPeriod6Label";
            this.timingPeriod6Label.Size = new System.Drawing.Size(89, 12);
            this.timingPeriod6Label.TabIndex = 18;
            this.timingPeriod6Label.Tag = "TimingPeriod6";
            this.timingPeriod6Label.Text = "Timing Period6";
            // 
            // mode1Period6DateTimePicker
            // 
            this.mode1Period6DateTimePicker.CustomFormat = "HH:mm";
            this.mode1Period6DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode1Period6DateTimePicker.Location = new System.Drawing.Point(121, 112);
            this.mode1Period6DateTimePicker.Name = "mode1Period6DateTimePicker";
            this.mode1Period6DateTimePicker.ShowUpDown = true;
            this.mode1Period6DateTimePicker.Size = new System.Drawing.Size(82, 21);
            this.mode1Period6DateTimePicker.TabIndex = 32;
            this.mode1Period6DateTimePicker.Tag = "Mode1P6";
            this.mode1Period6DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // mode1Period2DateTimePicker
            // 
            this.mode1Period2DateTimePicker.CustomFormat = "HH:mm";
            this.mode1Period2DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode1Period2DateTimePicker.Location = new System.Drawing.Point(121, 24);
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
            this.timingPeriod1Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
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
            this.timingPeriod2Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.timingPeriod2Label.Location = new System.Drawing.Point(3, 28);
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
            this.mode1Period1NumericUpDown.Location = new System.Drawing.Point(595, 2);
            this.mode1Period1NumericUpDown.Name = "mode1Period1NumericUpDown";
            this.mode1Period1NumericUpDown.ReadOnly = true;
            this.mode1Period1NumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.mode1Period1NumericUpDown.TabIndex = 57;
            this.mode1Period1NumericUpDown.Tag = "Mode1Per1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(656, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 56;
            this.label5.Text = "%";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(656, 118);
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
            this.mode1Period2NumericUpDown.Location = new System.Drawing.Point(595, 25);
            this.mode1Period2NumericUpDown.Name = "mode1Period2NumericUpDown";
            this.mode1Period2NumericUpDown.ReadOnly = true;
            this.mode1Period2NumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.mode1Period2NumericUpDown.TabIndex = 59;
            this.mode1Period2NumericUpDown.Tag = "Mode1Per2";
            // 
            // mode1Period6NumericUpDown
            // 
            this.mode1Period6NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.mode1Period6NumericUpDown.Location = new System.Drawing.Point(595, 114);
            this.mode1Period6NumericUpDown.Name = "mode1Period6NumericUpDown";
            this.mode1Period6NumericUpDown.ReadOnly = true;
            this.mode1Period6NumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.mode1Period6NumericUpDown.TabIndex = 61;
            this.mode1Period6NumericUpDown.Tag = "Mode1Per6";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(656, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 58;
            this.label6.Text = "%";
            // 
            // turnOnTime3Label
            // 
            this.turnOnTime3Label.AutoSize = true;
            this.turnOnTime3Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.turnOnTime3Label.Location = new System.Drawing.Point(4, 5);
            this.turnOnTime3Label.Name = "turnOnTime3Label";
            this.turnOnTime3Label.Size = new System.Drawing.Size(83, 12);
            this.turnOnTime3Label.TabIndex = 12;
            this.turnOnTime3Label.Tag = "Turn-OnTime3";
            this.turnOnTime3Label.Text = "Turn-On Time3";
            // 
            // turnOffTime4DateTimePicker
            // 
            this.turnOffTime4DateTimePicker.CustomFormat = "HH:mm:ss";
            this.turnOffTime4DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOffTime4DateTimePicker.Location = new System.Drawing.Point(342, 1);
            this.turnOffTime4DateTimePicker.Name = "turnOffTime4DateTimePicker";
            this.turnOffTime4DateTimePicker.ShowUpDown = true;
            this.turnOffTime4DateTimePicker.Size = new System.Drawing.Size(77, 21);
            this.turnOffTime4DateTimePicker.TabIndex = 26;
            this.turnOffTime4DateTimePicker.Tag = "TurnOffT4";
            // 
            // importSettingsButton
            // 
            this.importSettingsButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.importSettingsButton.Location = new System.Drawing.Point(596, 660);
            this.importSettingsButton.Name = "importSettingsButton";
            this.importSettingsButton.Size = new System.Drawing.Size(115, 24);
            this.importSettingsButton.TabIndex = 71;
            this.importSettingsButton.Tag = "ImportSettings";
            this.importSettingsButton.Text = "Import Settings";
            this.importSettingsButton.UseVisualStyleBackColor = true;
            this.importSettingsButton.Click += new System.EventHandler(this.importSettingsButton_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(656, 4);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(11, 12);
            this.label15.TabIndex = 58;
            this.label15.Text = "%";
            // 
            // timingRadioButton
            // 
            this.timingRadioButton.AutoSize = true;
            this.timingRadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.timingRadioButton.Location = new System.Drawing.Point(15, 67);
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
            this.manuallyDefaultOnRadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.manuallyDefaultOnRadioButton.Location = new System.Drawing.Point(15, 36);
            this.manuallyDefaultOnRadioButton.Name = "manuallyDefaultOnRadioButton";
            this.manuallyDefaultOnRadioButton.Size = new System.Drawing.Size(155, 16);
            this.manuallyDefaultOnRadioButton.TabIndex = 4;
            this.manuallyDefaultOnRadioButton.TabStop = true;
            this.manuallyDefaultOnRadioButton.Tag = "ManuallyOnByDefault";
            this.manuallyDefaultOnRadioButton.Text = "Manually On By Default";
            this.manuallyDefaultOnRadioButton.UseVisualStyleBackColor = true;
            this.manuallyDefaultOnRadioButton.CheckedChanged += new System.EventHandler(this.RadioButtonCheckChangedEvent);
            // 
            // ledRatedCurTextBox
            // 
            this.ledRatedCurTextBox.Location = new System.Drawing.Point(138, 17);
            this.ledRatedCurTextBox.Name = "ledRatedCurTextBox";
            this.ledRatedCurTextBox.Size = new System.Drawing.Size(75, 21);
            this.ledRatedCurTextBox.TabIndex = 40;
            this.ledRatedCurTextBox.Tag = "ledRatedCur";
            // 
            // manuallyDefaultOffRadioButton
            // 
            this.manuallyDefaultOffRadioButton.AutoSize = true;
            this.manuallyDefaultOffRadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.manuallyDefaultOffRadioButton.Location = new System.Drawing.Point(260, 36);
            this.manuallyDefaultOffRadioButton.Name = "manuallyDefaultOffRadioButton";
            this.manuallyDefaultOffRadioButton.Size = new System.Drawing.Size(161, 16);
            this.manuallyDefaultOffRadioButton.TabIndex = 5;
            this.manuallyDefaultOffRadioButton.TabStop = true;
            this.manuallyDefaultOffRadioButton.Tag = "ManuallyOffByDefault";
            this.manuallyDefaultOffRadioButton.Text = "Manually Off By Default";
            this.manuallyDefaultOffRadioButton.UseVisualStyleBackColor = true;
            this.manuallyDefaultOffRadioButton.CheckedChanged += new System.EventHandler(this.RadioButtonCheckChangedEvent);
            // 
            // controllerIDLabel
            // 
            this.controllerIDLabel.AutoSize = true;
            this.controllerIDLabel.CausesValidation = false;
            this.controllerIDLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.controllerIDLabel.Location = new System.Drawing.Point(389, 9);
            this.controllerIDLabel.Name = "controllerIDLabel";
            this.controllerIDLabel.Size = new System.Drawing.Size(59, 12);
            this.controllerIDLabel.TabIndex = 67;
            this.controllerIDLabel.Tag = "DeviceID";
            this.controllerIDLabel.Text = "Device ID";
            // 
            // mode2RadioButton
            // 
            this.mode2RadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mode2RadioButton.Location = new System.Drawing.Point(15, 371);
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
            // stationNameLabel
            // 
            this.stationNameLabel.AutoEllipsis = true;
            this.stationNameLabel.AutoSize = true;
            this.stationNameLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stationNameLabel.Location = new System.Drawing.Point(151, 10);
            this.stationNameLabel.Name = "stationNameLabel";
            this.stationNameLabel.Size = new System.Drawing.Size(77, 12);
            this.stationNameLabel.TabIndex = 66;
            this.stationNameLabel.Tag = "StationName";
            this.stationNameLabel.Text = "Station Name";
            // 
            // doubleTimingNumericUpDown4
            // 
            this.doubleTimingNumericUpDown4.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.doubleTimingNumericUpDown4.Location = new System.Drawing.Point(595, 1);
            this.doubleTimingNumericUpDown4.Name = "doubleTimingNumericUpDown4";
            this.doubleTimingNumericUpDown4.ReadOnly = true;
            this.doubleTimingNumericUpDown4.Size = new System.Drawing.Size(55, 21);
            this.doubleTimingNumericUpDown4.TabIndex = 59;
            this.doubleTimingNumericUpDown4.Tag = "DoubleTimingPer4";
            // 
            // turnOnTime3DateTimePicker
            // 
            this.turnOnTime3DateTimePicker.CustomFormat = "HH:mm:ss";
            this.turnOnTime3DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOnTime3DateTimePicker.Location = new System.Drawing.Point(121, 1);
            this.turnOnTime3DateTimePicker.Name = "turnOnTime3DateTimePicker";
            this.turnOnTime3DateTimePicker.ShowUpDown = true;
            this.turnOnTime3DateTimePicker.Size = new System.Drawing.Size(82, 21);
            this.turnOnTime3DateTimePicker.TabIndex = 25;
            this.turnOnTime3DateTimePicker.Tag = "TurnOnT3";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.doubleTimingNumericUpDown3);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.turnOffTime3DateTimePicker);
            this.panel1.Controls.Add(this.turnOnTime3Label);
            this.panel1.Controls.Add(this.turnOffTime3Label);
            this.panel1.Controls.Add(this.turnOnTime3DateTimePicker);
            this.panel1.Location = new System.Drawing.Point(128, 121);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(687, 25);
            this.panel1.TabIndex = 75;
            // 
            // controllerIDTextBox
            // 
            this.controllerIDTextBox.Enabled = false;
            this.controllerIDTextBox.Location = new System.Drawing.Point(454, 6);
            this.controllerIDTextBox.Name = "controllerIDTextBox";
            this.controllerIDTextBox.ReadOnly = true;
            this.controllerIDTextBox.Size = new System.Drawing.Size(78, 21);
            this.controllerIDTextBox.TabIndex = 65;
            // 
            // stationNameComboBox
            // 
            this.stationNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stationNameComboBox.FormattingEnabled = true;
            this.stationNameComboBox.Location = new System.Drawing.Point(234, 6);
            this.stationNameComboBox.Name = "stationNameComboBox";
            this.stationNameComboBox.Size = new System.Drawing.Size(97, 20);
            this.stationNameComboBox.TabIndex = 64;
            this.stationNameComboBox.SelectedIndexChanged += new System.EventHandler(this.stationNameComboBox_SelectedIndexChanged_1);
            // 
            // lightControlRadioButton
            // 
            this.lightControlRadioButton.AutoSize = true;
            this.lightControlRadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lightControlRadioButton.Location = new System.Drawing.Point(15, 244);
            this.lightControlRadioButton.Name = "lightControlRadioButton";
            this.lightControlRadioButton.Size = new System.Drawing.Size(101, 16);
            this.lightControlRadioButton.TabIndex = 8;
            this.lightControlRadioButton.TabStop = true;
            this.lightControlRadioButton.Tag = "LightControl";
            this.lightControlRadioButton.Text = "Light Control";
            this.lightControlRadioButton.UseVisualStyleBackColor = true;
            this.lightControlRadioButton.CheckedChanged += new System.EventHandler(this.RadioButtonCheckChangedEvent);
            // 
            // doubleTimingNumericUpDown6
            // 
            this.doubleTimingNumericUpDown6.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.doubleTimingNumericUpDown6.Location = new System.Drawing.Point(597, 1);
            this.doubleTimingNumericUpDown6.Name = "doubleTimingNumericUpDown6";
            this.doubleTimingNumericUpDown6.ReadOnly = true;
            this.doubleTimingNumericUpDown6.Size = new System.Drawing.Size(55, 21);
            this.doubleTimingNumericUpDown6.TabIndex = 59;
            this.doubleTimingNumericUpDown6.Tag = "DoubleTimingPer6";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label21.Location = new System.Drawing.Point(658, 4);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(11, 12);
            this.label21.TabIndex = 58;
            this.label21.Text = "%";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(657, 3);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(11, 12);
            this.label18.TabIndex = 58;
            this.label18.Text = "%";
            // 
            // doubleTimingNumericUpDown5
            // 
            this.doubleTimingNumericUpDown5.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.doubleTimingNumericUpDown5.Location = new System.Drawing.Point(596, 0);
            this.doubleTimingNumericUpDown5.Name = "doubleTimingNumericUpDown5";
            this.doubleTimingNumericUpDown5.ReadOnly = true;
            this.doubleTimingNumericUpDown5.Size = new System.Drawing.Size(55, 21);
            this.doubleTimingNumericUpDown5.TabIndex = 59;
            this.doubleTimingNumericUpDown5.Tag = "DoubleTimingPer5";
            // 
            // turnOffTime6DateTimePicker
            // 
            this.turnOffTime6DateTimePicker.CustomFormat = "HH:mm:ss";
            this.turnOffTime6DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOffTime6DateTimePicker.Location = new System.Drawing.Point(342, 1);
            this.turnOffTime6DateTimePicker.Name = "turnOffTime6DateTimePicker";
            this.turnOffTime6DateTimePicker.ShowUpDown = true;
            this.turnOffTime6DateTimePicker.Size = new System.Drawing.Size(77, 21);
            this.turnOffTime6DateTimePicker.TabIndex = 26;
            this.turnOffTime6DateTimePicker.Tag = "TurnOffT6";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.doubleTimingNumericUpDown5);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.turnOffTime5DateTimePicker);
            this.panel3.Controls.Add(this.turnOnTime5Label);
            this.panel3.Controls.Add(this.turnOffTime5Label);
            this.panel3.Controls.Add(this.turnOnTime5DateTimePicker);
            this.panel3.Location = new System.Drawing.Point(127, 181);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(688, 25);
            this.panel3.TabIndex = 77;
            // 
            // turnOffTime5DateTimePicker
            // 
            this.turnOffTime5DateTimePicker.CustomFormat = "HH:mm:ss";
            this.turnOffTime5DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOffTime5DateTimePicker.Location = new System.Drawing.Point(342, 1);
            this.turnOffTime5DateTimePicker.Name = "turnOffTime5DateTimePicker";
            this.turnOffTime5DateTimePicker.ShowUpDown = true;
            this.turnOffTime5DateTimePicker.Size = new System.Drawing.Size(77, 21);
            this.turnOffTime5DateTimePicker.TabIndex = 26;
            this.turnOffTime5DateTimePicker.Tag = "TurnOffT5";
            // 
            // turnOnTime5Label
            // 
            this.turnOnTime5Label.AutoSize = true;
            this.turnOnTime5Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.turnOnTime5Label.Location = new System.Drawing.Point(4, 5);
            this.turnOnTime5Label.Name = "turnOnTime5Label";
            this.turnOnTime5Label.Size = new System.Drawing.Size(83, 12);
            this.turnOnTime5Label.TabIndex = 12;
            this.turnOnTime5Label.Tag = "Turn-OnTime5";
            this.turnOnTime5Label.Text = "Turn-On Time5";
            // 
            // turnOffTime5Label
            // 
            this.turnOffTime5Label.AutoSize = true;
            this.turnOffTime5Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.turnOffTime5Label.Location = new System.Drawing.Point(233, 5);
            this.turnOffTime5Label.Name = "turnOffTime5Label";
            this.turnOffTime5Label.Size = new System.Drawing.Size(89, 12);
            this.turnOffTime5Label.TabIndex = 15;
            this.turnOffTime5Label.Tag = "Turn-OffTime5";
            this.turnOffTime5Label.Text = "Turn-Off Time5";
            // 
            // turnOnTime5DateTimePicker
            // 
            this.turnOnTime5DateTimePicker.CustomFormat = "HH:mm:ss";
            this.turnOnTime5DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOnTime5DateTimePicker.Location = new System.Drawing.Point(121, 1);
            this.turnOnTime5DateTimePicker.Name = "turnOnTime5DateTimePicker";
            this.turnOnTime5DateTimePicker.ShowUpDown = true;
            this.turnOnTime5DateTimePicker.Size = new System.Drawing.Size(82, 21);
            this.turnOnTime5DateTimePicker.TabIndex = 25;
            this.turnOnTime5DateTimePicker.Tag = "TurnOnT5";
            // 
            // turnOnTime6Label
            // 
            this.turnOnTime6Label.AutoSize = true;
            this.turnOnTime6Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.turnOnTime6Label.Location = new System.Drawing.Point(4, 5);
            this.turnOnTime6Label.Name = "turnOnTime6Label";
            this.turnOnTime6Label.Size = new System.Drawing.Size(83, 12);
            this.turnOnTime6Label.TabIndex = 12;
            this.turnOnTime6Label.Tag = "Turn-OnTime6";
            this.turnOnTime6Label.Text = "Turn-On Time6";
            // 
            // ratedParaConfigGroupBox2
            // 
            this.ratedParaConfigGroupBox2.Controls.Add(this.ledRatedCurTextBox2);
            this.ratedParaConfigGroupBox2.Controls.Add(this.ledRatedCurrentLabel2);
            this.ratedParaConfigGroupBox2.Location = new System.Drawing.Point(440, 72);
            this.ratedParaConfigGroupBox2.Name = "ratedParaConfigGroupBox2";
            this.ratedParaConfigGroupBox2.Size = new System.Drawing.Size(477, 43);
            this.ratedParaConfigGroupBox2.TabIndex = 75;
            this.ratedParaConfigGroupBox2.TabStop = false;
            this.ratedParaConfigGroupBox2.Tag = "RatedParameterConfig2";
            this.ratedParaConfigGroupBox2.Text = "工作时段参数设置（1---6）";
            // 
            // ledRatedCurTextBox2
            // 
            this.ledRatedCurTextBox2.Location = new System.Drawing.Point(131, 17);
            this.ledRatedCurTextBox2.Name = "ledRatedCurTextBox2";
            this.ledRatedCurTextBox2.Size = new System.Drawing.Size(75, 21);
            this.ledRatedCurTextBox2.TabIndex = 40;
            this.ledRatedCurTextBox2.Tag = "ledRatedCur2";
            // 
            // exportSettingsButton
            // 
            this.exportSettingsButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.exportSettingsButton.Location = new System.Drawing.Point(464, 660);
            this.exportSettingsButton.Name = "exportSettingsButton";
            this.exportSettingsButton.Size = new System.Drawing.Size(115, 24);
            this.exportSettingsButton.TabIndex = 72;
            this.exportSettingsButton.Tag = "ExportSettings";
            this.exportSettingsButton.Text = "Export Settings";
            this.exportSettingsButton.UseVisualStyleBackColor = true;
            this.exportSettingsButton.Click += new System.EventHandler(this.exportSettingsButton_Click);
            // 
            // turnOnTime4Label
            // 
            this.turnOnTime4Label.AutoSize = true;
            this.turnOnTime4Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.turnOnTime4Label.Location = new System.Drawing.Point(4, 5);
            this.turnOnTime4Label.Name = "turnOnTime4Label";
            this.turnOnTime4Label.Size = new System.Drawing.Size(83, 12);
            this.turnOnTime4Label.TabIndex = 12;
            this.turnOnTime4Label.Tag = "Turn-OnTime4";
            this.turnOnTime4Label.Text = "Turn-On Time4";
            // 
            // turnOnTime4DateTimePicker
            // 
            this.turnOnTime4DateTimePicker.CustomFormat = "HH:mm:ss";
            this.turnOnTime4DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOnTime4DateTimePicker.Location = new System.Drawing.Point(121, 1);
            this.turnOnTime4DateTimePicker.Name = "turnOnTime4DateTimePicker";
            this.turnOnTime4DateTimePicker.ShowUpDown = true;
            this.turnOnTime4DateTimePicker.Size = new System.Drawing.Size(82, 21);
            this.turnOnTime4DateTimePicker.TabIndex = 25;
            this.turnOnTime4DateTimePicker.Tag = "TurnOnT4";
            // 
            // MidNightRadioButton
            // 
            this.MidNightRadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MidNightRadioButton.Location = new System.Drawing.Point(15, 414);
            this.MidNightRadioButton.Name = "MidNightRadioButton";
            this.MidNightRadioButton.Size = new System.Drawing.Size(101, 28);
            this.MidNightRadioButton.TabIndex = 79;
            this.MidNightRadioButton.TabStop = true;
            this.MidNightRadioButton.Tag = "MidNightMode";
            this.MidNightRadioButton.Text = "MidNight Mode";
            this.MidNightRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MidNightRadioButton.UseVisualStyleBackColor = true;
            this.MidNightRadioButton.CheckedChanged += new System.EventHandler(this.RadioButtonCheckChangedEvent);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.doubleTimingNumericUpDown4);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.turnOffTime4DateTimePicker);
            this.panel2.Controls.Add(this.turnOnTime4Label);
            this.panel2.Controls.Add(this.turnOffTime4Label);
            this.panel2.Controls.Add(this.turnOnTime4DateTimePicker);
            this.panel2.Location = new System.Drawing.Point(128, 151);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(687, 25);
            this.panel2.TabIndex = 76;
            // 
            // turnOffTime4Label
            // 
            this.turnOffTime4Label.AutoSize = true;
            this.turnOffTime4Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.turnOffTime4Label.Location = new System.Drawing.Point(233, 5);
            this.turnOffTime4Label.Name = "turnOffTime4Label";
            this.turnOffTime4Label.Size = new System.Drawing.Size(89, 12);
            this.turnOffTime4Label.TabIndex = 15;
            this.turnOffTime4Label.Tag = "Turn-OffTime4";
            this.turnOffTime4Label.Text = "Turn-Off Time4";
            // 
            // controlModeGroupBox
            // 
            this.controlModeGroupBox.Controls.Add(this.label13);
            this.controlModeGroupBox.Controls.Add(this.inductionPanel);
            this.controlModeGroupBox.Controls.Add(this.MidNightRadioButton);
            this.controlModeGroupBox.Controls.Add(this.panel4);
            this.controlModeGroupBox.Controls.Add(this.IrdPeriod5NumericUpDown);
            this.controlModeGroupBox.Controls.Add(this.panel3);
            this.controlModeGroupBox.Controls.Add(this.panel2);
            this.controlModeGroupBox.Controls.Add(this.panel1);
            this.controlModeGroupBox.Controls.Add(this.label14);
            this.controlModeGroupBox.Controls.Add(this.batUnVoltPanel);
            this.controlModeGroupBox.Controls.Add(this.manualPanel);
            this.controlModeGroupBox.Controls.Add(this.batUnderVolCtrlCheckBox);
            this.controlModeGroupBox.Controls.Add(this.IrdPeriod4NumericUpDown);
            this.controlModeGroupBox.Controls.Add(this.mode1RadioButton);
            this.controlModeGroupBox.Controls.Add(this.doubleTimingCheckBox);
            this.controlModeGroupBox.Controls.Add(this.IrdPeriod1NumericUpDown);
            this.controlModeGroupBox.Controls.Add(this.ratedCurrentPercentageLabel);
            this.controlModeGroupBox.Controls.Add(this.lightCtrlPanel);
            this.controlModeGroupBox.Controls.Add(this.label16);
            this.controlModeGroupBox.Controls.Add(this.doubleTimePanel);
            this.controlModeGroupBox.Controls.Add(this.singleTimePanel);
            this.controlModeGroupBox.Controls.Add(this.IrdPeriod3NumericUpDown);
            this.controlModeGroupBox.Controls.Add(this.timingRadioButton);
            this.controlModeGroupBox.Controls.Add(this.label20);
            this.controlModeGroupBox.Controls.Add(this.mode1Panel);
            this.controlModeGroupBox.Controls.Add(this.manuallyDefaultOnRadioButton);
            this.controlModeGroupBox.Controls.Add(this.label17);
            this.controlModeGroupBox.Controls.Add(this.manuallyDefaultOffRadioButton);
            this.controlModeGroupBox.Controls.Add(this.IrdPeriod6NumericUpDown);
            this.controlModeGroupBox.Controls.Add(this.mode2RadioButton);
            this.controlModeGroupBox.Controls.Add(this.lightControlRadioButton);
            this.controlModeGroupBox.Controls.Add(this.label19);
            this.controlModeGroupBox.Controls.Add(this.mode2Panel);
            this.controlModeGroupBox.Controls.Add(this.IrdPeriod2NumericUpDown);
            this.controlModeGroupBox.Location = new System.Drawing.Point(7, 119);
            this.controlModeGroupBox.Name = "controlModeGroupBox";
            this.controlModeGroupBox.Size = new System.Drawing.Size(910, 537);
            this.controlModeGroupBox.TabIndex = 70;
            this.controlModeGroupBox.TabStop = false;
            this.controlModeGroupBox.Tag = "LoadControlMode";
            this.controlModeGroupBox.Text = "Load Control Mode";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label13.Location = new System.Drawing.Point(885, 432);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(11, 12);
            this.label13.TabIndex = 90;
            this.label13.Text = "%";
            // 
            // inductionPanel
            // 
            this.inductionPanel.Controls.Add(this.inductionOutputPercentageLabel);
            this.inductionPanel.Controls.Add(this.IrdDelayTextBox);
            this.inductionPanel.Controls.Add(this.IrdDelayLabel);
            this.inductionPanel.Location = new System.Drawing.Point(127, 297);
            this.inductionPanel.Name = "inductionPanel";
            this.inductionPanel.Size = new System.Drawing.Size(778, 30);
            this.inductionPanel.TabIndex = 92;
            // 
            // inductionOutputPercentageLabel
            // 
            this.inductionOutputPercentageLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.inductionOutputPercentageLabel.Location = new System.Drawing.Point(645, 3);
            this.inductionOutputPercentageLabel.Name = "inductionOutputPercentageLabel";
            this.inductionOutputPercentageLabel.Size = new System.Drawing.Size(131, 21);
            this.inductionOutputPercentageLabel.TabIndex = 77;
            this.inductionOutputPercentageLabel.Tag = "InductionOutputPercentage";
            this.inductionOutputPercentageLabel.Text = "Induction Percentage";
            this.inductionOutputPercentageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IrdDelayTextBox
            // 
            this.IrdDelayTextBox.Location = new System.Drawing.Point(122, 7);
            this.IrdDelayTextBox.Name = "IrdDelayTextBox";
            this.IrdDelayTextBox.Size = new System.Drawing.Size(82, 21);
            this.IrdDelayTextBox.TabIndex = 76;
            this.IrdDelayTextBox.Tag = "IrdDelayTime";
            this.IrdDelayTextBox.Text = "10";
            // 
            // IrdDelayLabel
            // 
            this.IrdDelayLabel.AutoSize = true;
            this.IrdDelayLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.IrdDelayLabel.Location = new System.Drawing.Point(5, 12);
            this.IrdDelayLabel.Name = "IrdDelayLabel";
            this.IrdDelayLabel.Size = new System.Drawing.Size(89, 12);
            this.IrdDelayLabel.TabIndex = 11;
            this.IrdDelayLabel.Tag = "InductionTime";
            this.IrdDelayLabel.Text = "Induction time";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.doubleTimingNumericUpDown6);
            this.panel4.Controls.Add(this.label21);
            this.panel4.Controls.Add(this.turnOffTime6DateTimePicker);
            this.panel4.Controls.Add(this.turnOnTime6Label);
            this.panel4.Controls.Add(this.turnOffTime6Label);
            this.panel4.Controls.Add(this.turnOnTime6DateTimePicker);
            this.panel4.Location = new System.Drawing.Point(127, 211);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(688, 25);
            this.panel4.TabIndex = 78;
            // 
            // turnOffTime6Label
            // 
            this.turnOffTime6Label.AutoSize = true;
            this.turnOffTime6Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.turnOffTime6Label.Location = new System.Drawing.Point(233, 5);
            this.turnOffTime6Label.Name = "turnOffTime6Label";
            this.turnOffTime6Label.Size = new System.Drawing.Size(89, 12);
            this.turnOffTime6Label.TabIndex = 15;
            this.turnOffTime6Label.Tag = "Turn-OffTime6";
            this.turnOffTime6Label.Text = "Turn-Off Time6";
            // 
            // turnOnTime6DateTimePicker
            // 
            this.turnOnTime6DateTimePicker.CustomFormat = "HH:mm:ss";
            this.turnOnTime6DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOnTime6DateTimePicker.Location = new System.Drawing.Point(121, 1);
            this.turnOnTime6DateTimePicker.Name = "turnOnTime6DateTimePicker";
            this.turnOnTime6DateTimePicker.ShowUpDown = true;
            this.turnOnTime6DateTimePicker.Size = new System.Drawing.Size(82, 21);
            this.turnOnTime6DateTimePicker.TabIndex = 25;
            this.turnOnTime6DateTimePicker.Tag = "TurnOnT6";
            // 
            // IrdPeriod5NumericUpDown
            // 
            this.IrdPeriod5NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.IrdPeriod5NumericUpDown.Location = new System.Drawing.Point(824, 427);
            this.IrdPeriod5NumericUpDown.Name = "IrdPeriod5NumericUpDown";
            this.IrdPeriod5NumericUpDown.ReadOnly = true;
            this.IrdPeriod5NumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.IrdPeriod5NumericUpDown.TabIndex = 91;
            this.IrdPeriod5NumericUpDown.Tag = "IrdMode1Per5";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(885, 408);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(11, 12);
            this.label14.TabIndex = 88;
            this.label14.Text = "%";
            // 
            // manualPanel
            // 
            this.manualPanel.Controls.Add(this.manualNumericUpDown);
            this.manualPanel.Controls.Add(this.label1);
            this.manualPanel.Location = new System.Drawing.Point(722, 36);
            this.manualPanel.Name = "manualPanel";
            this.manualPanel.Size = new System.Drawing.Size(93, 26);
            this.manualPanel.TabIndex = 70;
            // 
            // manualNumericUpDown
            // 
            this.manualNumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.manualNumericUpDown.Location = new System.Drawing.Point(1, 2);
            this.manualNumericUpDown.Name = "manualNumericUpDown";
            this.manualNumericUpDown.ReadOnly = true;
            this.manualNumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.manualNumericUpDown.TabIndex = 51;
            this.manualNumericUpDown.Tag = "ManualPer";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(61, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 43;
            this.label1.Text = "%";
            // 
            // batUnderVolCtrlCheckBox
            // 
            this.batUnderVolCtrlCheckBox.AutoSize = true;
            this.batUnderVolCtrlCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.batUnderVolCtrlCheckBox.Location = new System.Drawing.Point(15, 515);
            this.batUnderVolCtrlCheckBox.Name = "batUnderVolCtrlCheckBox";
            this.batUnderVolCtrlCheckBox.Size = new System.Drawing.Size(198, 16);
            this.batUnderVolCtrlCheckBox.TabIndex = 68;
            this.batUnderVolCtrlCheckBox.Tag = "BatteryUnderVoltageControl1";
            this.batUnderVolCtrlCheckBox.Text = "Battery Under Voltage Control";
            this.batUnderVolCtrlCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.batUnderVolCtrlCheckBox.UseVisualStyleBackColor = true;
            // 
            // IrdPeriod4NumericUpDown
            // 
            this.IrdPeriod4NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.IrdPeriod4NumericUpDown.Location = new System.Drawing.Point(824, 403);
            this.IrdPeriod4NumericUpDown.Name = "IrdPeriod4NumericUpDown";
            this.IrdPeriod4NumericUpDown.ReadOnly = true;
            this.IrdPeriod4NumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.IrdPeriod4NumericUpDown.TabIndex = 89;
            this.IrdPeriod4NumericUpDown.Tag = "IrdMode1Per4";
            // 
            // mode1RadioButton
            // 
            this.mode1RadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mode1RadioButton.Location = new System.Drawing.Point(15, 326);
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
            this.doubleTimingCheckBox.Checked = true;
            this.doubleTimingCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.doubleTimingCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.doubleTimingCheckBox.Location = new System.Drawing.Point(101, 98);
            this.doubleTimingCheckBox.Name = "doubleTimingCheckBox";
            this.doubleTimingCheckBox.Size = new System.Drawing.Size(15, 14);
            this.doubleTimingCheckBox.TabIndex = 53;
            this.doubleTimingCheckBox.UseVisualStyleBackColor = true;
            this.doubleTimingCheckBox.Visible = false;
            // 
            // IrdPeriod1NumericUpDown
            // 
            this.IrdPeriod1NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.IrdPeriod1NumericUpDown.Location = new System.Drawing.Point(824, 331);
            this.IrdPeriod1NumericUpDown.Name = "IrdPeriod1NumericUpDown";
            this.IrdPeriod1NumericUpDown.ReadOnly = true;
            this.IrdPeriod1NumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.IrdPeriod1NumericUpDown.TabIndex = 81;
            this.IrdPeriod1NumericUpDown.Tag = "IrdMode1Per1";
            // 
            // ratedCurrentPercentageLabel
            // 
            this.ratedCurrentPercentageLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ratedCurrentPercentageLabel.Location = new System.Drawing.Point(632, 12);
            this.ratedCurrentPercentageLabel.Name = "ratedCurrentPercentageLabel";
            this.ratedCurrentPercentageLabel.Size = new System.Drawing.Size(183, 21);
            this.ratedCurrentPercentageLabel.TabIndex = 52;
            this.ratedCurrentPercentageLabel.Tag = "LEDRatedCurrentPercentage";
            this.ratedCurrentPercentageLabel.Text = "LED Rated Current Percentage";
            this.ratedCurrentPercentageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.lightCtrlPanel.Location = new System.Drawing.Point(128, 241);
            this.lightCtrlPanel.Name = "lightCtrlPanel";
            this.lightCtrlPanel.Size = new System.Drawing.Size(687, 50);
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
            // 
            // turnOnDelayTextBox
            // 
            this.turnOnDelayTextBox.Location = new System.Drawing.Point(342, 0);
            this.turnOnDelayTextBox.Name = "turnOnDelayTextBox";
            this.turnOnDelayTextBox.Size = new System.Drawing.Size(77, 21);
            this.turnOnDelayTextBox.TabIndex = 21;
            this.turnOnDelayTextBox.Tag = "TurnOnDelay";
            this.turnOnDelayTextBox.Text = "10";
            // 
            // lightControlOnVoltLabel
            // 
            this.lightControlOnVoltLabel.AutoSize = true;
            this.lightControlOnVoltLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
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
            // 
            // lightControlOffVoltLabel
            // 
            this.lightControlOffVoltLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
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
            // 
            // delaylabel2
            // 
            this.delaylabel2.AutoSize = true;
            this.delaylabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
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
            this.delayLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.delayLabel.Location = new System.Drawing.Point(233, 5);
            this.delayLabel.Name = "delayLabel";
            this.delayLabel.Size = new System.Drawing.Size(53, 12);
            this.delayLabel.TabIndex = 37;
            this.delayLabel.Tag = "Delay";
            this.delayLabel.Text = "Delay(m)";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(885, 385);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(11, 12);
            this.label16.TabIndex = 86;
            this.label16.Text = "%";
            // 
            // doubleTimePanel
            // 
            this.doubleTimePanel.Controls.Add(this.doubleTimingNumericUpDown);
            this.doubleTimePanel.Controls.Add(this.label9);
            this.doubleTimePanel.Controls.Add(this.turnOffTime2DateTimePicker);
            this.doubleTimePanel.Controls.Add(this.turnOnTime2Label);
            this.doubleTimePanel.Controls.Add(this.turnOffTime2Label);
            this.doubleTimePanel.Controls.Add(this.turnOnTime2DateTimePicker);
            this.doubleTimePanel.Location = new System.Drawing.Point(128, 91);
            this.doubleTimePanel.Name = "doubleTimePanel";
            this.doubleTimePanel.Size = new System.Drawing.Size(687, 25);
            this.doubleTimePanel.TabIndex = 21;
            // 
            // doubleTimingNumericUpDown
            // 
            this.doubleTimingNumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.doubleTimingNumericUpDown.Location = new System.Drawing.Point(594, 1);
            this.doubleTimingNumericUpDown.Name = "doubleTimingNumericUpDown";
            this.doubleTimingNumericUpDown.ReadOnly = true;
            this.doubleTimingNumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.doubleTimingNumericUpDown.TabIndex = 59;
            this.doubleTimingNumericUpDown.Tag = "DoubleTimingPer";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(655, 4);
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
            this.turnOnTime2Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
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
            this.turnOffTime2Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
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
            this.singleTimePanel.Location = new System.Drawing.Point(128, 61);
            this.singleTimePanel.Name = "singleTimePanel";
            this.singleTimePanel.Size = new System.Drawing.Size(687, 25);
            this.singleTimePanel.TabIndex = 21;
            // 
            // singleTimingNumericUpDown
            // 
            this.singleTimingNumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.singleTimingNumericUpDown.Location = new System.Drawing.Point(594, 3);
            this.singleTimingNumericUpDown.Name = "singleTimingNumericUpDown";
            this.singleTimingNumericUpDown.ReadOnly = true;
            this.singleTimingNumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.singleTimingNumericUpDown.TabIndex = 59;
            this.singleTimingNumericUpDown.Tag = "SingleTimingPer";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(655, 6);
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
            this.turnOnTime1Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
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
            this.turnOffTime1Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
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
            // IrdPeriod3NumericUpDown
            // 
            this.IrdPeriod3NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.IrdPeriod3NumericUpDown.Location = new System.Drawing.Point(824, 379);
            this.IrdPeriod3NumericUpDown.Name = "IrdPeriod3NumericUpDown";
            this.IrdPeriod3NumericUpDown.ReadOnly = true;
            this.IrdPeriod3NumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.IrdPeriod3NumericUpDown.TabIndex = 87;
            this.IrdPeriod3NumericUpDown.Tag = "IrdMode1Per3";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label20.Location = new System.Drawing.Point(885, 360);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(11, 12);
            this.label20.TabIndex = 82;
            this.label20.Text = "%";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(885, 337);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(11, 12);
            this.label17.TabIndex = 80;
            this.label17.Text = "%";
            // 
            // IrdPeriod6NumericUpDown
            // 
            this.IrdPeriod6NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.IrdPeriod6NumericUpDown.Location = new System.Drawing.Point(824, 451);
            this.IrdPeriod6NumericUpDown.Name = "IrdPeriod6NumericUpDown";
            this.IrdPeriod6NumericUpDown.ReadOnly = true;
            this.IrdPeriod6NumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.IrdPeriod6NumericUpDown.TabIndex = 85;
            this.IrdPeriod6NumericUpDown.Tag = "IrdMode1Per6";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label19.Location = new System.Drawing.Point(885, 457);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(11, 12);
            this.label19.TabIndex = 84;
            this.label19.Text = "%";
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
            this.mode2Panel.Location = new System.Drawing.Point(127, 333);
            this.mode2Panel.Name = "mode2Panel";
            this.mode2Panel.Size = new System.Drawing.Size(688, 170);
            this.mode2Panel.TabIndex = 40;
            // 
            // mode3PictureBox
            // 
            this.mode3PictureBox.Image = global::SolarStationMonitor.Properties.Resources.mode3_ZH_CN;
            this.mode3PictureBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mode3PictureBox.Location = new System.Drawing.Point(215, 3);
            this.mode3PictureBox.Name = "mode3PictureBox";
            this.mode3PictureBox.Size = new System.Drawing.Size(360, 154);
            this.mode3PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.mode3PictureBox.TabIndex = 69;
            this.mode3PictureBox.TabStop = false;
            // 
            // mode2Period5DateTimePicker
            // 
            this.mode2Period5DateTimePicker.CustomFormat = "HH:mm";
            this.mode2Period5DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode2Period5DateTimePicker.Location = new System.Drawing.Point(121, 95);
            this.mode2Period5DateTimePicker.Name = "mode2Period5DateTimePicker";
            this.mode2Period5DateTimePicker.ShowUpDown = true;
            this.mode2Period5DateTimePicker.Size = new System.Drawing.Size(82, 21);
            this.mode2Period5DateTimePicker.TabIndex = 81;
            this.mode2Period5DateTimePicker.Tag = "Mode2P5";
            this.mode2Period5DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // timingPeriod5Label2
            // 
            this.timingPeriod5Label2.AutoSize = true;
            this.timingPeriod5Label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.timingPeriod5Label2.Location = new System.Drawing.Point(3, 97);
            this.timingPeriod5Label2.Name = "timingPeriod5Label2";
            this.timingPeriod5Label2.Size = new System.Drawing.Size(89, 12);
            this.timingPeriod5Label2.TabIndex = 80;
            this.timingPeriod5Label2.Tag = "TimingPeriod5";
            this.timingPeriod5Label2.Text = "Timing Period5";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label35.Location = new System.Drawing.Point(657, 97);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(11, 12);
            this.label35.TabIndex = 82;
            this.label35.Text = "%";
            // 
            // mode2Period5NumericUpDown
            // 
            this.mode2Period5NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.mode2Period5NumericUpDown.Location = new System.Drawing.Point(596, 98);
            this.mode2Period5NumericUpDown.Name = "mode2Period5NumericUpDown";
            this.mode2Period5NumericUpDown.ReadOnly = true;
            this.mode2Period5NumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.mode2Period5NumericUpDown.TabIndex = 83;
            this.mode2Period5NumericUpDown.Tag = "Mode2Per5";
            // 
            // mode2Period4DateTimePicker
            // 
            this.mode2Period4DateTimePicker.CustomFormat = "HH:mm";
            this.mode2Period4DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode2Period4DateTimePicker.Location = new System.Drawing.Point(121, 70);
            this.mode2Period4DateTimePicker.Name = "mode2Period4DateTimePicker";
            this.mode2Period4DateTimePicker.ShowUpDown = true;
            this.mode2Period4DateTimePicker.Size = new System.Drawing.Size(82, 21);
            this.mode2Period4DateTimePicker.TabIndex = 77;
            this.mode2Period4DateTimePicker.Tag = "Mode2P4";
            this.mode2Period4DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // timingPeriod4Label2
            // 
            this.timingPeriod4Label2.AutoSize = true;
            this.timingPeriod4Label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.timingPeriod4Label2.Location = new System.Drawing.Point(3, 71);
            this.timingPeriod4Label2.Name = "timingPeriod4Label2";
            this.timingPeriod4Label2.Size = new System.Drawing.Size(89, 12);
            this.timingPeriod4Label2.TabIndex = 76;
            this.timingPeriod4Label2.Tag = "TimingPeriod4";
            this.timingPeriod4Label2.Text = "Timing Period4";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label33.Location = new System.Drawing.Point(657, 71);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(11, 12);
            this.label33.TabIndex = 78;
            this.label33.Text = "%";
            // 
            // mode2Period4NumericUpDown
            // 
            this.mode2Period4NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.mode2Period4NumericUpDown.Location = new System.Drawing.Point(596, 73);
            this.mode2Period4NumericUpDown.Name = "mode2Period4NumericUpDown";
            this.mode2Period4NumericUpDown.ReadOnly = true;
            this.mode2Period4NumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.mode2Period4NumericUpDown.TabIndex = 79;
            this.mode2Period4NumericUpDown.Tag = "Mode2Per4";
            // 
            // mode2Period3DateTimePicker
            // 
            this.mode2Period3DateTimePicker.CustomFormat = "HH:mm";
            this.mode2Period3DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode2Period3DateTimePicker.Location = new System.Drawing.Point(121, 46);
            this.mode2Period3DateTimePicker.Name = "mode2Period3DateTimePicker";
            this.mode2Period3DateTimePicker.ShowUpDown = true;
            this.mode2Period3DateTimePicker.Size = new System.Drawing.Size(82, 21);
            this.mode2Period3DateTimePicker.TabIndex = 73;
            this.mode2Period3DateTimePicker.Tag = "Mode2P3";
            this.mode2Period3DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // timingPeriod3Label2
            // 
            this.timingPeriod3Label2.AutoSize = true;
            this.timingPeriod3Label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.timingPeriod3Label2.Location = new System.Drawing.Point(3, 50);
            this.timingPeriod3Label2.Name = "timingPeriod3Label2";
            this.timingPeriod3Label2.Size = new System.Drawing.Size(89, 12);
            this.timingPeriod3Label2.TabIndex = 72;
            this.timingPeriod3Label2.Tag = "TimingPeriod3";
            this.timingPeriod3Label2.Text = "Timing Period3";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label31.Location = new System.Drawing.Point(657, 50);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(11, 12);
            this.label31.TabIndex = 74;
            this.label31.Text = "%";
            // 
            // nightMinuteDateTimePicker
            // 
            this.nightMinuteDateTimePicker.CustomFormat = "mm";
            this.nightMinuteDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.nightMinuteDateTimePicker.Location = new System.Drawing.Point(166, 144);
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
            this.nightHourDateTimePicker.Location = new System.Drawing.Point(121, 144);
            this.nightHourDateTimePicker.MaxDate = new System.DateTime(2000, 1, 1, 0, 24, 0, 0);
            this.nightHourDateTimePicker.MinDate = new System.DateTime(2000, 1, 1, 0, 3, 0, 0);
            this.nightHourDateTimePicker.Name = "nightHourDateTimePicker";
            this.nightHourDateTimePicker.ShowUpDown = true;
            this.nightHourDateTimePicker.Size = new System.Drawing.Size(37, 21);
            this.nightHourDateTimePicker.TabIndex = 70;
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
            this.mode2Period3NumericUpDown.Location = new System.Drawing.Point(596, 47);
            this.mode2Period3NumericUpDown.Name = "mode2Period3NumericUpDown";
            this.mode2Period3NumericUpDown.ReadOnly = true;
            this.mode2Period3NumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.mode2Period3NumericUpDown.TabIndex = 75;
            this.mode2Period3NumericUpDown.Tag = "Mode2Per3";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(155, 147);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 12);
            this.label10.TabIndex = 69;
            this.label10.Text = "：";
            // 
            // mode2PictureBox
            // 
            this.mode2PictureBox.Image = global::SolarStationMonitor.Properties.Resources.mode2_EN_US;
            this.mode2PictureBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mode2PictureBox.Location = new System.Drawing.Point(215, 5);
            this.mode2PictureBox.Name = "mode2PictureBox";
            this.mode2PictureBox.Size = new System.Drawing.Size(360, 154);
            this.mode2PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.mode2PictureBox.TabIndex = 68;
            this.mode2PictureBox.TabStop = false;
            // 
            // mode2Period6DateTimePicker
            // 
            this.mode2Period6DateTimePicker.CustomFormat = "HH:mm";
            this.mode2Period6DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode2Period6DateTimePicker.Location = new System.Drawing.Point(121, 118);
            this.mode2Period6DateTimePicker.Name = "mode2Period6DateTimePicker";
            this.mode2Period6DateTimePicker.ShowUpDown = true;
            this.mode2Period6DateTimePicker.Size = new System.Drawing.Size(82, 21);
            this.mode2Period6DateTimePicker.TabIndex = 38;
            this.mode2Period6DateTimePicker.Tag = "Mode2P6";
            this.mode2Period6DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // timingPeriod6Label2
            // 
            this.timingPeriod6Label2.AutoSize = true;
            this.timingPeriod6Label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.timingPeriod6Label2.Location = new System.Drawing.Point(3, 122);
            this.timingPeriod6Label2.Name = "timingPeriod6Label2";
            this.timingPeriod6Label2.Size = new System.Drawing.Size(89, 12);
            this.timingPeriod6Label2.TabIndex = 37;
            this.timingPeriod6Label2.Tag = "TimingPeriod6";
            this.timingPeriod6Label2.Text = "Timing Period6";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(657, 122);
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
            // mode2Period6NumericUpDown
            // 
            this.mode2Period6NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.mode2Period6NumericUpDown.Location = new System.Drawing.Point(596, 122);
            this.mode2Period6NumericUpDown.Name = "mode2Period6NumericUpDown";
            this.mode2Period6NumericUpDown.ReadOnly = true;
            this.mode2Period6NumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.mode2Period6NumericUpDown.TabIndex = 67;
            this.mode2Period6NumericUpDown.Tag = "Mode2Per6";
            // 
            // nightTimeLabel
            // 
            this.nightTimeLabel.AutoSize = true;
            this.nightTimeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nightTimeLabel.Location = new System.Drawing.Point(4, 147);
            this.nightTimeLabel.Name = "nightTimeLabel";
            this.nightTimeLabel.Size = new System.Drawing.Size(83, 12);
            this.nightTimeLabel.TabIndex = 18;
            this.nightTimeLabel.Tag = "NightTime";
            this.nightTimeLabel.Text = "Night Time(h)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(657, 28);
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
            this.mode2Period2NumericUpDown.Location = new System.Drawing.Point(596, 24);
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
            this.mode2Period2DateTimePicker.Location = new System.Drawing.Point(121, 23);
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
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(657, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 62;
            this.label4.Text = "%";
            // 
            // timingPeriod1Label2
            // 
            this.timingPeriod1Label2.AutoSize = true;
            this.timingPeriod1Label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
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
            this.mode2Period1NumericUpDown.Location = new System.Drawing.Point(596, 1);
            this.mode2Period1NumericUpDown.Name = "mode2Period1NumericUpDown";
            this.mode2Period1NumericUpDown.ReadOnly = true;
            this.mode2Period1NumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.mode2Period1NumericUpDown.TabIndex = 63;
            this.mode2Period1NumericUpDown.Tag = "Mode2Per1";
            // 
            // timingPeriod2Label2
            // 
            this.timingPeriod2Label2.AutoSize = true;
            this.timingPeriod2Label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.timingPeriod2Label2.Location = new System.Drawing.Point(3, 28);
            this.timingPeriod2Label2.Name = "timingPeriod2Label2";
            this.timingPeriod2Label2.Size = new System.Drawing.Size(89, 12);
            this.timingPeriod2Label2.TabIndex = 34;
            this.timingPeriod2Label2.Tag = "TimingPeriod2";
            this.timingPeriod2Label2.Text = "Timing Period2";
            // 
            // IrdPeriod2NumericUpDown
            // 
            this.IrdPeriod2NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.IrdPeriod2NumericUpDown.Location = new System.Drawing.Point(824, 355);
            this.IrdPeriod2NumericUpDown.Name = "IrdPeriod2NumericUpDown";
            this.IrdPeriod2NumericUpDown.ReadOnly = true;
            this.IrdPeriod2NumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.IrdPeriod2NumericUpDown.TabIndex = 83;
            this.IrdPeriod2NumericUpDown.Tag = "IrdMode1Per2";
            // 
            // writeControllerButton
            // 
            this.writeControllerButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.writeControllerButton.Location = new System.Drawing.Point(330, 661);
            this.writeControllerButton.Name = "writeControllerButton";
            this.writeControllerButton.Size = new System.Drawing.Size(115, 23);
            this.writeControllerButton.TabIndex = 69;
            this.writeControllerButton.Tag = "Write";
            this.writeControllerButton.Text = "Write";
            this.writeControllerButton.UseVisualStyleBackColor = true;
            this.writeControllerButton.Click += new System.EventHandler(this.writeControllerButton_Click);
            // 
            // ledRatedCurrentLabel
            // 
            this.ledRatedCurrentLabel.AutoSize = true;
            this.ledRatedCurrentLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ledRatedCurrentLabel.Location = new System.Drawing.Point(12, 20);
            this.ledRatedCurrentLabel.Name = "ledRatedCurrentLabel";
            this.ledRatedCurrentLabel.Size = new System.Drawing.Size(125, 12);
            this.ledRatedCurrentLabel.TabIndex = 13;
            this.ledRatedCurrentLabel.Tag = "LedRatedCurrent";
            this.ledRatedCurrentLabel.Text = "Led Rated Current(A)";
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
            // ratedParaGroupBox
            // 
            this.ratedParaGroupBox.Controls.Add(this.ratedVoltageTextBox);
            this.ratedParaGroupBox.Controls.Add(this.ratedCurrentTextBox);
            this.ratedParaGroupBox.Controls.Add(this.ratedPowerTextBox);
            this.ratedParaGroupBox.Controls.Add(this.ratedVoltageLabel);
            this.ratedParaGroupBox.Controls.Add(this.ratedCurrentLabel);
            this.ratedParaGroupBox.Controls.Add(this.ratedPowerLabel);
            this.ratedParaGroupBox.Location = new System.Drawing.Point(7, 28);
            this.ratedParaGroupBox.Name = "ratedParaGroupBox";
            this.ratedParaGroupBox.Size = new System.Drawing.Size(910, 38);
            this.ratedParaGroupBox.TabIndex = 73;
            this.ratedParaGroupBox.TabStop = false;
            this.ratedParaGroupBox.Tag = "RatedParameter";
            this.ratedParaGroupBox.Text = "Rated Parameter";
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
            this.ratedVoltageLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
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
            this.ratedCurrentLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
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
            this.ratedPowerLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ratedPowerLabel.Location = new System.Drawing.Point(468, 17);
            this.ratedPowerLabel.Name = "ratedPowerLabel";
            this.ratedPowerLabel.Size = new System.Drawing.Size(95, 12);
            this.ratedPowerLabel.TabIndex = 13;
            this.ratedPowerLabel.Tag = "OutputPower";
            this.ratedPowerLabel.Text = "Output Power(W)";
            // 
            // readControllerButton
            // 
            this.readControllerButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.readControllerButton.Location = new System.Drawing.Point(198, 661);
            this.readControllerButton.Name = "readControllerButton";
            this.readControllerButton.Size = new System.Drawing.Size(115, 23);
            this.readControllerButton.TabIndex = 68;
            this.readControllerButton.Tag = "Read";
            this.readControllerButton.Text = "Read";
            this.readControllerButton.UseVisualStyleBackColor = true;
            this.readControllerButton.Click += new System.EventHandler(this.readControllerButton_Click);
            // 
            // ratedParaConfigGroupBox
            // 
            this.ratedParaConfigGroupBox.Controls.Add(this.ledRatedCurTextBox);
            this.ratedParaConfigGroupBox.Controls.Add(this.ledRatedCurrentLabel);
            this.ratedParaConfigGroupBox.Location = new System.Drawing.Point(7, 72);
            this.ratedParaConfigGroupBox.Name = "ratedParaConfigGroupBox";
            this.ratedParaConfigGroupBox.Size = new System.Drawing.Size(404, 43);
            this.ratedParaConfigGroupBox.TabIndex = 74;
            this.ratedParaConfigGroupBox.TabStop = false;
            this.ratedParaConfigGroupBox.Tag = "RatedParameterConfig";
            this.ratedParaConfigGroupBox.Text = "Rated Parameter Config";
            // 
            // IrdButton
            // 
            this.IrdButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.IrdButton.Location = new System.Drawing.Point(1043, 665);
            this.IrdButton.Name = "IrdButton";
            this.IrdButton.Size = new System.Drawing.Size(75, 23);
            this.IrdButton.TabIndex = 76;
            this.IrdButton.Tag = "IrdParameter";
            this.IrdButton.Text = "Ird parameter";
            this.IrdButton.UseVisualStyleBackColor = true;
            this.IrdButton.Visible = false;
            // 
            // LEDConfigurationForm3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(922, 688);
            this.Controls.Add(this.importSettingsButton);
            this.Controls.Add(this.controllerIDLabel);
            this.Controls.Add(this.stationNameLabel);
            this.Controls.Add(this.controllerIDTextBox);
            this.Controls.Add(this.stationNameComboBox);
            this.Controls.Add(this.ratedParaConfigGroupBox2);
            this.Controls.Add(this.exportSettingsButton);
            this.Controls.Add(this.controlModeGroupBox);
            this.Controls.Add(this.writeControllerButton);
            this.Controls.Add(this.ratedParaGroupBox);
            this.Controls.Add(this.readControllerButton);
            this.Controls.Add(this.ratedParaConfigGroupBox);
            this.Controls.Add(this.IrdButton);
            this.Name = "LEDConfigurationForm3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "LEDLoadConfig3";
            this.Text = "LEDConfigurationForm3";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LEDConfigurationForm3_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.doubleTimingNumericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batUnVoltNumericUpDown)).EndInit();
            this.batUnVoltPanel.ResumeLayout(false);
            this.batUnVoltPanel.PerformLayout();
            this.mode1Panel.ResumeLayout(false);
            this.mode1Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period5NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period4NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period3NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period1NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period6NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleTimingNumericUpDown4)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubleTimingNumericUpDown6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleTimingNumericUpDown5)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ratedParaConfigGroupBox2.ResumeLayout(false);
            this.ratedParaConfigGroupBox2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.controlModeGroupBox.ResumeLayout(false);
            this.controlModeGroupBox.PerformLayout();
            this.inductionPanel.ResumeLayout(false);
            this.inductionPanel.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IrdPeriod5NumericUpDown)).EndInit();
            this.manualPanel.ResumeLayout(false);
            this.manualPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.manualNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IrdPeriod4NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IrdPeriod1NumericUpDown)).EndInit();
            this.lightCtrlPanel.ResumeLayout(false);
            this.lightCtrlPanel.PerformLayout();
            this.doubleTimePanel.ResumeLayout(false);
            this.doubleTimePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubleTimingNumericUpDown)).EndInit();
            this.singleTimePanel.ResumeLayout(false);
            this.singleTimePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.singleTimingNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IrdPeriod3NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IrdPeriod6NumericUpDown)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.IrdPeriod2NumericUpDown)).EndInit();
            this.ratedParaGroupBox.ResumeLayout(false);
            this.ratedParaGroupBox.PerformLayout();
            this.ratedParaConfigGroupBox.ResumeLayout(false);
            this.ratedParaConfigGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label ledRatedCurrentLabel2;
        private System.Windows.Forms.NumericUpDown doubleTimingNumericUpDown3;
        private System.Windows.Forms.NumericUpDown batUnVoltNumericUpDown;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DateTimePicker turnOffTime3DateTimePicker;
        private System.Windows.Forms.Panel batUnVoltPanel;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label turnOffTime3Label;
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
        private System.Windows.Forms.Label timingPeriod2Label;
        private System.Windows.Forms.NumericUpDown mode1Period1NumericUpDown;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown mode1Period2NumericUpDown;
        private System.Windows.Forms.NumericUpDown mode1Period6NumericUpDown;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label turnOnTime3Label;
        private System.Windows.Forms.DateTimePicker turnOffTime4DateTimePicker;
        private System.Windows.Forms.Button importSettingsButton;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.RadioButton timingRadioButton;
        private System.Windows.Forms.RadioButton manuallyDefaultOnRadioButton;
        private System.Windows.Forms.TextBox ledRatedCurTextBox;
        private System.Windows.Forms.RadioButton manuallyDefaultOffRadioButton;
        private System.Windows.Forms.Label controllerIDLabel;
        private System.Windows.Forms.RadioButton mode2RadioButton;
        private System.Windows.Forms.Label stationNameLabel;
        private System.Windows.Forms.NumericUpDown doubleTimingNumericUpDown4;
        private System.Windows.Forms.DateTimePicker turnOnTime3DateTimePicker;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox controllerIDTextBox;
        private System.Windows.Forms.ComboBox stationNameComboBox;
        private System.Windows.Forms.RadioButton lightControlRadioButton;
        private System.Windows.Forms.NumericUpDown doubleTimingNumericUpDown6;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown doubleTimingNumericUpDown5;
        private System.Windows.Forms.DateTimePicker turnOffTime6DateTimePicker;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DateTimePicker turnOffTime5DateTimePicker;
        private System.Windows.Forms.Label turnOnTime5Label;
        private System.Windows.Forms.Label turnOffTime5Label;
        private System.Windows.Forms.DateTimePicker turnOnTime5DateTimePicker;
        private System.Windows.Forms.Label turnOnTime6Label;
        private System.Windows.Forms.GroupBox ratedParaConfigGroupBox2;
        private System.Windows.Forms.TextBox ledRatedCurTextBox2;
        private System.Windows.Forms.Button exportSettingsButton;
        private System.Windows.Forms.Label turnOnTime4Label;
        private System.Windows.Forms.DateTimePicker turnOnTime4DateTimePicker;
        private System.Windows.Forms.RadioButton MidNightRadioButton;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label turnOffTime4Label;
        private System.Windows.Forms.GroupBox controlModeGroupBox;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label turnOffTime6Label;
        private System.Windows.Forms.DateTimePicker turnOnTime6DateTimePicker;
        private System.Windows.Forms.Panel manualPanel;
        private System.Windows.Forms.NumericUpDown manualNumericUpDown;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox batUnderVolCtrlCheckBox;
        private System.Windows.Forms.RadioButton mode1RadioButton;
        private System.Windows.Forms.CheckBox doubleTimingCheckBox;
        private System.Windows.Forms.Label ratedCurrentPercentageLabel;
        private System.Windows.Forms.Panel mode2Panel;
        private System.Windows.Forms.PictureBox mode3PictureBox;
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
        private System.Windows.Forms.DateTimePicker nightMinuteDateTimePicker;
        private System.Windows.Forms.DateTimePicker nightHourDateTimePicker;
        private System.Windows.Forms.NumericUpDown mode2Period3NumericUpDown;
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
        private System.Windows.Forms.Panel lightCtrlPanel;
        private System.Windows.Forms.TextBox turnOffVoltTextBox;
        private System.Windows.Forms.TextBox turnOnDelayTextBox;
        private System.Windows.Forms.Label lightControlOnVoltLabel;
        private System.Windows.Forms.TextBox turnOffDelayTextBox;
        private System.Windows.Forms.Label lightControlOffVoltLabel;
        private System.Windows.Forms.TextBox turnOnVoltTextBox;
        private System.Windows.Forms.Label delaylabel2;
        private System.Windows.Forms.Label delayLabel;
        private System.Windows.Forms.Panel doubleTimePanel;
        private System.Windows.Forms.NumericUpDown doubleTimingNumericUpDown;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker turnOffTime2DateTimePicker;
        private System.Windows.Forms.Label turnOnTime2Label;
        private System.Windows.Forms.Label turnOffTime2Label;
        private System.Windows.Forms.DateTimePicker turnOnTime2DateTimePicker;
        private System.Windows.Forms.Panel singleTimePanel;
        private System.Windows.Forms.NumericUpDown singleTimingNumericUpDown;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker turnOffTime1DateTimePicker;
        private System.Windows.Forms.Label turnOnTime1Label;
        private System.Windows.Forms.Label turnOffTime1Label;
        private System.Windows.Forms.DateTimePicker turnOnTime1DateTimePicker;
        private System.Windows.Forms.Button writeControllerButton;
        private System.Windows.Forms.Label ledRatedCurrentLabel;
        private System.Windows.Forms.TextBox ratedVoltageTextBox;
        private System.Windows.Forms.TextBox ratedCurrentTextBox;
        private System.Windows.Forms.GroupBox ratedParaGroupBox;
        private System.Windows.Forms.TextBox ratedPowerTextBox;
        private System.Windows.Forms.Label ratedVoltageLabel;
        private System.Windows.Forms.Label ratedCurrentLabel;
        private System.Windows.Forms.Label ratedPowerLabel;
        private System.Windows.Forms.Button readControllerButton;
        private System.Windows.Forms.GroupBox ratedParaConfigGroupBox;
        private System.Windows.Forms.Button IrdButton;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown IrdPeriod5NumericUpDown;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown IrdPeriod4NumericUpDown;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown IrdPeriod3NumericUpDown;
        private System.Windows.Forms.NumericUpDown IrdPeriod1NumericUpDown;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown IrdPeriod2NumericUpDown;
        private System.Windows.Forms.NumericUpDown IrdPeriod6NumericUpDown;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel inductionPanel;
        private System.Windows.Forms.Label IrdDelayLabel;
        private System.Windows.Forms.TextBox IrdDelayTextBox;
        private System.Windows.Forms.Label inductionOutputPercentageLabel;
    }
}
