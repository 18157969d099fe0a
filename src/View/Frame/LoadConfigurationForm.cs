/*
 * Reads, edits, writes, exports and imports a station controller's load control mode and its
 * timing and light-control settings over Modbus. Opening the form pauses a running monitor through
 * the mediator. Closing it resumes that monitor and detaches the form from the controller.
 * Choosing a station makes the form an observer of that station, and read and write results come
 * back through UpdateView or NotifyVoltageInvalid, which use Invoke to run on the UI thread. The
 * displayControl order is shared by the register packing, the device readback, the text export and
 * the import, so its positions must stay in step across all four.
 */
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
using SolarStationMonitor.View.Mediator;

namespace SolarStationMonitor.View.Frame
{
    public class LoadConfigurationForm : Form, IViewForWrite<ushort>
    {
        #region 参数定义
        /// <summary>
        /// Localized controls. Indexes 0 to 4 are the five mode radio buttons, and that index is
        /// the CtrlMode number used by export and import.
        /// </summary>
        Control[] controls;
        IModbusController controller;
        /// <summary>
        /// Parallel to controllerIDs. Entry i of each comes from the same station row returned by
        /// the controller.
        /// </summary>
        string[] stationNames;
        string[] controllerIDs;
        OperationMediator mediator;
        /// <summary>
        /// True only when this form paused an active monitor, so closing the form resumes only a
        /// monitor that it stopped itself.
        /// </summary>
        bool pauseMonitor;

        /// <summary>
        /// Paired with MaxValue and checked against displayControl[4..7] in that order: turn-on
        /// voltage 1–99.9, turn-on delay 0–99, turn-off voltage 1–99.9, turn-off delay 0–99.
        /// </summary>
        static readonly double[] MinValue = { 1, 0, 1, 0 };
        static readonly double[] MaxValue = { 99.9, 99, 99.9, 99 };
        #endregion

        #region 窗口显示相关

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗口视图初始化

