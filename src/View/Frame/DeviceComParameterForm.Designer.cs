using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolarStationMonitor.View.Frame
{
    partial class DeviceComParameterForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceComParameterForm));
            this.controllerIDTextBox = new System.Windows.Forms.TextBox();
            this.stationNameComboBox = new System.Windows.Forms.ComboBox();
            this.controllerIDLabel = new System.Windows.Forms.Label();
            this.stationNameLabel = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.parityComboBox = new System.Windows.Forms.ComboBox();
            this.stopBitsComboBox = new System.Windows.Forms.ComboBox();
            this.dataBitsComboBox = new System.Windows.Forms.ComboBox();
            this.baudRateComboBox = new System.Windows.Forms.ComboBox();
            this.parityLabel = new System.Windows.Forms.Label();
            this.stopBitsLabel = new System.Windows.Forms.Label();
            this.dataBitsLabel = new System.Windows.Forms.Label();
            this.baudRateLabel = new System.Windows.Forms.Label();
            this.updateDeviceButton = new System.Windows.Forms.Button();
            this.readDeviceButton = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // controllerIDTextBox
            // 
            this.controllerIDTextBox.Enabled = false;
            this.controllerIDTextBox.Location = new System.Drawing.Point(173, 56);
            this.controllerIDTextBox.Name = "controllerIDTextBox";
            this.controllerIDTextBox.Size = new System.Drawing.Size(100, 21);
            this.controllerIDTextBox.TabIndex = 24;
            // 
            // stationNameComboBox
            // 
            this.stationNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stationNameComboBox.FormattingEnabled = true;
            this.stationNameComboBox.Location = new System.Drawing.Point(173, 21);
            this.stationNameComboBox.Name = "stationNameComboBox";
            this.stationNameComboBox.Size = new System.Drawing.Size(96, 20);
            this.stationNameComboBox.TabIndex = 23;
            this.stationNameComboBox.SelectedIndexChanged += new System.EventHandler(this.stationNameComboBox_SelectedIndexChanged);
            // 
            // controllerIDLabel
            // 
            this.controllerIDLabel.AutoSize = true;
            this.controllerIDLabel.Location = new System.Drawing.Point(81, 60);
            this.controllerIDLabel.Name = "controllerIDLabel";
            this.controllerIDLabel.Size = new System.Drawing.Size(59, 12);
            this.controllerIDLabel.TabIndex = 22;
            this.controllerIDLabel.Tag = "DeviceID";
            this.controllerIDLabel.Text = "Device ID";
            // 
            // stationNameLabel
            // 
            this.stationNameLabel.AutoSize = true;
            this.stationNameLabel.Location = new System.Drawing.Point(66, 24);
            this.stationNameLabel.Name = "stationNameLabel";
            this.stationNameLabel.Size = new System.Drawing.Size(77, 12);
            this.stationNameLabel.TabIndex = 21;
            this.stationNameLabel.Tag = "StationName";
            this.stationNameLabel.Text = "Station Name";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.parityComboBox);
            this.groupBox1.Controls.Add(this.stopBitsComboBox);
            this.groupBox1.Controls.Add(this.dataBitsComboBox);
            this.groupBox1.Controls.Add(this.baudRateComboBox);
            this.groupBox1.Controls.Add(this.parityLabel);
            this.groupBox1.Controls.Add(this.stopBitsLabel);
            this.groupBox1.Controls.Add(this.dataBitsLabel);
            this.groupBox1.Controls.Add(this.baudRateLabel);
            this.groupBox1.Location = new System.Drawing.Point(28, 94);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(305, 200);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "COM";
            // 
            // parityComboBox
            // 
            this.parityComboBox.Enabled = false;
            this.parityComboBox.FormattingEnabled = true;
            this.parityComboBox.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.parityComboBox.Location = new System.Drawing.Point(150, 160);
            this.parityComboBox.Name = "parityComboBox";
            this.parityComboBox.Size = new System.Drawing.Size(94, 20);
            this.parityComboBox.TabIndex = 9;
            this.parityComboBox.Text = "None";
            this.parityComboBox.SelectedIndexChanged += new System.EventHandler(this.parityComboBox_SelectedIndexChanged);
            // 
            // stopBitsComboBox
            // 
            this.stopBitsComboBox.Enabled = false;
            this.stopBitsComboBox.FormattingEnabled = true;
            this.stopBitsComboBox.Items.AddRange(new object[] {
            "1",
            "1.5",
            "2"});
            this.stopBitsComboBox.Location = new System.Drawing.Point(150, 119);
            this.stopBitsComboBox.Name = "stopBitsComboBox";
            this.stopBitsComboBox.Size = new System.Drawing.Size(94, 20);
            this.stopBitsComboBox.TabIndex = 8;
            this.stopBitsComboBox.Text = "1";
            this.stopBitsComboBox.SelectedIndexChanged += new System.EventHandler(this.stopBitsComboBox_SelectedIndexChanged);
            // 
            // dataBitsComboBox
            // 
            this.dataBitsComboBox.Enabled = false;
            this.dataBitsComboBox.FormattingEnabled = true;
            this.dataBitsComboBox.Items.AddRange(new object[] {
            "8",
            "7",
            "6",
            "5"});
            this.dataBitsComboBox.Location = new System.Drawing.Point(150, 78);
            this.dataBitsComboBox.Name = "dataBitsComboBox";
            this.dataBitsComboBox.Size = new System.Drawing.Size(94, 20);
            this.dataBitsComboBox.TabIndex = 7;
            this.dataBitsComboBox.Text = "8";
            this.dataBitsComboBox.SelectedIndexChanged += new System.EventHandler(this.dataBitsComboBox_SelectedIndexChanged);
            // 
            // baudRateComboBox
            // 
            this.baudRateComboBox.FormattingEnabled = true;
            this.baudRateComboBox.Items.AddRange(new object[] {
            "115200",
            "57600",
            "38400",
            "19200",
            "14400",
            "9600",
            "4800",
            "2400"});
            this.baudRateComboBox.Location = new System.Drawing.Point(150, 35);
            this.baudRateComboBox.Name = "baudRateComboBox";
            this.baudRateComboBox.Size = new System.Drawing.Size(94, 20);
            this.baudRateComboBox.TabIndex = 6;
            this.baudRateComboBox.Text = "115200";
            this.baudRateComboBox.SelectedIndexChanged += new System.EventHandler(this.baudRateComboBox_SelectedIndexChanged);
            // 
            // parityLabel
            // 
            this.parityLabel.AutoSize = true;
            this.parityLabel.Location = new System.Drawing.Point(53, 163);
            this.parityLabel.Name = "parityLabel";
            this.parityLabel.Size = new System.Drawing.Size(41, 12);
            this.parityLabel.TabIndex = 4;
            this.parityLabel.Tag = "Parity";
            this.parityLabel.Text = "Parity";
            // 
            // stopBitsLabel
            // 
            this.stopBitsLabel.AutoSize = true;
            this.stopBitsLabel.Location = new System.Drawing.Point(53, 122);
            this.stopBitsLabel.Name = "stopBitsLabel";
            this.stopBitsLabel.Size = new System.Drawing.Size(59, 12);
            this.stopBitsLabel.TabIndex = 3;
            this.stopBitsLabel.Tag = "StopBits";
            this.stopBitsLabel.Text = "Stop Bits";
            // 
            // dataBitsLabel
            // 
            this.dataBitsLabel.AutoSize = true;
            this.dataBitsLabel.Location = new System.Drawing.Point(53, 81);
            this.dataBitsLabel.Name = "dataBitsLabel";
            this.dataBitsLabel.Size = new System.Drawing.Size(59, 12);
            this.dataBitsLabel.TabIndex = 2;
            this.dataBitsLabel.Tag = "DataBits";
            this.dataBitsLabel.Text = "Data Bits";
            // 
            // baudRateLabel
            // 
            this.baudRateLabel.AutoSize = true;
            this.baudRateLabel.Location = new System.Drawing.Point(53, 38);
            this.baudRateLabel.Name = "baudRateLabel";
            this.baudRateLabel.Size = new System.Drawing.Size(59, 12);
            this.baudRateLabel.TabIndex = 1;
            this.baudRateLabel.Tag = "BaudRate";
            this.baudRateLabel.Text = "Baud Rate";
            // 
            // updateDeviceButton
            // 
            this.updateDeviceButton.Location = new System.Drawing.Point(200, 309);
            this.updateDeviceButton.Name = "updateDeviceButton";
            this.updateDeviceButton.Size = new System.Drawing.Size(107, 26);
            this.updateDeviceButton.TabIndex = 38;
            this.updateDeviceButton.Tag = "Write";
            this.updateDeviceButton.Text = "Write";
            this.updateDeviceButton.UseVisualStyleBackColor = true;
            this.updateDeviceButton.Click += new System.EventHandler(this.updateDeviceButton_Click);
            // 
            // readDeviceButton
            // 
            this.readDeviceButton.Location = new System.Drawing.Point(46, 309);
            this.readDeviceButton.Name = "readDeviceButton";
            this.readDeviceButton.Size = new System.Drawing.Size(107, 26);
            this.readDeviceButton.TabIndex = 37;
            this.readDeviceButton.Tag = "Read";
            this.readDeviceButton.Text = "Read";
            this.readDeviceButton.UseVisualStyleBackColor = true;
            this.readDeviceButton.Click += new System.EventHandler(this.readDeviceButton_Click);
            // 
            // DeviceComParameterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 345);
            this.Controls.Add(this.updateDeviceButton);
            this.Controls.Add(this.readDeviceButton);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.controllerIDTextBox);
            this.Controls.Add(this.stationNameComboBox);
            this.Controls.Add(this.controllerIDLabel);
            this.Controls.Add(this.stationNameLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DeviceComParameterForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "DeviceComParameter";
            this.Text = "DeviceComParameterForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DeviceComParameterForm_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TextBox controllerIDTextBox;
        private ComboBox stationNameComboBox;
        private Label controllerIDLabel;
        private Label stationNameLabel;
        private GroupBox groupBox1;
        private ComboBox parityComboBox;
        private ComboBox stopBitsComboBox;
        private ComboBox dataBitsComboBox;
        private ComboBox baudRateComboBox;
        private Label parityLabel;
        private Label stopBitsLabel;
        private Label dataBitsLabel;
        private Label baudRateLabel;
        private Button updateDeviceButton;
        private Button readDeviceButton;
    }
}
