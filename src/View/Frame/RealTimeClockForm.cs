/*
 * Lets the user read and set the clock of the device at a chosen station. Each station name maps
 * to a device ID by list position. While a read or write runs, the station list is locked until
 * the controller reports back through UpdateView. On open, the form pauses a running monitoring
 * process through the mediator. On close, it resumes that process and stops observing the
 * controller.
 */
using SolarStationMonitor.Controller;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.Model.Data.ModbusDatas;
using SolarStationMonitor.MultiLanguage;
using SolarStationMonitor.View.Mediator;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace SolarStationMonitor.View.Frame
{
    class RealTimeClockForm : Form, View.IView
    {
        private System.ComponentModel.IContainer components = null;
        public TextBox controllerTimeTextBox;
        private Button readDeviceButton;
        private Button writeControllerButton;
        private Button timeControlMethodButton;
        private TextBox controllerIDTextBox;
        private ComboBox stationNameComboBox;
        private Label controllerTimeLabel;
        private Label localTimeLabel;
        private Label controllerIDLabel;
        private Label stationNameLabel;
        private DateTimePicker localDateDateTimePicker;
        private DateTimePicker localTimeDateTimePicker;
        /// <summary>
        /// Designer setup starts this timer enabled with a 1000 ms interval, so the pickers follow
        /// the PC clock from the moment the form opens.
        /// </summary>
        private Timer timer;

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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RealTimeClockForm));
            this.controllerTimeTextBox = new System.Windows.Forms.TextBox();
            this.readDeviceButton = new System.Windows.Forms.Button();
            this.writeControllerButton = new System.Windows.Forms.Button();
            this.timeControlMethodButton = new System.Windows.Forms.Button();
            this.controllerIDTextBox = new System.Windows.Forms.TextBox();
            this.stationNameComboBox = new System.Windows.Forms.ComboBox();
            this.controllerTimeLabel = new System.Windows.Forms.Label();
            this.localTimeLabel = new System.Windows.Forms.Label();
            this.controllerIDLabel = new System.Windows.Forms.Label();
            this.stationNameLabel = new System.Windows.Forms.Label();
            this.localDateDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.localTimeDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // controllerTimeTextBox
            // 
            this.controllerTimeTextBox.Location = new System.Drawing.Point(141, 158);
            this.controllerTimeTextBox.Name = "controllerTimeTextBox";
            this.controllerTimeTextBox.ReadOnly = true;
            this.controllerTimeTextBox.Size = new System.Drawing.Size(168, 21);
            this.controllerTimeTextBox.TabIndex = 24;
            // 
            // readDeviceButton
            // 
            this.readDeviceButton.Location = new System.Drawing.Point(125, 213);
            this.readDeviceButton.Name = "readDeviceButton";
            this.readDeviceButton.Size = new System.Drawing.Size(76, 23);
            this.readDeviceButton.TabIndex = 23;
            this.readDeviceButton.Tag = "Read";
            this.readDeviceButton.Text = "Read";
            this.readDeviceButton.UseVisualStyleBackColor = true;
            this.readDeviceButton.Click += new System.EventHandler(this.readDeviceButton_Click);
            // 
            // writeControllerButton
            // 
            this.writeControllerButton.Location = new System.Drawing.Point(252, 213);
            this.writeControllerButton.Name = "writeControllerButton";
            this.writeControllerButton.Size = new System.Drawing.Size(76, 23);
            this.writeControllerButton.TabIndex = 22;
            this.writeControllerButton.Tag = "Write";
            this.writeControllerButton.Text = "Write";
            this.writeControllerButton.UseVisualStyleBackColor = true;
            this.writeControllerButton.Click += new System.EventHandler(this.writeControllerButton_Click);
            // 
            // timeControlMethodButton
            // 
            this.timeControlMethodButton.Location = new System.Drawing.Point(318, 100);
            this.timeControlMethodButton.Name = "timeControlMethodButton";
            this.timeControlMethodButton.Size = new System.Drawing.Size(91, 23);
            this.timeControlMethodButton.TabIndex = 21;
            this.timeControlMethodButton.Tag = "Manually";
            this.timeControlMethodButton.Text = "Manually";
            this.timeControlMethodButton.UseVisualStyleBackColor = true;
            this.timeControlMethodButton.Click += new System.EventHandler(this.timeControlMethodButton_Click);
            // 
            // controllerIDTextBox
            // 
            this.controllerIDTextBox.Enabled = false;
            this.controllerIDTextBox.Location = new System.Drawing.Point(318, 28);
            this.controllerIDTextBox.Name = "controllerIDTextBox";
            this.controllerIDTextBox.Size = new System.Drawing.Size(100, 21);
            this.controllerIDTextBox.TabIndex = 20;
            // 
            // stationNameComboBox
            // 
            this.stationNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stationNameComboBox.FormattingEnabled = true;
            this.stationNameComboBox.Location = new System.Drawing.Point(106, 29);
            this.stationNameComboBox.Name = "stationNameComboBox";
            this.stationNameComboBox.Size = new System.Drawing.Size(96, 20);
            this.stationNameComboBox.TabIndex = 19;
            this.stationNameComboBox.SelectedIndexChanged += new System.EventHandler(this.stationNameComboBox_SelectedIndexChanged);
            // 
            // controllerTimeLabel
            // 
            this.controllerTimeLabel.AutoSize = true;
            this.controllerTimeLabel.Location = new System.Drawing.Point(48, 161);
            this.controllerTimeLabel.Name = "controllerTimeLabel";
            this.controllerTimeLabel.Size = new System.Drawing.Size(71, 12);
            this.controllerTimeLabel.TabIndex = 18;
            this.controllerTimeLabel.Tag = "DeviceTime";
            this.controllerTimeLabel.Text = "Device Time";
            // 
            // localTimeLabel
            // 
            this.localTimeLabel.AutoSize = true;
            this.localTimeLabel.Location = new System.Drawing.Point(48, 104);
            this.localTimeLabel.Name = "localTimeLabel";
            this.localTimeLabel.Size = new System.Drawing.Size(65, 12);
            this.localTimeLabel.TabIndex = 17;
            this.localTimeLabel.Tag = "LocalTime";
            this.localTimeLabel.Text = "Local Time";
            // 
            // controllerIDLabel
            // 
            this.controllerIDLabel.AutoSize = true;
            this.controllerIDLabel.Location = new System.Drawing.Point(250, 32);
            this.controllerIDLabel.Name = "controllerIDLabel";
            this.controllerIDLabel.Size = new System.Drawing.Size(59, 12);
            this.controllerIDLabel.TabIndex = 16;
            this.controllerIDLabel.Tag = "DeviceID";
            this.controllerIDLabel.Text = "Device ID";
            // 
            // stationNameLabel
            // 
            this.stationNameLabel.AutoSize = true;
            this.stationNameLabel.Location = new System.Drawing.Point(23, 32);
            this.stationNameLabel.Name = "stationNameLabel";
            this.stationNameLabel.Size = new System.Drawing.Size(77, 12);
            this.stationNameLabel.TabIndex = 15;
            this.stationNameLabel.Tag = "StationName";
            this.stationNameLabel.Text = "Station Name";
            // 
            // localDateDateTimePicker
            // 
            this.localDateDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.localDateDateTimePicker.Location = new System.Drawing.Point(141, 100);
            this.localDateDateTimePicker.Name = "localDateDateTimePicker";
            this.localDateDateTimePicker.Size = new System.Drawing.Size(87, 21);
            this.localDateDateTimePicker.TabIndex = 25;
            // 
            // localTimeDateTimePicker
            // 
            this.localTimeDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.localTimeDateTimePicker.Location = new System.Drawing.Point(227, 100);
            this.localTimeDateTimePicker.Name = "localTimeDateTimePicker";
            this.localTimeDateTimePicker.ShowUpDown = true;
            this.localTimeDateTimePicker.Size = new System.Drawing.Size(82, 21);
            this.localTimeDateTimePicker.TabIndex = 26;
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // RealTimeClockForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 266);
            this.Controls.Add(this.localTimeDateTimePicker);
            this.Controls.Add(this.localDateDateTimePicker);
            this.Controls.Add(this.controllerTimeTextBox);
            this.Controls.Add(this.readDeviceButton);
            this.Controls.Add(this.writeControllerButton);
            this.Controls.Add(this.timeControlMethodButton);
            this.Controls.Add(this.controllerIDTextBox);
            this.Controls.Add(this.stationNameComboBox);
            this.Controls.Add(this.controllerTimeLabel);
            this.Controls.Add(this.localTimeLabel);
            this.Controls.Add(this.controllerIDLabel);
            this.Controls.Add(this.stationNameLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RealTimeClockForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "RealTimeClock";
            this.Text = "RealTimeClockForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RealTimeClockForm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Controls whose Tag holds a language key that SetControlText translates into Text; the
        /// form itself is one of them.
        /// </summary>
        Control[] controls;

        IModbusController controller;

        /// <summary>
        /// Parallel arrays filled from the same station list, so index i of the combo box,
        /// stationNames and controllerIDs all describe one station.
        /// </summary>
        string[] stationNames;
        string[] controllerIDs;

        OperationMediator mediator;
        /// <summary>
        /// Records whether the constructor paused monitoring, so FormClosed resumes it only in that
        /// case.
        /// </summary>
        bool pauseMonitor = false;

        public RealTimeClockForm(IModbusController controller, OperationMediator mediator)
        {
            this.mediator = mediator;
            // The pause is sent before any UI is built, so monitoring is already on hold when the
            // form first talks to the controller.
            if (mediator.OnProcess)
            {
                mediator.ColleagueChanged("Pause");
                pauseMonitor = true;
            }

            InitializeComponent();

            RegisterControls();

            SetControlText();

            // Must be assigned before InitializeStationList, because setting SelectedIndex there
            // raises SelectedIndexChanged, which calls into the controller.
            this.controller = controller;

            InitializeStationList();
        }

        private void InitializeStationList()
        {
            // Each entry is read as [0] = station name, [1] = device ID.
            List<string[]> stations = controller.RequestGetDisplayStations();

            stationNames = new string[stations.Count];
            controllerIDs = new string[stations.Count];
            
            for (int i = 0; i < stations.Count; i++)
            {
                stationNames[i] = stations[i][0];
                controllerIDs[i] = stations[i][1];
            }
            // With no stations the combo box stays empty, no selection event fires, and the device
            // ID box stays blank.
            if (stationNames.Length != 0)
            {
                stationNameComboBox.Items.AddRange(stationNames);
                stationNameComboBox.SelectedIndex = 0;
            }
        }

        private void RegisterControls()
        {
            controls = new Control[]{
                stationNameLabel, controllerIDLabel, localTimeLabel, timeControlMethodButton, controllerTimeLabel, readDeviceButton, writeControllerButton, this
            };
        }

        protected void SetControlText()
        {
            foreach (var control in controls)
            {
                control.Text = MultiLanguageBunble.GetString((string)control.Tag);
            }
        }

        private void timeControlMethodButton_Click(object sender, EventArgs e)
        {
            // The Tag holds the key of the mode a click would switch to. With the timer running, a
            // click sets the key to "LocalTime" and freezes the pickers for manual editing; the
            // next click sets it back to "Manually" and restarts the timer.
            timeControlMethodButton.Tag = timer.Enabled ?  "LocalTime" : "Manually" ;

            timer.Enabled = !timer.Enabled;

            timeControlMethodButton.Text = MultiLanguageBunble.GetString((string)timeControlMethodButton.Tag);
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Value, not Text: Mono parses Text with the picker's own (short) format.
            localDateDateTimePicker.Value = DateTime.Now;
            localTimeDateTimePicker.Value = DateTime.Now;
        }

        private void stationNameComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The same index is valid in controllerIDs because both arrays were filled in the same
            // order.
            controllerIDTextBox.Text = controllerIDs[stationNameComboBox.SelectedIndex];

            // The form stops observing the old model before the switch and observes again after
            // it, so updates come only from the newly selected station.
            controller.RequestRemoveObserver(this);
            controller.SetModel(stationNameComboBox.Text);
            controller.RequestAddObserver(this);
        }

        public void UpdateView(IData data)
        {
            // Invoke runs the update on the thread that owns the form, so control properties are
            // only changed there.
            this.Invoke(new MethodInvoker(() =>
            {
                if (data is DeviceDateTimeData)
                {
                    DeviceDateTimeData datetimeData = data as DeviceDateTimeData;
                    controllerTimeTextBox.Text = datetimeData.DateTime.ToString();
                }
                else
                {
                    if (data is OperationStatusData)
                    {
                        if (((OperationStatusData)data).IsRealTime == false)
                        {
                            string mesg;
                            if (((OperationStatusData)data).IsError == true)
                            {
                                mesg = "OperationFailed";
                                controllerTimeTextBox.Text = "";
                            }
                            else
                            {
                                mesg = "OperationSucceeded";
                            }
                            MessageBox.Show(MultiLanguageBunble.GetString(mesg));
                        }
                        // Any OperationStatusData unlocks the station list again, whether or not
                        // it is real time and whether or not it reports an error.
                        stationNameComboBox.Enabled = true;
                    }
                }
            }));
        }

        private bool PortAvailable {
            // Evaluated on every access, so each button click tests the port of the currently
            // selected station.
            get { return controller.RequestTestSerialPort(stationNameComboBox.Text); }
        }

        private void readDeviceButton_Click(object sender, EventArgs e)
        {
            if (PortAvailable == false) return;

            SetStationNameComboBoxUnable();
            controller.RequestReadDeviceDateTime(stationNameComboBox.Text);
        }

        private void writeControllerButton_Click(object sender, EventArgs e)
        {
            if (PortAvailable == false) return;

            SetStationNameComboBoxUnable();

            // The date comes from one picker and the time from the other. For example, a time
            // picker showing 13:05:09 gives hour 13, minute 5 and second 9, and its own date part
            // is dropped.
            DateTime date = Convert.ToDateTime(localDateDateTimePicker.Text);
            DateTime time = Convert.ToDateTime(localTimeDateTimePicker.Text);
            DateTime deviceDateTime = new DateTime(date.Year, date.Month, date.Day, time.Hour, time.Minute, time.Second);
            
            // The text box shows the written value right away; if UpdateView later gets an error
            // status, it clears this text.
            controllerTimeTextBox.Text = deviceDateTime.ToString();

            controller.RequestWriteDeviceDateTime(stationNameComboBox.Text, deviceDateTime);
        }

        private void RealTimeClockForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            controller.RequestRemoveObserver(this);
            if (pauseMonitor == true)
            {
                mediator.ColleagueChanged("StartFromPause");
            }
        }

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // Swallowing a double-click on the non-client area stops the default handling on the
            // title bar, so the fixed-size form cannot be maximized or restored that way.
            const int WM_NCLBUTTONDBLCLK = 0xA3;
            if (m.Msg != WM_NCLBUTTONDBLCLK)
            {
                base.WndProc(ref m);
            }
        }

        private void SetStationNameComboBoxUnable()
        {
            // The list is locked only when it has items, so an empty form never ends up with a
            // disabled combo box.
            if (stationNameComboBox.Items.Count != 0)
                stationNameComboBox.Enabled = false;
        }
    }
}