        /// <summary>
        /// Each Tag is used in two ways. For controls in the controls array it is the localization
        /// key. For displayControl entries it is the key written in front of each exported line.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LoadConfigurationForm));
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.doubleTimingCheckBox = new System.Windows.Forms.CheckBox();
            this.lightAndTimePanel = new System.Windows.Forms.Panel();
            this.nightMinuteDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.nightHourDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.turnOnPeriod1DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.nightTimeLabel = new System.Windows.Forms.Label();
            this.turnOnPeriod2DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.turnOnPeriod1Label = new System.Windows.Forms.Label();
            this.turnOnPeriod2Label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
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
            this.turnOffTime2DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.turnOnTime2Label = new System.Windows.Forms.Label();
            this.turnOffTime2Label = new System.Windows.Forms.Label();
            this.turnOnTime2DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.singleTimePanel = new System.Windows.Forms.Panel();
            this.turnOffTime1DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.turnOnTime1Label = new System.Windows.Forms.Label();
            this.turnOffTime1Label = new System.Windows.Forms.Label();
            this.turnOnTime1DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.timingRadioButton = new System.Windows.Forms.RadioButton();
            this.manuallyDefaultOnRadioButton = new System.Windows.Forms.RadioButton();
            this.manuallyDefaultOffRadioButton = new System.Windows.Forms.RadioButton();
            this.lightAndTimingRadioButton = new System.Windows.Forms.RadioButton();
            this.lightControlRadioButton = new System.Windows.Forms.RadioButton();
            this.writeControllerButton = new System.Windows.Forms.Button();
            this.readControllerButton = new System.Windows.Forms.Button();
            this.controllerIDLabel = new System.Windows.Forms.Label();
            this.stationNameLabel = new System.Windows.Forms.Label();
            this.controllerIDTextBox = new System.Windows.Forms.TextBox();
            this.stationNameComboBox = new System.Windows.Forms.ComboBox();
            this.exportSettingsButton = new System.Windows.Forms.Button();
            this.importSettingsButton = new System.Windows.Forms.Button();
            this.groupBox.SuspendLayout();
            this.lightAndTimePanel.SuspendLayout();
            this.lightCtrlPanel.SuspendLayout();
            this.doubleTimePanel.SuspendLayout();
            this.singleTimePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.doubleTimingCheckBox);
            this.groupBox.Controls.Add(this.lightAndTimePanel);
            this.groupBox.Controls.Add(this.lightCtrlPanel);
            this.groupBox.Controls.Add(this.doubleTimePanel);
            this.groupBox.Controls.Add(this.singleTimePanel);
            this.groupBox.Controls.Add(this.timingRadioButton);
            this.groupBox.Controls.Add(this.manuallyDefaultOnRadioButton);
            this.groupBox.Controls.Add(this.manuallyDefaultOffRadioButton);
            this.groupBox.Controls.Add(this.lightAndTimingRadioButton);
            this.groupBox.Controls.Add(this.lightControlRadioButton);
            this.groupBox.Location = new System.Drawing.Point(22, 49);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(526, 221);
            this.groupBox.TabIndex = 20;
            this.groupBox.TabStop = false;
            this.groupBox.Tag = "LoadControlMode";
            this.groupBox.Text = "Load Control Mode";
            // 
            // doubleTimingCheckBox
            // 
            this.doubleTimingCheckBox.AutoSize = true;
            this.doubleTimingCheckBox.Location = new System.Drawing.Point(98, 84);
            this.doubleTimingCheckBox.Name = "doubleTimingCheckBox";
            this.doubleTimingCheckBox.Size = new System.Drawing.Size(15, 14);
            this.doubleTimingCheckBox.TabIndex = 54;
            this.doubleTimingCheckBox.UseVisualStyleBackColor = true;
            this.doubleTimingCheckBox.CheckedChanged += new System.EventHandler(this.RadioButtonCheckChangedEvent);
            // 
            // lightAndTimePanel
            // 
            this.lightAndTimePanel.Controls.Add(this.nightMinuteDateTimePicker);
            this.lightAndTimePanel.Controls.Add(this.nightHourDateTimePicker);
            this.lightAndTimePanel.Controls.Add(this.turnOnPeriod1DateTimePicker);
            this.lightAndTimePanel.Controls.Add(this.nightTimeLabel);
            this.lightAndTimePanel.Controls.Add(this.turnOnPeriod2DateTimePicker);
            this.lightAndTimePanel.Controls.Add(this.turnOnPeriod1Label);
            this.lightAndTimePanel.Controls.Add(this.turnOnPeriod2Label);
            this.lightAndTimePanel.Controls.Add(this.label1);
            this.lightAndTimePanel.Location = new System.Drawing.Point(119, 160);
            this.lightAndTimePanel.Name = "lightAndTimePanel";
            this.lightAndTimePanel.Size = new System.Drawing.Size(407, 50);
            this.lightAndTimePanel.TabIndex = 40;
            // 
            // nightMinuteDateTimePicker
            // 
            this.nightMinuteDateTimePicker.CustomFormat = "mm";
            this.nightMinuteDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.nightMinuteDateTimePicker.Location = new System.Drawing.Point(166, 28);
            this.nightMinuteDateTimePicker.MaxDate = new System.DateTime(5999, 1, 1, 0, 0, 0, 0);
            this.nightMinuteDateTimePicker.Name = "nightMinuteDateTimePicker";
            this.nightMinuteDateTimePicker.ShowUpDown = true;
            this.nightMinuteDateTimePicker.Size = new System.Drawing.Size(37, 21);
            this.nightMinuteDateTimePicker.TabIndex = 40;
            this.nightMinuteDateTimePicker.Tag = "NightMinute";
            this.nightMinuteDateTimePicker.Value = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.nightMinuteDateTimePicker.ValueChanged += new System.EventHandler(this.nightMinuteDateTimePicker_ValueChanged);
            // 
            // nightHourDateTimePicker
            // 
            this.nightHourDateTimePicker.CustomFormat = "mm";
            this.nightHourDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.nightHourDateTimePicker.Location = new System.Drawing.Point(121, 28);
            this.nightHourDateTimePicker.MaxDate = new System.DateTime(2000, 1, 1, 0, 24, 0, 0);
            this.nightHourDateTimePicker.MinDate = new System.DateTime(2000, 1, 1, 0, 3, 0, 0);
            this.nightHourDateTimePicker.Name = "nightHourDateTimePicker";
            this.nightHourDateTimePicker.ShowUpDown = true;
            this.nightHourDateTimePicker.Size = new System.Drawing.Size(37, 21);
            this.nightHourDateTimePicker.TabIndex = 39;
            this.nightHourDateTimePicker.Tag = "NightHour";
            this.nightHourDateTimePicker.Value = new System.DateTime(2000, 1, 1, 0, 10, 0, 0);
            this.nightHourDateTimePicker.ValueChanged += new System.EventHandler(this.nightMinuteDateTimePicker_ValueChanged);
            // 
            // turnOnPeriod1DateTimePicker
            // 
            this.turnOnPeriod1DateTimePicker.CustomFormat = "HH:mm";
            this.turnOnPeriod1DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOnPeriod1DateTimePicker.Location = new System.Drawing.Point(121, 1);
            this.turnOnPeriod1DateTimePicker.Name = "turnOnPeriod1DateTimePicker";
            this.turnOnPeriod1DateTimePicker.ShowUpDown = true;
            this.turnOnPeriod1DateTimePicker.Size = new System.Drawing.Size(82, 21);
            this.turnOnPeriod1DateTimePicker.TabIndex = 35;
            this.turnOnPeriod1DateTimePicker.Tag = "TurnOnP1";
            this.turnOnPeriod1DateTimePicker.Value = new System.DateTime(2013, 7, 11, 2, 0, 0, 0);
            // 
            // nightTimeLabel
            // 
            this.nightTimeLabel.AutoSize = true;
            this.nightTimeLabel.Location = new System.Drawing.Point(4, 32);
            this.nightTimeLabel.Name = "nightTimeLabel";
            this.nightTimeLabel.Size = new System.Drawing.Size(83, 12);
            this.nightTimeLabel.TabIndex = 18;
            this.nightTimeLabel.Tag = "NightTime";
            this.nightTimeLabel.Text = "Night Time(h)";
            // 
            // turnOnPeriod2DateTimePicker
            // 
            this.turnOnPeriod2DateTimePicker.CustomFormat = "HH:mm";
            this.turnOnPeriod2DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOnPeriod2DateTimePicker.Location = new System.Drawing.Point(317, 1);
            this.turnOnPeriod2DateTimePicker.Name = "turnOnPeriod2DateTimePicker";
            this.turnOnPeriod2DateTimePicker.ShowUpDown = true;
            this.turnOnPeriod2DateTimePicker.Size = new System.Drawing.Size(82, 21);
            this.turnOnPeriod2DateTimePicker.TabIndex = 36;
            this.turnOnPeriod2DateTimePicker.Tag = "TurnOnP2";
            this.turnOnPeriod2DateTimePicker.Value = new System.DateTime(2013, 7, 11, 2, 0, 0, 0);
            // 
            // turnOnPeriod1Label
            // 
            this.turnOnPeriod1Label.AutoSize = true;
            this.turnOnPeriod1Label.Location = new System.Drawing.Point(3, 5);
            this.turnOnPeriod1Label.Name = "turnOnPeriod1Label";
            this.turnOnPeriod1Label.Size = new System.Drawing.Size(95, 12);
            this.turnOnPeriod1Label.TabIndex = 33;
            this.turnOnPeriod1Label.Tag = "Turn-OnPeriod1";
            this.turnOnPeriod1Label.Text = "Turn-On Period1";
            // 
            // turnOnPeriod2Label
            // 
            this.turnOnPeriod2Label.AutoSize = true;
            this.turnOnPeriod2Label.Location = new System.Drawing.Point(212, 5);
            this.turnOnPeriod2Label.Name = "turnOnPeriod2Label";
            this.turnOnPeriod2Label.Size = new System.Drawing.Size(95, 12);
            this.turnOnPeriod2Label.TabIndex = 34;
            this.turnOnPeriod2Label.Tag = "Turn-OnPeriod2";
            this.turnOnPeriod2Label.Text = "Turn-On Period2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(155, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 38;
            this.label1.Text = "：";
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
            this.lightCtrlPanel.Location = new System.Drawing.Point(119, 106);
            this.lightCtrlPanel.Name = "lightCtrlPanel";
            this.lightCtrlPanel.Size = new System.Drawing.Size(407, 50);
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
            this.turnOnDelayTextBox.Location = new System.Drawing.Point(317, 1);
            this.turnOnDelayTextBox.Name = "turnOnDelayTextBox";
            this.turnOnDelayTextBox.Size = new System.Drawing.Size(82, 21);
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
            this.turnOffDelayTextBox.Location = new System.Drawing.Point(317, 28);
            this.turnOffDelayTextBox.Name = "turnOffDelayTextBox";
            this.turnOffDelayTextBox.Size = new System.Drawing.Size(82, 21);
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
            this.delaylabel2.Location = new System.Drawing.Point(212, 31);
            this.delaylabel2.Name = "delaylabel2";
            this.delaylabel2.Size = new System.Drawing.Size(53, 12);
            this.delaylabel2.TabIndex = 38;
            this.delaylabel2.Tag = "Delay";
            this.delaylabel2.Text = "Delay(m)";
            // 
            // delayLabel
            // 
            this.delayLabel.AutoSize = true;
            this.delayLabel.Location = new System.Drawing.Point(212, 6);
            this.delayLabel.Name = "delayLabel";
            this.delayLabel.Size = new System.Drawing.Size(53, 12);
            this.delayLabel.TabIndex = 37;
            this.delayLabel.Tag = "Delay";
            this.delayLabel.Text = "Delay(m)";
            // 
            // doubleTimePanel
            // 
            this.doubleTimePanel.Controls.Add(this.turnOffTime2DateTimePicker);
            this.doubleTimePanel.Controls.Add(this.turnOnTime2Label);
            this.doubleTimePanel.Controls.Add(this.turnOffTime2Label);
            this.doubleTimePanel.Controls.Add(this.turnOnTime2DateTimePicker);
            this.doubleTimePanel.Location = new System.Drawing.Point(119, 78);
            this.doubleTimePanel.Name = "doubleTimePanel";
            this.doubleTimePanel.Size = new System.Drawing.Size(407, 25);
            this.doubleTimePanel.TabIndex = 21;
            // 
            // turnOffTime2DateTimePicker
            // 
            this.turnOffTime2DateTimePicker.CustomFormat = "HH:mm:ss";
            this.turnOffTime2DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOffTime2DateTimePicker.Location = new System.Drawing.Point(317, 2);
            this.turnOffTime2DateTimePicker.Name = "turnOffTime2DateTimePicker";
            this.turnOffTime2DateTimePicker.ShowUpDown = true;
            this.turnOffTime2DateTimePicker.Size = new System.Drawing.Size(82, 21);
            this.turnOffTime2DateTimePicker.TabIndex = 26;
            this.turnOffTime2DateTimePicker.Tag = "TurnOffT2";
            // 
            // turnOnTime2Label
            // 
            this.turnOnTime2Label.AutoSize = true;
            this.turnOnTime2Label.Location = new System.Drawing.Point(4, 6);
            this.turnOnTime2Label.Name = "turnOnTime2Label";
            this.turnOnTime2Label.Size = new System.Drawing.Size(83, 12);
            this.turnOnTime2Label.TabIndex = 12;
            this.turnOnTime2Label.Tag = "Turn-OnTime2";
            this.turnOnTime2Label.Text = "Turn-On Time2";
            // 
            // turnOffTime2Label
            // 
            this.turnOffTime2Label.AutoSize = true;
            this.turnOffTime2Label.Location = new System.Drawing.Point(212, 6);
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
            this.turnOnTime2DateTimePicker.Location = new System.Drawing.Point(121, 2);
            this.turnOnTime2DateTimePicker.Name = "turnOnTime2DateTimePicker";
            this.turnOnTime2DateTimePicker.ShowUpDown = true;
            this.turnOnTime2DateTimePicker.Size = new System.Drawing.Size(81, 21);
            this.turnOnTime2DateTimePicker.TabIndex = 25;
            this.turnOnTime2DateTimePicker.Tag = "TurnOnT2";
            // 
            // singleTimePanel
            // 
            this.singleTimePanel.Controls.Add(this.turnOffTime1DateTimePicker);
            this.singleTimePanel.Controls.Add(this.turnOnTime1Label);
            this.singleTimePanel.Controls.Add(this.turnOffTime1Label);
            this.singleTimePanel.Controls.Add(this.turnOnTime1DateTimePicker);
            this.singleTimePanel.Location = new System.Drawing.Point(119, 51);
            this.singleTimePanel.Name = "singleTimePanel";
            this.singleTimePanel.Size = new System.Drawing.Size(407, 25);
            this.singleTimePanel.TabIndex = 21;
            // 
            // turnOffTime1DateTimePicker
            // 
            this.turnOffTime1DateTimePicker.CustomFormat = "HH:mm:ss";
            this.turnOffTime1DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOffTime1DateTimePicker.Location = new System.Drawing.Point(317, 2);
            this.turnOffTime1DateTimePicker.Name = "turnOffTime1DateTimePicker";
            this.turnOffTime1DateTimePicker.ShowUpDown = true;
            this.turnOffTime1DateTimePicker.Size = new System.Drawing.Size(82, 21);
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
            this.turnOffTime1Label.Location = new System.Drawing.Point(212, 6);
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
            this.timingRadioButton.Location = new System.Drawing.Point(13, 55);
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
            this.manuallyDefaultOnRadioButton.Location = new System.Drawing.Point(13, 31);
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
            this.manuallyDefaultOffRadioButton.Location = new System.Drawing.Point(240, 31);
            this.manuallyDefaultOffRadioButton.Name = "manuallyDefaultOffRadioButton";
            this.manuallyDefaultOffRadioButton.Size = new System.Drawing.Size(161, 16);
            this.manuallyDefaultOffRadioButton.TabIndex = 5;
            this.manuallyDefaultOffRadioButton.TabStop = true;
            this.manuallyDefaultOffRadioButton.Tag = "ManuallyOffByDefault";
            this.manuallyDefaultOffRadioButton.Text = "Manually Off By Default";
            this.manuallyDefaultOffRadioButton.UseVisualStyleBackColor = true;
            this.manuallyDefaultOffRadioButton.CheckedChanged += new System.EventHandler(this.RadioButtonCheckChangedEvent);
            // 
            // lightAndTimingRadioButton
            // 
            this.lightAndTimingRadioButton.AutoSize = true;
            this.lightAndTimingRadioButton.Location = new System.Drawing.Point(13, 163);
            this.lightAndTimingRadioButton.Name = "lightAndTimingRadioButton";
            this.lightAndTimingRadioButton.Size = new System.Drawing.Size(107, 16);
            this.lightAndTimingRadioButton.TabIndex = 9;
            this.lightAndTimingRadioButton.TabStop = true;
            this.lightAndTimingRadioButton.Tag = "Light+Timing";
            this.lightAndTimingRadioButton.Text = "Light + Timing";
            this.lightAndTimingRadioButton.UseVisualStyleBackColor = true;
            this.lightAndTimingRadioButton.CheckedChanged += new System.EventHandler(this.RadioButtonCheckChangedEvent);
            // 
            // lightControlRadioButton
            // 
            this.lightControlRadioButton.AutoSize = true;
            this.lightControlRadioButton.Location = new System.Drawing.Point(13, 110);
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
            this.writeControllerButton.Location = new System.Drawing.Point(162, 286);
            this.writeControllerButton.Name = "writeControllerButton";
            this.writeControllerButton.Size = new System.Drawing.Size(115, 23);
            this.writeControllerButton.TabIndex = 19;
            this.writeControllerButton.Tag = "Write";
            this.writeControllerButton.Text = "Write";
            this.writeControllerButton.UseVisualStyleBackColor = true;
            this.writeControllerButton.Click += new System.EventHandler(this.writeControllerButton_Click);
            // 
            // readControllerButton
            // 
            this.readControllerButton.Location = new System.Drawing.Point(27, 286);
            this.readControllerButton.Name = "readControllerButton";
            this.readControllerButton.Size = new System.Drawing.Size(115, 23);
            this.readControllerButton.TabIndex = 18;
            this.readControllerButton.Tag = "Read";
            this.readControllerButton.Text = "Read";
            this.readControllerButton.UseVisualStyleBackColor = true;
            this.readControllerButton.Click += new System.EventHandler(this.readControllerButton_Click);
            // 
            // controllerIDLabel
            // 
            this.controllerIDLabel.AutoSize = true;
            this.controllerIDLabel.CausesValidation = false;
            this.controllerIDLabel.Location = new System.Drawing.Point(317, 26);
            this.controllerIDLabel.Name = "controllerIDLabel";
            this.controllerIDLabel.Size = new System.Drawing.Size(59, 12);
            this.controllerIDLabel.TabIndex = 17;
            this.controllerIDLabel.Tag = "DeviceID";
            this.controllerIDLabel.Text = "Device ID";
            // 
            // stationNameLabel
            // 
            this.stationNameLabel.AutoEllipsis = true;
            this.stationNameLabel.AutoSize = true;
            this.stationNameLabel.Location = new System.Drawing.Point(79, 27);
            this.stationNameLabel.Name = "stationNameLabel";
            this.stationNameLabel.Size = new System.Drawing.Size(77, 12);
            this.stationNameLabel.TabIndex = 16;
            this.stationNameLabel.Tag = "StationName";
            this.stationNameLabel.Text = "Station Name";
            // 
            // controllerIDTextBox
            // 
            this.controllerIDTextBox.Enabled = false;
            this.controllerIDTextBox.Location = new System.Drawing.Point(382, 23);
            this.controllerIDTextBox.Name = "controllerIDTextBox";
            this.controllerIDTextBox.ReadOnly = true;
            this.controllerIDTextBox.Size = new System.Drawing.Size(100, 21);
            this.controllerIDTextBox.TabIndex = 15;
            // 
            // stationNameComboBox
            // 
            this.stationNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stationNameComboBox.FormattingEnabled = true;
            this.stationNameComboBox.Location = new System.Drawing.Point(162, 23);
            this.stationNameComboBox.Name = "stationNameComboBox";
            this.stationNameComboBox.Size = new System.Drawing.Size(97, 20);
            this.stationNameComboBox.TabIndex = 14;
            this.stationNameComboBox.SelectedIndexChanged += new System.EventHandler(this.stationNameComboBox_SelectedIndexChanged);
            // 
            // exportSettingsButton
            // 
            this.exportSettingsButton.Location = new System.Drawing.Point(298, 286);
            this.exportSettingsButton.Name = "exportSettingsButton";
            this.exportSettingsButton.Size = new System.Drawing.Size(115, 24);
            this.exportSettingsButton.TabIndex = 39;
            this.exportSettingsButton.Tag = "ExportSettings";
            this.exportSettingsButton.Text = "Export Settings";
            this.exportSettingsButton.UseVisualStyleBackColor = true;
            this.exportSettingsButton.Click += new System.EventHandler(this.exportSettingsButton_Click);
            // 
            // importSettingsButton
            // 
            this.importSettingsButton.Location = new System.Drawing.Point(433, 285);
            this.importSettingsButton.Name = "importSettingsButton";
            this.importSettingsButton.Size = new System.Drawing.Size(115, 24);
            this.importSettingsButton.TabIndex = 38;
            this.importSettingsButton.Tag = "ImportSettings";
            this.importSettingsButton.Text = "Import Settings";
            this.importSettingsButton.UseVisualStyleBackColor = true;
            this.importSettingsButton.Click += new System.EventHandler(this.importSettingsButton_Click);
            // 
            // LoadConfigurationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(569, 325);
            this.Controls.Add(this.exportSettingsButton);
            this.Controls.Add(this.importSettingsButton);
            this.Controls.Add(this.groupBox);
            this.Controls.Add(this.writeControllerButton);
            this.Controls.Add(this.readControllerButton);
            this.Controls.Add(this.controllerIDLabel);
            this.Controls.Add(this.stationNameLabel);
            this.Controls.Add(this.controllerIDTextBox);
            this.Controls.Add(this.stationNameComboBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoadConfigurationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "LoadConfiguration";
            this.Text = "LoadConfigurationForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LoadConfigurationForm_FormClosed);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.lightAndTimePanel.ResumeLayout(false);
            this.lightAndTimePanel.PerformLayout();
            this.lightCtrlPanel.ResumeLayout(false);
            this.lightCtrlPanel.PerformLayout();
            this.doubleTimePanel.ResumeLayout(false);
            this.doubleTimePanel.PerformLayout();
            this.singleTimePanel.ResumeLayout(false);
            this.singleTimePanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.TextBox turnOffVoltTextBox;
        private System.Windows.Forms.TextBox turnOnVoltTextBox;
        private System.Windows.Forms.DateTimePicker turnOffTime2DateTimePicker;
        private System.Windows.Forms.DateTimePicker turnOnTime2DateTimePicker;
        private System.Windows.Forms.DateTimePicker turnOffTime1DateTimePicker;
        private System.Windows.Forms.DateTimePicker turnOnTime1DateTimePicker;
        private System.Windows.Forms.Label lightControlOffVoltLabel;
        private System.Windows.Forms.Label nightTimeLabel;
        private System.Windows.Forms.Label lightControlOnVoltLabel;
        private System.Windows.Forms.Label turnOffTime2Label;
        private System.Windows.Forms.Label turnOffTime1Label;
        private System.Windows.Forms.Label turnOnTime2Label;
        private System.Windows.Forms.Label turnOnTime1Label;
        private System.Windows.Forms.RadioButton timingRadioButton;
        private System.Windows.Forms.RadioButton manuallyDefaultOnRadioButton;
        private System.Windows.Forms.RadioButton manuallyDefaultOffRadioButton;
        private System.Windows.Forms.RadioButton lightAndTimingRadioButton;
        private System.Windows.Forms.RadioButton lightControlRadioButton;
        private System.Windows.Forms.Button writeControllerButton;
        private System.Windows.Forms.Button readControllerButton;
        private System.Windows.Forms.Label controllerIDLabel;
        private System.Windows.Forms.Label stationNameLabel;
        private System.Windows.Forms.TextBox controllerIDTextBox;
        private System.Windows.Forms.ComboBox stationNameComboBox;
        private System.Windows.Forms.Label turnOnPeriod2Label;
        private System.Windows.Forms.Label turnOnPeriod1Label;
        private System.Windows.Forms.DateTimePicker turnOnPeriod2DateTimePicker;
        private System.Windows.Forms.DateTimePicker turnOnPeriod1DateTimePicker;
        private System.Windows.Forms.Label delaylabel2;
        private System.Windows.Forms.Label delayLabel;
        private System.Windows.Forms.TextBox turnOffDelayTextBox;
        private System.Windows.Forms.TextBox turnOnDelayTextBox;
        private System.Windows.Forms.Panel singleTimePanel;
        private System.Windows.Forms.Panel doubleTimePanel;
        private System.Windows.Forms.Panel lightCtrlPanel;
        private System.Windows.Forms.Panel lightAndTimePanel;
        private System.Windows.Forms.Button exportSettingsButton;
        private System.Windows.Forms.Button importSettingsButton;
        private System.Windows.Forms.CheckBox doubleTimingCheckBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker nightMinuteDateTimePicker;
        /// <summary>
        /// Uses only its minute field, limited to 3..24 by MinDate and MaxDate and shown with
        /// format "mm", as a hour count. nightMinuteDateTimePicker likewise supplies only its
        /// minute.
        /// </summary>
        private System.Windows.Forms.DateTimePicker nightHourDateTimePicker;
        #endregion

        #region 配置参数显示控件
        /// <summary>
        /// Builds a new array on every access. Indexes 0–3 are the on/off time pickers, 4–7 the
        /// voltage and delay boxes, 8–9 the turn-on period pickers and 10–11 the night pickers.
        /// </summary>
        private Control[] displayControl { get { return new Control[]{turnOnTime1DateTimePicker, turnOffTime1DateTimePicker, turnOnTime2DateTimePicker, turnOffTime2DateTimePicker, 
          turnOnVoltTextBox, turnOnDelayTextBox, turnOffVoltTextBox, turnOffDelayTextBox, turnOnPeriod1DateTimePicker, turnOnPeriod2DateTimePicker, 
          nightHourDateTimePicker, nightMinuteDateTimePicker}; } }

        /// <summary>
        /// 保存的数据
        /// </summary>
        public string[] SaveArray
        {
            get
            {
                // Sized 12, although only slots 0–11 are filled here. The two night entries are
                // appended below, giving 14 lines in all.
                string[] data = new string[displayControl.Length];
                // Stops at the first checked radio and records its index in controls (0–4). The
                // constructor checks one radio, so normally a match is found before index 5.
                for (int i = 0; i < 6; i++ )
                {
                    if (((RadioButton)this.controls[i]).Checked)
                    {
                        data[0] = "CtrlMode: " + i;
                        break;
                    }
                }

                data[1] = "DoubleTiming: " + (this.doubleTimingCheckBox.Checked ? "1" : "0");
                // Skips the last two controls (the night pickers). Their Text shows only minutes,
                // so they are appended afterwards with their full Value string instead.
                for (int i = 0; i < this.displayControl.Length - 2; i++)
                {
                    data[i + 2] = this.displayControl[i].Tag + ": " + this.displayControl[i].Text;
                }

                return new List<string>(data){nightHourDateTimePicker.Tag + ": " + nightHourDateTimePicker.Value.ToString(),
                    nightMinuteDateTimePicker.Tag + ": " + nightMinuteDateTimePicker.Value.ToString()}.ToArray();
            }
        }

        
        /// <summary>
        /// 下发给控制器的写指令参数
        /// </summary>
        public ushort[] WriteOperationArray
        {
            get
            {
                // Register layout: 0–3 light-control voltages and delays, 4 mode code, 5–6 turn-on
                // periods, 7–18 four times as second/minute/hour triples, 19 night time, 20
                // double-timing flag, 21 manual-on flag.
                ushort[] values = new ushort[22];
                // An empty box becomes 0. IsNullInput blocks empty boxes only while the
                // light-control panel is enabled.
                values[0] = this.turnOnVoltTextBox.Text != "" ?
                        DataConverter.FloatToUshort((float)Convert.ToDouble(this.turnOnVoltTextBox.Text)) : (ushort)0;
                values[1] = this.turnOnDelayTextBox.Text != "" ?
                            Convert.ToUInt16(this.turnOnDelayTextBox.Text) : (ushort)0;
                values[2] = this.turnOffVoltTextBox.Text != "" ?
                            DataConverter.FloatToUshort((float)Convert.ToDouble(this.turnOffVoltTextBox.Text)) : (ushort)0;
                values[3] = this.turnOffDelayTextBox.Text != "" ?
                            Convert.ToUInt16(this.turnOffDelayTextBox.Text) : (ushort)0;

                // Both manual modes write mode 0. values[21] below tells them apart (1 for
                // manually on by default).
                if (this.manuallyDefaultOnRadioButton.Checked)
                {
                    values[4] = 0;
                }
                else if (this.manuallyDefaultOffRadioButton.Checked)
                {
                    values[4] = 0;
                }
                else if (this.timingRadioButton.Checked)
                {
                    values[4] = 3;
                    // Set only in timing mode. In every other mode slot 20 keeps its default of 0.
                    values[20] = (ushort)(this.doubleTimingCheckBox.Checked ? 1 : 0);
                }
                else if (this.lightControlRadioButton.Checked)
                {
                    values[4] = 1;
                }
                else
                {
                    values[4] = 2;
                }
                values[21] = (ushort)(this.manuallyDefaultOnRadioButton.Checked ? 1 : 0);


                List<byte> bytes = new List<byte>();
                // Reads the two turn-on period pickers (displayControl[8] and [9]). Each
                // contributes an hour byte then a minute byte, and an empty Text falls back to the
                // current time.
                for (int i = 0; i < 2; i++)
                {
                    DateTime time = displayControl[i + 8].Text != "" ?
                                     Convert.ToDateTime(displayControl[i + 8].Text) : DateTime.Now;
                    bytes.AddRange(new byte[] { (byte)time.Hour, (byte)time.Minute });
                }
                // Each big-endian byte pair becomes one register. For example, 02:00 gives bytes
                // {2, 0}, which is 0x0200 = 512.
                ushort[] valueT = ModbusUtility.NetworkBytesToHostUInt16(bytes.ToArray());
                values[5] = valueT[0];
                values[6] = valueT[1];
                // Packs the night hour and night minute into one register. For example, 10 and 30
                // give 0x0A1E = 2590.
                values[19] = ModbusUtility.NetworkBytesToHostUInt16(new byte[] { (byte)this.nightHourDateTimePicker.Value.Minute, (byte)this.nightMinuteDateTimePicker.Value.Minute })[0];

                // For i = 1 (turn-off time 1), second, minute and hour go to values[10], [11] and
                // [12].
                for (int i = 0; i < 4; i++)
                {
                    DateTime time = displayControl[i].Text != "" ?
                              Convert.ToDateTime(displayControl[i].Text) : DateTime.Now;
                    values[7 + 3 * i] = (ushort)time.Second;
                    values[8 + 3 * i] = (ushort)time.Minute;
                    values[9 + 3 * i] = (ushort)time.Hour;
                }

                return values;
            }
        }

        #endregion

        #region 构造函数
        public LoadConfigurationForm(IModbusController controller,OperationMediator mediator)
        {
            this.mediator = mediator;
            // The mediator is paused before the controls are built, and pauseMonitor records that
            // the pause happened so it can be undone on close.
            if (mediator.OnProcess)
            {
                mediator.ColleagueChanged("Pause");
                pauseMonitor = true;
            }

            // This order is required. The controls must exist before they are registered, and they
            // must be registered before SetControlText localizes them by Tag.
            InitializeComponent();
            RegisterControls();
            SetControlText();

            // This raises RadioButtonCheckChangedEvent, which sets the initial enabled state of
            // the panels.
            this.manuallyDefaultOnRadioButton.Checked = true;

            //获取控制器
            this.controller = controller;

            // Must come after controller is assigned. Selecting index 0 fires
            // SelectedIndexChanged, which uses controller and controllerIDs.
            InitializeStationList();
        }

        public LoadConfigurationForm(IModbusController controller, string stationName, OperationMediator mediator)
            : this(controller, mediator)
        {
            // The combo box is a DropDownList, so setting Text selects the matching item. That
            // triggers the same observer rebinding as a user selection.
            this.stationNameComboBox.Text = stationName;
        }
        #endregion

        #region 窗口初始化让各个控件的初值
        private void InitializeStationList()
        {
            List<string[]> lists = controller.RequestGetDisplayStations();

            // Each row's element 0 is the station name and element 1 is the controller ID.
            stationNames = new string[lists.Count];
            controllerIDs = new string[lists.Count];
            for (int i = 0; i < lists.Count; i++)
            {
                stationNames[i] = lists[i][0];
                controllerIDs[i] = lists[i][1];
            }

            // With no stations the combo box stays empty, no selection event fires, and the form
            // never registers as an observer.
            if (stationNames.Length != 0)
            {
                this.stationNameComboBox.Items.AddRange(stationNames);
                this.stationNameComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 将控件加入集合
        /// </summary>
        private void RegisterControls()
        {
            this.controls = new Control[]{
                this.manuallyDefaultOnRadioButton,this.manuallyDefaultOffRadioButton,this.lightControlRadioButton,this.lightAndTimingRadioButton,this.timingRadioButton,
                this.stationNameLabel,this.controllerIDLabel,this.groupBox,
                this.turnOnTime1Label,this.turnOffTime1Label,
                this.turnOnTime2Label,this.turnOffTime2Label,
                this.lightControlOnVoltLabel,this.delayLabel,
                this.lightControlOffVoltLabel,this.delaylabel2,
                this.turnOnPeriod1Label,this.turnOnPeriod2Label,this.nightTimeLabel,
                this.readControllerButton,this.writeControllerButton,this.exportSettingsButton,
                this.importSettingsButton,this
            };
        }

        /// <summary>
        /// 设置各个控件的显示文本
        /// </summary>
        private void SetControlText()
        {
            foreach (var control in this.controls)
            {
                // Every registered control must have a non-null Tag, or ToString throws here.
                control.Text = MultiLanguageBunble.GetString(control.Tag.ToString());
            }
        }
        #endregion

        #region 限制用户的输入
        /// <summary>
        /// Used for the delay boxes. The voltage boxes use the variant that also accepts a dot.
        /// </summary>
        private void LimitInputEvent(object sender, KeyPressEventArgs e)
        {
            LimitInput.LimitInputNumber(e);
        }

        private void LimitInputEventAllowDot(object sender, KeyPressEventArgs e)
        {
            LimitInput.LimitInputAllowDot(sender, e, 1);
        }
        #endregion
        
        #region  判断用户输入是否合法
        /// <summary>
        /// 空检查
        /// </summary>
        private bool IsNullInput
        {
            get
            {
                // Empty boxes are rejected only in light or light+timing modes. In the other modes
                // WriteOperationArray writes 0 for them.
                if (lightCtrlPanel.Enabled)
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
        /// 值范围检查
        /// </summary>
        /// <returns></returns>
        private bool InputInRange()
        {
            try
            {
                if (lightCtrlPanel.Enabled)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        int j = i + 4;
                        double input = Convert.ToDouble(displayControl[j].Text);
                        if (input < MinValue[i] || input > MaxValue[i])
                        {
                            MessageBox.Show(MultiLanguageBunble.GetString(displayControl[j].Tag.ToString()) + MultiLanguageBunble.GetString("NotInRange"));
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

        #region 电压值无效的回调
        /// <summary>
        /// 电压值超出范围时的回调函数
        /// </summary>
        public void NotifyVoltageInvalid(int index)
        {
            // Index 0 maps to displayControl[4] (turn-on voltage) and index 1 to displayControl[6]
            // (turn-off voltage). The station selector is re-enabled because the operation has
            // ended.
            this.Invoke(new MethodInvoker(() =>
            {
                MessageBox.Show(MultiLanguageBunble.GetString(displayControl[index * 2 + 4].Tag.ToString()) + MultiLanguageBunble.GetString("NotInRange") );
                this.stationNameComboBox.Enabled = true;
            }));
        }
        #endregion

        #region 视图事件操作
        /// <summary>
        /// 改变文本框选择站点时
        /// </summary>
        private void stationNameComboBox_SelectedIndexChanged(object sender, EventArgs e)
        { 
            //显示控制器ID
            this.controllerIDTextBox.Text = controllerIDs[this.stationNameComboBox.SelectedIndex];

            // Removes the form as an observer, points the controller at the newly selected station
            // by name, and then adds the form back.
            controller.RequestRemoveObserver(this);
            controller.SetModel(this.stationNameComboBox.Text);
            controller.RequestAddObserver(this);
        }

        private void RadioButtonCheckChangedEvent(object sender, EventArgs e)
        {
            // Time panels are enabled only in timing mode, and the second time pair only when
            // double timing is also checked. Voltage and delay are enabled in both light modes,
            // the night and period settings only in light+timing.
            this.singleTimePanel.Enabled = this.timingRadioButton.Checked;
            this.doubleTimingCheckBox.Enabled = this.timingRadioButton.Checked;
            this.doubleTimePanel.Enabled = this.timingRadioButton.Checked && doubleTimingCheckBox.Checked;

            this.lightCtrlPanel.Enabled = this.lightControlRadioButton.Checked || this.lightAndTimingRadioButton.Checked;
            this.lightAndTimePanel.Enabled = this.lightAndTimingRadioButton.Checked;
        }

        #endregion

        #region 显示控制器的回调
        /// <summary>
        /// 显示控制器回传的值
        /// </summary>
        /// <param name="data"></param>
        public void UpdateView(IData data)
        {
            this.Invoke(new MethodInvoker(() =>
            {
                if (data is LoadConfigData)
                {
                    LoadConfigData configData = data as LoadConfigData;
                    string[] displayArray = configData.GetDisplayArray();
                    // Device mode codes differ from those written by WriteOperationArray. Here 1
                    // is manually on, 0 manually off, 4 or 5 timing (5 meaning double), 2 light
                    // and 3 light+timing. Any other value leaves the radios unchanged.
                    switch (configData.ControlMode)
                    {
                        case 1:
                            this.manuallyDefaultOnRadioButton.Checked = true;
                            break;

                        case 0:
                            this.manuallyDefaultOffRadioButton.Checked = true;
                            break;

                        case 4:
                        case 5:
                            this.timingRadioButton.Checked = true;
                            doubleTimingCheckBox.Checked = configData.ControlMode == 5;
                            break;

                        case 2:
                            this.lightControlRadioButton.Checked = true;
                            break;

                        case 3:
                            this.lightAndTimingRadioButton.Checked = true;
                            break;
                    }

                    // displayArray[0] is skipped, and elements 1–12 fill the display controls in
                    // displayControl order.
                    for (int i = 0; i < displayControl.Length; i++)
                    {
                        DisplayText.Set(displayControl[i], displayArray[i + 1]);
                    }
                }
                else if (data is OperationStatusData)
                {
                    // Results not marked as real time show a success or failure message. In every
                    // case the station selector is re-enabled, ending the lock taken when the
                    // button was pressed.
                    if (!((OperationStatusData)data).IsRealTime)
                    {
                        string message = ((OperationStatusData)data).IsError ? "OperationFailed" : "OperationSucceeded";
                        MessageBox.Show(MultiLanguageBunble.GetString(message));
                    }
                    this.stationNameComboBox.Enabled = true;
                }
            }));
        }
        #endregion

        #region 按钮操作
        private bool PortAvailable
        {
            get
            {
                // Asks the controller to test the selected station's serial port on every access.
                // Both buttons stop silently when the test fails.
                return this.controller.RequestTestSerialPort(this.stationNameComboBox.Text);
            }
        }

        /// <summary>
        /// 读取控制器的参数
        /// </summary>
        private void readControllerButton_Click(object sender, EventArgs e)
        {
            if (!PortAvailable)
            {
                return;
            }

            //操作期间禁用站点选择
            SetStationNameComboBoxUnable();

            // The read result arrives later through UpdateView, which also re-enables the station
            // selector.
            controller.RequestReadLoadConfig(this.stationNameComboBox.Text);
        }

        /// <summary>
        /// 将配置参数写入控制器
        /// </summary>
        private void writeControllerButton_Click(object sender, EventArgs e)
        {
            if (!PortAvailable)
            {
                return;
            }

            // Checks run in this order: port, empty fields, then range. The selector is locked
            // only after all of them pass.
            if (IsNullInput)
            {
                MessageBox.Show(MultiLanguageBunble.GetString("NullInput"));
                return;
            }

            if (!InputInRange())
            {
                return;
            }

            //操作期间禁用站点选择
            SetStationNameComboBoxUnable();

            // Passes the form itself, as IViewForWrite<ushort>, to serve as the source of the
            // values to write.
            controller.RequestWriteLoadConfig(this.stationNameComboBox.Text, this);
        }

        private void LoadConfigurationForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.controller.RequestRemoveObserver(this);
            if (pauseMonitor)
            {
                mediator.ColleagueChanged("StartFromPause");
            }
        }

        #endregion

        #region 导出配置,导入配置
        private void exportSettingsButton_Click(object sender, EventArgs e)
        {
            string filePath = GetFilePath<SaveFileDialog>();
            if (filePath != "" && filePath != null)
            {
                if (File.Exists(filePath))
                {
                    // The file is deleted first, so opening it in append mode starts it empty.
                    File.Delete(filePath);
                }
                StreamWriter sw = new StreamWriter(filePath, true);
                foreach (string data in this.SaveArray)
                    sw.WriteLine(data);

                sw.Close();
                MessageBox.Show(MultiLanguageBunble.GetString("ExportDataSuccessfully"));
            }

        }

        private void importSettingsButton_Click(object sender, EventArgs e)
        {
            try
            {
                string filePath = this.GetFilePath<OpenFileDialog>();
                if (filePath != "" && filePath != null)
                {
                    List<string> strs = new List<string>();
                    string line;
                    StreamReader sr = new StreamReader(filePath);
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Keeps only the text after the first ": ", so the line order must match
                        // SaveArray: mode index, double-timing flag, then the twelve display
                        // values.
                        strs.Add(line.Substring(line.IndexOf(": ") + 2));
                    }
                    sr.Close();

                    //ctrlmode
                    ((RadioButton)this.controls[Convert.ToInt32(strs[0])]).Checked = true;
                    this.doubleTimingCheckBox.Checked = Convert.ToInt32(strs[1]) != 0;

                    // All twelve display controls are set from the text, including the night
                    // pickers, whose saved form is a full date-time string.
                    for (int i = 0; i < this.displayControl.Length; i++)
                    {
                        DisplayText.Set(this.displayControl[i], strs[i + 2]);
                    }
                    MessageBox.Show(MultiLanguageBunble.GetString("ImportSettingSuccessfully"));
                }
            }
            catch
            {
                // Any failure (missing lines, a bad number or an out-of-range index) lands here.
                // Controls already set before the failure keep their new values.
                MessageBox.Show(MultiLanguageBunble.GetString("ImportSettingFailed"));
            }
        }

        /// <summary>
        /// Works for both SaveFileDialog and OpenFileDialog. The dialog result is ignored, and a
        /// cancelled dialog returns an empty FileName, which callers treat as "do nothing".
        /// </summary>
        private string GetFilePath<T>() where T:FileDialog,new()
        {
            T fileDialog = new T();
            fileDialog.DefaultExt = "txt";
            fileDialog.Filter = "TxT File|*.txt";
            fileDialog.InitialDirectory = Directory.GetCurrentDirectory();
            fileDialog.ShowDialog();
            return fileDialog.FileName;
        }

        private void SetStationNameComboBoxUnable()
        {
            // The lock is skipped when there are no stations. UpdateView or NotifyVoltageInvalid
            // re-enables the selector after an operation.
            if (this.stationNameComboBox.Items.Count != 0)
            {
                this.stationNameComboBox.Enabled = false;
            }
        }


        private void nightMinuteDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // The handler is shared by both night pickers. When the hour reaches 24, the minute
            // picker is reset by passing "0:0" to DisplayText.Set.
            if (this.nightHourDateTimePicker.Value.Minute == 24)
            {
                DisplayText.Set(this.nightMinuteDateTimePicker, "0:0");
            }
        }
        #endregion

        #region 屏蔽标题栏双击
        protected override void WndProc(ref Message m)
        {
            // 0xA3 is WM_NCLBUTTONDBLCLK. Dropping it means a double-click on the title bar has no
            // effect on this fixed-size window.
            if (m.Msg != 0xA3)
                base.WndProc(ref m);
        }
        #endregion
    }
}
