/*
 * Shows and edits one station device's induction settings: six lamp-current percentages, one per
 * timing period, and a turn-on delay. The constructor pauses a running monitor through the
 * mediator, localizes the labels and fills the station list, and selecting a station registers the
 * form as an observer of that station's model. Read and Write set mode 3, check the serial port,
 * validate, lock the station list and pass the request to the controller, which answers through
 * UpdateView on the form's thread. A status reply shows the result and unlocks the list, and
 * closing the form unregisters it and resumes a monitor it paused.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using SolarStationMonitor.Controller;
using SolarStationMonitor.View.Mediator;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.Model.Data.ModbusDatas;
using SolarStationMonitor.MultiLanguage;
using System.ComponentModel;

namespace SolarStationMonitor.View.Frame
{
    /// <summary>
    /// The controller notifies this form through UpdateView and, for a write, takes the values from
    /// WriteOperationArray; both read liBattery to choose which block they handle.
    /// </summary>
    public class IrdParameterForm : Form, IViewForWrite<ushort>
    {
        /// <summary>
        /// Controls whose Tag is a resource key; SetControlText replaces each one's Text, so every
        /// entry must carry a non-null Tag.
        /// </summary>
        Control[] controls=null;        
        private IModbusController controller;
        /// <summary>
        /// stationNames and controllerIDs are parallel arrays in combo-box order, so a
        /// SelectedIndex reads the matching device ID.
        /// </summary>
        private string[] stationNames;
        private string[] controllerIDs;
        private OperationMediator mediator;
        /// <summary>
        /// Records that this form paused the mediator, so closing resumes monitoring only in that
        /// case.
        /// </summary>
        private bool pauseMonitor;

        /// <summary>
        /// This selects which slice of the device parameters a request and the later UpdateView
        /// use: 3 is the induction (IRD) block that this form's Read and Write handle. Each button
        /// handler sets it before anything else.
        /// </summary>
        private int liBattery = 0;


        /// <summary>
        /// Order matters: RegisterControls must run before SetControlText, and controller must be
        /// set before InitializeStationList, because selecting the first station fires
        /// SelectedIndexChanged, which calls the controller.
        /// </summary>
        public IrdParameterForm(IModbusController controller, OperationMediator mediator)
        {
            this.mediator = mediator;
            if (mediator.OnProcess)
            {
                mediator.ColleagueChanged("Pause");
                pauseMonitor = true;

            }
            InitializeComponent();
            RegisterControls();
            SetControlText();
            this.controller = controller;
            InitializeStationList();
        }

        /// <summary>
        /// Designer pattern: components is disposed only on an explicit Dispose, not from a
        /// finalizer.
        /// </summary>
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
        /// The period NumericUpDowns are ReadOnly, so typing is blocked and only the arrows change
        /// them, in steps of 5 within the default 0 to 100 range. Their Tags are not in controls,
        /// so localization never overwrites their values.
        /// </summary>
        private void InitializeComponent()
        {
            this.mode1Panel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.IrdDelayTextBox = new System.Windows.Forms.TextBox();
            this.delayLabel = new System.Windows.Forms.Label();
            this.timingPeriod5Label = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.IrdPeriod5NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.timingPeriod4Label = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.IrdPeriod4NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.timingPeriod3Label = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.IrdPeriod3NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mode1PictureBox = new System.Windows.Forms.PictureBox();
            this.timingPeriod6Label = new System.Windows.Forms.Label();
            this.timingPeriod1Label = new System.Windows.Forms.Label();
            this.timingPeriod2Label = new System.Windows.Forms.Label();
            this.IrdPeriod1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.IrdPeriod2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.IrdPeriod6NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.readControllerButton = new System.Windows.Forms.Button();
            this.writeControllerButton = new System.Windows.Forms.Button();
            this.controllerIDLabel = new System.Windows.Forms.Label();
            this.stationNameLabel = new System.Windows.Forms.Label();
            this.controllerIDTextBox = new System.Windows.Forms.TextBox();
            this.stationNameComboBox = new System.Windows.Forms.ComboBox();
            this.IrdGroupBox = new System.Windows.Forms.GroupBox();
            this.mode1Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IrdPeriod5NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IrdPeriod4NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IrdPeriod3NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IrdPeriod1NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IrdPeriod2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IrdPeriod6NumericUpDown)).BeginInit();
            this.IrdGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // mode1Panel
            // 
            this.mode1Panel.Controls.Add(this.label1);
            this.mode1Panel.Controls.Add(this.IrdDelayTextBox);
            this.mode1Panel.Controls.Add(this.delayLabel);
            this.mode1Panel.Controls.Add(this.timingPeriod5Label);
            this.mode1Panel.Controls.Add(this.label29);
            this.mode1Panel.Controls.Add(this.IrdPeriod5NumericUpDown);
            this.mode1Panel.Controls.Add(this.timingPeriod4Label);
            this.mode1Panel.Controls.Add(this.label27);
            this.mode1Panel.Controls.Add(this.IrdPeriod4NumericUpDown);
            this.mode1Panel.Controls.Add(this.timingPeriod3Label);
            this.mode1Panel.Controls.Add(this.label25);
            this.mode1Panel.Controls.Add(this.IrdPeriod3NumericUpDown);
            this.mode1Panel.Controls.Add(this.mode1PictureBox);
            this.mode1Panel.Controls.Add(this.timingPeriod6Label);
            this.mode1Panel.Controls.Add(this.timingPeriod1Label);
            this.mode1Panel.Controls.Add(this.timingPeriod2Label);
            this.mode1Panel.Controls.Add(this.IrdPeriod1NumericUpDown);
            this.mode1Panel.Controls.Add(this.label5);
            this.mode1Panel.Controls.Add(this.label7);
            this.mode1Panel.Controls.Add(this.IrdPeriod2NumericUpDown);
            this.mode1Panel.Controls.Add(this.IrdPeriod6NumericUpDown);
            this.mode1Panel.Controls.Add(this.label6);
            this.mode1Panel.Location = new System.Drawing.Point(17, 27);
            this.mode1Panel.Name = "mode1Panel";
            this.mode1Panel.Size = new System.Drawing.Size(686, 267);
            this.mode1Panel.TabIndex = 56;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(658, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 77;
            this.label1.Text = "S";
            // 
            // IrdDelayTextBox
            // 
            this.IrdDelayTextBox.Location = new System.Drawing.Point(597, 9);
            this.IrdDelayTextBox.Name = "IrdDelayTextBox";
            this.IrdDelayTextBox.Size = new System.Drawing.Size(55, 21);
            this.IrdDelayTextBox.TabIndex = 75;
            this.IrdDelayTextBox.Tag = "TurnOnDelay";
            this.IrdDelayTextBox.Text = "10";
            // 
            // delayLabel
            // 
            this.delayLabel.AutoSize = true;
            this.delayLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.delayLabel.Location = new System.Drawing.Point(41, 18);
            this.delayLabel.Name = "delayLabel";
            this.delayLabel.Size = new System.Drawing.Size(53, 12);
            this.delayLabel.TabIndex = 76;
            this.delayLabel.Tag = "Delay";
            this.delayLabel.Text = "Delay(m)";
            // 
            // timingPeriod5Label
            // 
            this.timingPeriod5Label.AutoSize = true;
            this.timingPeriod5Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.timingPeriod5Label.Location = new System.Drawing.Point(5, 198);
            this.timingPeriod5Label.Name = "timingPeriod5Label";
            this.timingPeriod5Label.Size = new System.Drawing.Size(89, 12);
            this.timingPeriod5Label.TabIndex = 71;
            this.timingPeriod5Label.Tag = "TimingPeriod5";
            this.timingPeriod5Label.Text = "Timing Period5";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label29.Location = new System.Drawing.Point(658, 194);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(11, 12);
            this.label29.TabIndex = 73;
            this.label29.Text = "%";
            // 
            // IrdPeriod5NumericUpDown
            // 
            this.IrdPeriod5NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.IrdPeriod5NumericUpDown.Location = new System.Drawing.Point(597, 189);
            this.IrdPeriod5NumericUpDown.Name = "IrdPeriod5NumericUpDown";
            this.IrdPeriod5NumericUpDown.ReadOnly = true;
            this.IrdPeriod5NumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.IrdPeriod5NumericUpDown.TabIndex = 74;
            this.IrdPeriod5NumericUpDown.Tag = "Mode1Per5";
            // 
            // timingPeriod4Label
            // 
            this.timingPeriod4Label.AutoSize = true;
            this.timingPeriod4Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.timingPeriod4Label.Location = new System.Drawing.Point(5, 161);
            this.timingPeriod4Label.Name = "timingPeriod4Label";
            this.timingPeriod4Label.Size = new System.Drawing.Size(89, 12);
            this.timingPeriod4Label.TabIndex = 67;
            this.timingPeriod4Label.Tag = "TimingPeriod4";
            this.timingPeriod4Label.Text = "Timing Period4";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label27.Location = new System.Drawing.Point(658, 157);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(11, 12);
            this.label27.TabIndex = 69;
            this.label27.Text = "%";
            // 
            // IrdPeriod4NumericUpDown
            // 
            this.IrdPeriod4NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.IrdPeriod4NumericUpDown.Location = new System.Drawing.Point(597, 152);
            this.IrdPeriod4NumericUpDown.Name = "IrdPeriod4NumericUpDown";
            this.IrdPeriod4NumericUpDown.ReadOnly = true;
            this.IrdPeriod4NumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.IrdPeriod4NumericUpDown.TabIndex = 70;
            this.IrdPeriod4NumericUpDown.Tag = "Mode1Per4";
            // 
            // timingPeriod3Label
            // 
            this.timingPeriod3Label.AutoSize = true;
            this.timingPeriod3Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.timingPeriod3Label.Location = new System.Drawing.Point(5, 124);
            this.timingPeriod3Label.Name = "timingPeriod3Label";
            this.timingPeriod3Label.Size = new System.Drawing.Size(89, 12);
            this.timingPeriod3Label.TabIndex = 63;
            this.timingPeriod3Label.Tag = "TimingPeriod3";
            this.timingPeriod3Label.Text = "Timing Period3";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label25.Location = new System.Drawing.Point(658, 121);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(11, 12);
            this.label25.TabIndex = 65;
            this.label25.Text = "%";
            // 
            // IrdPeriod3NumericUpDown
            // 
            this.IrdPeriod3NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.IrdPeriod3NumericUpDown.Location = new System.Drawing.Point(597, 115);
            this.IrdPeriod3NumericUpDown.Name = "IrdPeriod3NumericUpDown";
            this.IrdPeriod3NumericUpDown.ReadOnly = true;
            this.IrdPeriod3NumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.IrdPeriod3NumericUpDown.TabIndex = 66;
            this.IrdPeriod3NumericUpDown.Tag = "Mode1Per3";
            // 
            // mode1PictureBox
            // 
            this.mode1PictureBox.Image = global::SolarStationMonitor.Properties.Resources.mode1_EN_US;
            this.mode1PictureBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mode1PictureBox.Location = new System.Drawing.Point(118, 18);
            this.mode1PictureBox.Name = "mode1PictureBox";
            this.mode1PictureBox.Size = new System.Drawing.Size(464, 238);
            this.mode1PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.mode1PictureBox.TabIndex = 62;
            this.mode1PictureBox.TabStop = false;
            // 
            // timingPeriod6Label
            // 
            this.timingPeriod6Label.AutoSize = true;
            this.timingPeriod6Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.timingPeriod6Label.Location = new System.Drawing.Point(5, 235);
            this.timingPeriod6Label.Name = "timingPeriod6Label";
            this.timingPeriod6Label.Size = new System.Drawing.Size(89, 12);
            this.timingPeriod6Label.TabIndex = 18;
            this.timingPeriod6Label.Tag = "TimingPeriod6";
            this.timingPeriod6Label.Text = "Timing Period6";
            // 
            // timingPeriod1Label
            // 
            this.timingPeriod1Label.AutoSize = true;
            this.timingPeriod1Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.timingPeriod1Label.Location = new System.Drawing.Point(5, 50);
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
            this.timingPeriod2Label.Location = new System.Drawing.Point(5, 87);
            this.timingPeriod2Label.Name = "timingPeriod2Label";
            this.timingPeriod2Label.Size = new System.Drawing.Size(89, 12);
            this.timingPeriod2Label.TabIndex = 34;
            this.timingPeriod2Label.Tag = "TimingPeriod2";
            this.timingPeriod2Label.Text = "Timing Period2";
            // 
            // IrdPeriod1NumericUpDown
            // 
            this.IrdPeriod1NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.IrdPeriod1NumericUpDown.Location = new System.Drawing.Point(597, 41);
            this.IrdPeriod1NumericUpDown.Name = "IrdPeriod1NumericUpDown";
            this.IrdPeriod1NumericUpDown.ReadOnly = true;
            this.IrdPeriod1NumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.IrdPeriod1NumericUpDown.TabIndex = 57;
            this.IrdPeriod1NumericUpDown.Tag = "Mode1Per1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(658, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 56;
            this.label5.Text = "%";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(658, 241);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(11, 12);
            this.label7.TabIndex = 60;
            this.label7.Text = "%";
            // 
            // IrdPeriod2NumericUpDown
            // 
            this.IrdPeriod2NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.IrdPeriod2NumericUpDown.Location = new System.Drawing.Point(597, 78);
            this.IrdPeriod2NumericUpDown.Name = "IrdPeriod2NumericUpDown";
            this.IrdPeriod2NumericUpDown.ReadOnly = true;
            this.IrdPeriod2NumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.IrdPeriod2NumericUpDown.TabIndex = 59;
            this.IrdPeriod2NumericUpDown.Tag = "Mode1Per2";
            // 
            // IrdPeriod6NumericUpDown
            // 
            this.IrdPeriod6NumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.IrdPeriod6NumericUpDown.Location = new System.Drawing.Point(597, 235);
            this.IrdPeriod6NumericUpDown.Name = "IrdPeriod6NumericUpDown";
            this.IrdPeriod6NumericUpDown.ReadOnly = true;
            this.IrdPeriod6NumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.IrdPeriod6NumericUpDown.TabIndex = 61;
            this.IrdPeriod6NumericUpDown.Tag = "Mode1Per6";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(658, 83);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 58;
            this.label6.Text = "%";
            // 
            // readControllerButton
            // 
            this.readControllerButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.readControllerButton.Location = new System.Drawing.Point(184, 357);
            this.readControllerButton.Name = "readControllerButton";
            this.readControllerButton.Size = new System.Drawing.Size(115, 23);
            this.readControllerButton.TabIndex = 57;
            this.readControllerButton.Tag = "Read";
            this.readControllerButton.Text = "Read";
            this.readControllerButton.UseVisualStyleBackColor = true;
            this.readControllerButton.Click += new System.EventHandler(this.readDeviceButton_Click);
            // 
            // writeControllerButton
            // 
            this.writeControllerButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.writeControllerButton.Location = new System.Drawing.Point(373, 357);
            this.writeControllerButton.Name = "writeControllerButton";
            this.writeControllerButton.Size = new System.Drawing.Size(115, 23);
            this.writeControllerButton.TabIndex = 58;
            this.writeControllerButton.Tag = "Write";
            this.writeControllerButton.Text = "Write";
            this.writeControllerButton.UseVisualStyleBackColor = true;
            this.writeControllerButton.Click += new System.EventHandler(this.updateDeviceButton_Click);
            // 
            // controllerIDLabel
            // 
            this.controllerIDLabel.AutoSize = true;
            this.controllerIDLabel.CausesValidation = false;
            this.controllerIDLabel.Location = new System.Drawing.Point(396, 15);
            this.controllerIDLabel.Name = "controllerIDLabel";
            this.controllerIDLabel.Size = new System.Drawing.Size(59, 12);
            this.controllerIDLabel.TabIndex = 62;
            this.controllerIDLabel.Tag = "DeviceID";
            this.controllerIDLabel.Text = "Device ID";
            // 
            // stationNameLabel
            // 
            this.stationNameLabel.AutoEllipsis = true;
            this.stationNameLabel.AutoSize = true;
            this.stationNameLabel.Location = new System.Drawing.Point(158, 16);
            this.stationNameLabel.Name = "stationNameLabel";
            this.stationNameLabel.Size = new System.Drawing.Size(77, 12);
            this.stationNameLabel.TabIndex = 61;
            this.stationNameLabel.Tag = "StationName";
            this.stationNameLabel.Text = "Station Name";
            // 
            // controllerIDTextBox
            // 
            this.controllerIDTextBox.Enabled = false;
            this.controllerIDTextBox.Location = new System.Drawing.Point(461, 12);
            this.controllerIDTextBox.Name = "controllerIDTextBox";
            this.controllerIDTextBox.ReadOnly = true;
            this.controllerIDTextBox.Size = new System.Drawing.Size(78, 21);
            this.controllerIDTextBox.TabIndex = 60;
            // 
            // stationNameComboBox
            // 
            this.stationNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stationNameComboBox.FormattingEnabled = true;
            this.stationNameComboBox.Location = new System.Drawing.Point(241, 12);
            this.stationNameComboBox.Name = "stationNameComboBox";
            this.stationNameComboBox.Size = new System.Drawing.Size(97, 20);
            this.stationNameComboBox.TabIndex = 59;
            this.stationNameComboBox.SelectedIndexChanged += new System.EventHandler(this.stationNameComboBox_SelectedIndexChanged);
            // 
            // IrdGroupBox
            // 
            this.IrdGroupBox.Controls.Add(this.mode1Panel);
            this.IrdGroupBox.Location = new System.Drawing.Point(12, 43);
            this.IrdGroupBox.Name = "IrdGroupBox";
            this.IrdGroupBox.Size = new System.Drawing.Size(709, 308);
            this.IrdGroupBox.TabIndex = 63;
            this.IrdGroupBox.TabStop = false;
            this.IrdGroupBox.Tag = "InductionParameter";
            this.IrdGroupBox.Text = "Induction time and LED rated current percentage";
            // 
            // IrdParameterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 387);
            this.Controls.Add(this.IrdGroupBox);
            this.Controls.Add(this.controllerIDLabel);
            this.Controls.Add(this.stationNameLabel);
            this.Controls.Add(this.controllerIDTextBox);
            this.Controls.Add(this.stationNameComboBox);
            this.Controls.Add(this.readControllerButton);
            this.Controls.Add(this.writeControllerButton);
            this.Name = "IrdParameterForm";
            this.Tag = "IrdParameter";
            this.Text = "IrdParameterForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.IrdParameterForm_FormClosed);
            this.mode1Panel.ResumeLayout(false);
            this.mode1Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IrdPeriod5NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IrdPeriod4NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IrdPeriod3NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IrdPeriod1NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IrdPeriod2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IrdPeriod6NumericUpDown)).EndInit();
            this.IrdGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel mode1Panel;
        private System.Windows.Forms.Label timingPeriod5Label;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.NumericUpDown IrdPeriod5NumericUpDown;
        private System.Windows.Forms.Label timingPeriod4Label;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.NumericUpDown IrdPeriod4NumericUpDown;
        private System.Windows.Forms.Label timingPeriod3Label;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown IrdPeriod3NumericUpDown;
        private System.Windows.Forms.PictureBox mode1PictureBox;
        private System.Windows.Forms.Label timingPeriod6Label;
        private System.Windows.Forms.Label timingPeriod1Label;
        private System.Windows.Forms.Label timingPeriod2Label;
        private System.Windows.Forms.NumericUpDown IrdPeriod1NumericUpDown;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown IrdPeriod2NumericUpDown;
        private System.Windows.Forms.NumericUpDown IrdPeriod6NumericUpDown;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button readControllerButton;
        private System.Windows.Forms.Button writeControllerButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox IrdDelayTextBox;
        private System.Windows.Forms.Label delayLabel;
        private System.Windows.Forms.Label controllerIDLabel;
        private System.Windows.Forms.Label stationNameLabel;
        private System.Windows.Forms.TextBox controllerIDTextBox;
        private System.Windows.Forms.ComboBox stationNameComboBox;
        private System.Windows.Forms.GroupBox IrdGroupBox;

        /// <summary>
        /// Set the array in stationNameComboBox as all device's StationName.
        /// </summary>
        private void InitializeStationList()
        {
            // Each entry holds the station name at index 0 and its device ID at index 1.
            List<string[]> stations = controller.RequestGetDisplayStations();
            stationNames = new string[stations.Count];
            controllerIDs = new string[stations.Count];
            for (int i = 0; i < stations.Count; i++)
            {
                stationNames[i] = stations[i][0];
                controllerIDs[i] = stations[i][1];
            }
            // With no stations the combo box stays empty and nothing is selected, so no observer
            // is registered.
            if (stationNames.Length != 0)
            {
                stationNameComboBox.Items.AddRange(stationNames);
                // Setting SelectedIndex fires stationNameComboBox_SelectedIndexChanged, which
                // shows the ID and registers this form for the first station.
                stationNameComboBox.SelectedIndex = 0;
            }
        }

        private void RegisterControls()
        {
            controls = new Control[]{
                stationNameLabel,
                controllerIDLabel,
                IrdGroupBox,
                delayLabel,
                timingPeriod1Label,
                timingPeriod2Label,
                timingPeriod3Label,
                timingPeriod4Label,
                timingPeriod5Label,
                timingPeriod6Label,
                readControllerButton,
                writeControllerButton,
                this
            };
        }

        /// <summary>
        /// When liBattery is 3, the IRD block is sent. When it is 1, only entries from index 5 on
        /// are sent. Otherwise every entry is sent, with index 4 as a plain integer and the rest
        /// through FloatToUshort. Empty text is sent as 0 rather than rejected.
        /// </summary>
        public ushort[] WriteOperationArray
        {
            get
            {
                if (liBattery == 3)
                {
                    // The six percentages go out x100 (50 % is 5000), then the delay.
                    List<ushort> ird = new List<ushort>();
                    // Convert.ToUInt16 rounds the decimal value first; within the controls' 0 to
                    // 100 range the product is at most 10000, so the ushort cast keeps it intact.
                    foreach (NumericUpDown period in IrdPeriods)
                        ird.Add((ushort)(Convert.ToUInt16(period.Value) * 100));
                    // The delay follows as the seventh value; Convert.ToUInt16 throws on text
                    // ValuesInRange would reject, so a write must pass that check first.
                    ird.Add(Convert.ToUInt16(IrdDelayTextBox.Text));
                    return ird.ToArray();
                }
                if (liBattery == 1)
                {
                    List<ushort> list = new List<ushort>();
                    for (int i = 0; i < CurrentTextBoxes.Length; i++)
                    {

                        if (i >= 5)
                        {
                   
                            list.Add(CurrentTextBoxes[i].Text == "" ? (ushort)0 : DataConverter.FloatToUshort((float)Convert.ToDouble(CurrentTextBoxes[i].Text)));
                        }
                    }
                    return list.ToArray();
                }
                else
                {
                    List<ushort> list = new List<ushort>();
                    for (int i = 0; i < CurrentTextBoxes.Length; i++)
                    {
                        if (i == 4)
                        {
                            // ValuesInRange lets only whole numbers from 0 to 999 through here.
                            list.Add(CurrentTextBoxes[i].Text == "" ? (ushort)0 : Convert.ToUInt16(CurrentTextBoxes[i].Text));
                        }
                        else if (i < 4)
                        {
                            list.Add(CurrentTextBoxes[i].Text == "" ? (ushort)0 : DataConverter.FloatToUshort((float)Convert.ToDouble(CurrentTextBoxes[i].Text)));
                        }
                        else
                        {
                   
                            list.Add(CurrentTextBoxes[i].Text == "" ? (ushort)0 : DataConverter.FloatToUshort((float)Convert.ToDouble(CurrentTextBoxes[i].Text)));
                        }
                    }
                    return list.ToArray();
                }
            }
        }

        /// <summary>
        /// A new array on each read; its order, period 1 to 6, fixes both the write order and the
        /// displayStrings 9 to 14 mapping in UpdateView.
        /// </summary>
        private NumericUpDown[] IrdPeriods
        {
            get
            {
                return new NumericUpDown[] { IrdPeriod1NumericUpDown, IrdPeriod2NumericUpDown, IrdPeriod3NumericUpDown,
                    IrdPeriod4NumericUpDown, IrdPeriod5NumericUpDown, IrdPeriod6NumericUpDown };
            }
        }

        private TextBox[] CurrentTextBoxes
        {
            get
            {
                return new TextBox[0];
            }
         }

        /// <summary>
        /// Bounds are looked up by position: index 4 (0 to 999) checks the IRD delay, indices 0 to
        /// 3 the first four entries of the other block, and 5 and 6 (-40 to 10) the entries
        /// LiValuesInRange checks.
        /// </summary>
        static readonly double[] MinValues = new double[]
        {50, -40,40 , 30, 0, -40, -40, };
        static readonly double[] MaxValues = new double[]
        {80, 0,100 , 80, 999, 10,  10};

        #region IView 成员

        public void UpdateView(IData data)
        {
            // Invoke runs the body on the thread that created the form and blocks the caller until
            // it finishes, since controls may only be touched from that thread.
            this.Invoke(new MethodInvoker(() =>
            {
                if (data is DeviceParameterData)
                {
                    DeviceParameterData tempData = data as DeviceParameterData;
                    string[] displayStrings = tempData.GetDisplayArray();
                    // The IRD block is entries 9 to 15: six percentages as stored (x100), then the
                    // delay. Otherwise this fills only the last two boxes for mode 1 and all boxes
                    // but the last two for mode 0.
                    if (liBattery == 3)
                    {
                        for (int i = 0; i < 6; i++)
                            IrdPeriods[i].Value = Convert.ToUInt16(displayStrings[9 + i]) / 100;
                        IrdDelayTextBox.Text = displayStrings[15];
                    }
                    else if (liBattery == 1)
                    {
                        for (int i =CurrentTextBoxes.Length-2; i < CurrentTextBoxes.Length; i++)
                        {
                            CurrentTextBoxes[i].Text = displayStrings[i];
                     
                        }
                    }
                    else
                    {
                        for (int i = 0; i < CurrentTextBoxes.Length-2; i++)
                        {
                            CurrentTextBoxes[i].Text = displayStrings[i];


                        }
                    }
                }
                else if (data is OperationStatusData)
                {
                    // Real-time status replies show no message box, but every status reply
                    // re-enables the station list locked by SetStationNameComboBoxUnable.
                    if (!(data as OperationStatusData).IsRealTime)
                    {
                        string message = (data as OperationStatusData).IsError 
                            ? "OperationFailed" 
                            : "OperationSucceeded";
                        MessageBox.Show(MultiLanguageBunble.GetString(message));
                    }
                    stationNameComboBox.Enabled = true;
                }                            
            }));
        }

        private void SetControlText()
        {
            foreach (Control control in controls)
            {
                // Each control's Tag is the lookup key; the form's own Tag gives the window title.
                control.Text= MultiLanguageBunble.GetString(control.Tag.ToString());
            }
        }

        #endregion

        private void stationNameComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The form leaves the observer list before SetModel switches to the selected station's
            // model and rejoins after, so it follows the station now shown.
            controllerIDTextBox.Text = controllerIDs[stationNameComboBox.SelectedIndex];
            controller.RequestRemoveObserver(this);
            controller.SetModel(stationNameComboBox.Text);
            controller.RequestAddObserver(this);
        }

        private void IrdParameterForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removes this form from the controller's observers so it is no longer notified after
            // closing.
            controller.RequestRemoveObserver(this);
            if (pauseMonitor)
            {
                mediator.ColleagueChanged("StartFromPause");

            }
        }

        private bool PortAvailable
        {
            get
            {
                // Queried anew on every button press; the handlers simply return when the test
                // fails, with no message from this form.
                return controller.RequestTestSerialPort(stationNameComboBox.Text);
            }
        }

        private void readDeviceButton_Click(object sender, EventArgs e)
        {
            // Set first so the request and the UpdateView it triggers both use the IRD block.
            liBattery = 3;
            if (!PortAvailable)
            {
                return;
            }           
            // Locks the station list so the selection cannot change while the request is pending;
            // UpdateView unlocks it on a status reply.
            SetStationNameComboBoxUnable();
            controller.RequestReadDeviceParameter(stationNameComboBox.Text, liBattery);
        }

        private void updateDeviceButton_Click(object sender, EventArgs e)
        {
            liBattery = 3;
            if (!PortAvailable)
            {
                return;
            }
            // Checks run in order: port, empty delay, then range; any failure returns before the
            // list is locked.
            if (InputNull())
            {
                MessageBox.Show(MultiLanguageBunble.GetString("NullInput"));
                return;
            }
            if (!ValuesInRange())
            {
                return;
            }
            SetStationNameComboBoxUnable();
            // Passes the form itself as the write source, which exposes WriteOperationArray.
            controller.RequestWriteDeviceParameter(stationNameComboBox.Text, liBattery,this);
           
        }

        private bool InputNull()
        {
            bool flag = false;
            if (liBattery == 3)
            {
                // In mode 3 only the delay box can be empty; a NumericUpDown always holds a value.
                flag = IrdDelayTextBox.Text == "";
            }
            else if (liBattery == 1)
            {
                for (int i = CurrentTextBoxes.Length - 2; i < CurrentTextBoxes.Length; i++)
                {
                    if (CurrentTextBoxes[i].Text == "")
                        flag = true;
                    else
                        flag = false;

                }
            }
            else
            {
                for (int i = 0; i < CurrentTextBoxes.Length-2; i++)
                {
                    if (CurrentTextBoxes[i].Text == "")
                        flag = true;
                    else
                        flag = false;


                }
            }
          
            return flag;
        }

        private void SetStationNameComboBoxUnable()
        {
            // An empty list is left enabled, since there is no selection to protect.
            if (stationNameComboBox.Items.Count != 0)
            {
                stationNameComboBox.Enabled = false;
            }
        }

        private void LimitInputEvent(object sender, KeyPressEventArgs e)
        {
            // KeyChar 8 is backspace; setting Handled drops any other non-digit key before it
            // reaches the box.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }

        }

        private void LimitInputEventAllowDot(object sender, KeyPressEventArgs e)
        {
            // Also lets 46, the dot, through for decimal values.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 46)
            {
                e.Handled = true;
            }
        }

        private void LimitInputEventDotMinus(object sender, KeyPressEventArgs e)
        {
            // Also lets 45, the minus sign, through for negative bounds such as -40.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != 45)
            {
                e.Handled = true;
            }
        }

        //忽略标题栏双击
        protected override void WndProc(ref Message m)
        {
            // WM_NCLBUTTONDBLCLK is sent for a double-click on the non-client area such as the
            // title bar; returning before base.WndProc keeps the window from maximizing or
            // restoring.
            const int WM_NCLBUTTONDBLCLK = 0x00A3;
            if (m.Msg == WM_NCLBUTTONDBLCLK)
            {
                return;
            }
            base.WndProc(ref m);
        }

        private bool ValuesInRange()
        {
            try
            {
                if (liBattery == 3)
                {
                    // The delay is a whole number, 0 to 999 (the bounds at index 4).
                    ushort delay = Convert.ToUInt16(IrdDelayTextBox.Text);
                    // Example: "1000" parses but exceeds 999 and gets the range message, while
                    // "-1", "1.5" or "abc" make Convert.ToUInt16 throw and land in the catch.
                    if (delay < MinValues[4] || delay > MaxValues[4])
                    {
                        // The message starts with the text for the box's Tag, so the user sees
                        // which field failed.
                        MessageBox.Show(MultiLanguageBunble.GetString(IrdDelayTextBox.Tag.ToString()) + MultiLanguageBunble.GetString("NotInRange"));
                        return false;
                    }
                    return true;
                }
                // Outside mode 3 the first five entries are checked by position, for example index
                // 0 must lie between 50 and 80.
                for (int i = 0; i <5 ; i++)
                {
                    // Index 4 is sent as a whole number, so a fraction is invalid input.
                    double value = i == 4 ? Convert.ToInt32(CurrentTextBoxes[i].Text) : Convert.ToDouble(CurrentTextBoxes[i].Text);
                    if (value < MinValues[i] || value > MaxValues[i])
                    {
                        MessageBox.Show(MultiLanguageBunble.GetString(CurrentTextBoxes[i].Tag.ToString()) + MultiLanguageBunble.GetString("NotInRange"));
                        return false;
                    }
                }
                return true;
            }
            catch
            {
                // Any parse or overflow error above ends here, so a bad entry gives one
                // InvalidInput message and stops the write.
                MessageBox.Show(MultiLanguageBunble.GetString("InvalidInput"));
                return false;
            }
        }


        private bool LiValuesInRange()
        {
            try
            {
                // Only entries 5 and 6 are checked, each against -40 to 10, matching the entries
                // WriteOperationArray sends in mode 1.
                for (int i = 5; i < 7; i++)
                {
                    double value = Convert.ToDouble(CurrentTextBoxes[i].Text);
                    if (value < MinValues[i] || value > MaxValues[i])
                    {
                        MessageBox.Show(MultiLanguageBunble.GetString(CurrentTextBoxes[i].Tag.ToString()) + MultiLanguageBunble.GetString("NotInRange"));
                        return false;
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

        /// <summary>
        /// Same sequence as the IRD write, but in mode 1 and validated by LiValuesInRange.
        /// </summary>
        private void updateLiDeviceButton_Click(object sender, EventArgs e)
        {
            liBattery = 1;
            if (!PortAvailable)
            {
                return;
            }
            if (InputNull())
            {
                MessageBox.Show(MultiLanguageBunble.GetString("NullInput"));
                return;
            }
            if (!LiValuesInRange())
            {
                return;
            }
           
            
            SetStationNameComboBoxUnable();
            controller.RequestWriteDeviceParameter(stationNameComboBox.Text, liBattery, this);
 
        }

        /// <summary>
        /// In mode 1 the UpdateView that follows fills only the last two boxes.
        /// </summary>
        private void readLiDeviceButton_Click(object sender, EventArgs e)
        {
            liBattery = 1;
            if (!PortAvailable)
            {
                return;
            }
            SetStationNameComboBoxUnable();
            controller.RequestReadDeviceParameter(stationNameComboBox.Text, liBattery);
        }

    }
}
