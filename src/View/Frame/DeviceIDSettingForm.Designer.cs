namespace SolarStationMonitor.View.Frame
{
    partial class DeviceIDSettingForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceIDSettingForm));
            this.newIDTextBox = new System.Windows.Forms.TextBox();
            this.newIDLabel = new System.Windows.Forms.Label();
            this.serialPortNameLabel = new System.Windows.Forms.Label();
            this.setDeviceIDButton = new System.Windows.Forms.Button();
            this.serialPortComboBox = new System.Windows.Forms.ComboBox();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.warningLabel = new System.Windows.Forms.Label();
            this.readIDButton = new System.Windows.Forms.Button();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // newIDTextBox
            // 
            this.newIDTextBox.Location = new System.Drawing.Point(96, 68);
            this.newIDTextBox.Name = "newIDTextBox";
            this.newIDTextBox.Size = new System.Drawing.Size(82, 21);
            this.newIDTextBox.TabIndex = 10;
            this.newIDTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEvent);
            // 
            // newIDLabel
            // 
            this.newIDLabel.AutoSize = true;
            this.newIDLabel.Location = new System.Drawing.Point(35, 71);
            this.newIDLabel.Name = "newIDLabel";
            this.newIDLabel.Size = new System.Drawing.Size(17, 12);
            this.newIDLabel.TabIndex = 9;
            this.newIDLabel.Tag = "NewID";
            this.newIDLabel.Text = "ID";
            // 
            // serialPortNameLabel
            // 
            this.serialPortNameLabel.Location = new System.Drawing.Point(12, 24);
            this.serialPortNameLabel.Name = "serialPortNameLabel";
            this.serialPortNameLabel.Size = new System.Drawing.Size(66, 29);
            this.serialPortNameLabel.TabIndex = 8;
            this.serialPortNameLabel.Tag = "SerialPortName";
            this.serialPortNameLabel.Text = "Serial Port Name";
            this.serialPortNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // setDeviceIDButton
            // 
            this.setDeviceIDButton.Location = new System.Drawing.Point(105, 112);
            this.setDeviceIDButton.Name = "setDeviceIDButton";
            this.setDeviceIDButton.Size = new System.Drawing.Size(73, 23);
            this.setDeviceIDButton.TabIndex = 13;
            this.setDeviceIDButton.Tag = "SetDeviceID";
            this.setDeviceIDButton.Text = "Set ID";
            this.setDeviceIDButton.UseVisualStyleBackColor = true;
            this.setDeviceIDButton.Click += new System.EventHandler(this.setDeviceIDButton_Click);
            // 
            // serialPortComboBox
            // 
            this.serialPortComboBox.FormattingEnabled = true;
            this.serialPortComboBox.Location = new System.Drawing.Point(96, 29);
            this.serialPortComboBox.Name = "serialPortComboBox";
            this.serialPortComboBox.Size = new System.Drawing.Size(82, 20);
            this.serialPortComboBox.TabIndex = 14;
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.warningLabel);
            this.groupBox.Location = new System.Drawing.Point(184, 12);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(162, 132);
            this.groupBox.TabIndex = 15;
            this.groupBox.TabStop = false;
            this.groupBox.Tag = "Warning";
            this.groupBox.Text = "Warning";
            // 
            // warningLabel
            // 
            this.warningLabel.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.warningLabel.Location = new System.Drawing.Point(6, 21);
            this.warningLabel.Name = "warningLabel";
            this.warningLabel.Size = new System.Drawing.Size(150, 108);
            this.warningLabel.TabIndex = 0;
            this.warningLabel.Tag = "setDeviceIDWarning";
            this.warningLabel.Text = "Before reading or setting device Id, make sure that the serial port only connect to one device.";
            // 
            // readIDButton
            // 
            this.readIDButton.Location = new System.Drawing.Point(14, 112);
            this.readIDButton.Name = "readIDButton";
            this.readIDButton.Size = new System.Drawing.Size(73, 23);
            this.readIDButton.TabIndex = 16;
            this.readIDButton.Tag = "ReadDeviceID";
            this.readIDButton.Text = "Read ID";
            this.readIDButton.UseVisualStyleBackColor = true;
            this.readIDButton.Click += new System.EventHandler(this.readIDButton_Click);
            // 
            // DeviceIDSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 161);
            this.Controls.Add(this.readIDButton);
            this.Controls.Add(this.groupBox);
            this.Controls.Add(this.serialPortComboBox);
            this.Controls.Add(this.setDeviceIDButton);
            this.Controls.Add(this.newIDTextBox);
            this.Controls.Add(this.newIDLabel);
            this.Controls.Add(this.serialPortNameLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceIDSettingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "DeviceIDSetting";
            this.Text = "DeviceIDSettingForm";
            this.groupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox newIDTextBox;
        private System.Windows.Forms.Label newIDLabel;
        private System.Windows.Forms.Label serialPortNameLabel;
        private System.Windows.Forms.Button setDeviceIDButton;
        private System.Windows.Forms.ComboBox serialPortComboBox;
        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.Label warningLabel;
        private System.Windows.Forms.Button readIDButton;
    }
}
