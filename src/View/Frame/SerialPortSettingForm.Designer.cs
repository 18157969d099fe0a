using System;
using System.Collections.Generic;
using System.Text;
using SolarStationMonitor.Model.GlobalManager;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.MultiLanguage;

namespace SolarStationMonitor.View.Frame
{
    /// <summary>
    /// 用于显示串口设置信息的类
    /// </summary>
    public class SerialPortSettingForm : System.Windows.Forms.Form, View.IView
    {
        //控件数组
        private System.Windows.Forms.Control[] controls;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //窗体设计器生成的代码
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label serialPortNameLabel;
        private System.Windows.Forms.Label baudRateLabel;
        private System.Windows.Forms.Label dataBitsLabel;
        private System.Windows.Forms.Label stopBitsLabel;
        private System.Windows.Forms.Label parityLabel;
        private System.Windows.Forms.ComboBox serialPortNameComboBox;
        private System.Windows.Forms.ComboBox parityComboBox;
        private System.Windows.Forms.ComboBox stopBitsComboBox;
        private System.Windows.Forms.ComboBox dataBitsComboBox;
        private System.Windows.Forms.ComboBox baudRateComboBox;
        private System.Windows.Forms.GroupBox configGroupBox;
        private System.Windows.Forms.ListBox serialPortListBox;
        private System.Windows.Forms.Button updateButton;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button deviceManagerButton;

        /// <summary>
        /// 构造函数
        /// </summary>
        public SerialPortSettingForm()
        {
            InitializeComponent();
            //注册控件
            this.RegisterControls();
            //设置控件文字
            this.SetControlText();
            //将当前配置窗口添加到 SerialPortManager的观察者中
            SerialPortManager.Default.Data.AddObserver(this);
            //首次更新控件显示内容
            this.UpdateView(null);
            //获取PC机上的串口名并显示
            string[] serialPorts = System.IO.Ports.SerialPort.GetPortNames();
            serialPortNameComboBox.Items.AddRange(serialPorts);
            if (serialPorts.Length > 0)
            {
                serialPortNameComboBox.SelectedIndex = 0;
            }
        }

        private void RegisterControls()
        {
            this.controls = new System.Windows.Forms.Control[]{
            this.serialPortNameLabel,
            this.baudRateLabel,
            this.dataBitsLabel,
            this.stopBitsLabel,
            this.parityLabel,
            this.configGroupBox,
            this.updateButton,
            this.deleteButton,
            this.addButton,
            this.deviceManagerButton,
            //窗体的配置也要显示
            this
            };
        }

        /// <summary>
        /// 设置控件显示的文本
        /// </summary>
        public void SetControlText()
        {
            foreach (System.Windows.Forms.Control control in this.controls)
            {
                control.Text = MultiLanguageBunble.GetString(control.Tag.ToString());
            }

            string[] comboBoxTag = new string[] { "parityNone", "parityOdd", "parityEven" };
            string[] comboBoxItem = new string[]{
                MultiLanguageBunble.GetString(comboBoxTag[0]),
                MultiLanguageBunble.GetString(comboBoxTag[1]),
                MultiLanguageBunble.GetString(comboBoxTag[2])
            };
            parityComboBox.Items.Clear();
            parityComboBox.Items.AddRange(comboBoxItem);
            parityComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// IView接口方法，当观察的数据发生改变时，该方法触发
        /// </summary>
        /// <param name="data">IData类型的参数</param>
        public void UpdateView(IData data)
        {
            serialPortListBox.Items.Clear();
            foreach (System.IO.Ports.SerialPort serialPort in SerialPortManager.Default.SerialPorts)
            {
                serialPortListBox.Items.Add(serialPort.PortName);
            }
            //串口号改变时间触发
            this.serialPortNameComboBox_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// 串口号改变时间触发
        /// </summary>
        /// <param name="sender">事件触发的对象</param>
        /// <param name="e">EventArgs类型参数</param>
        private void serialPortNameComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            //如果串口存在则显示更新按钮
            if (SerialPortManager.Default[serialPortNameComboBox.Text] != null)
            {
                this.updateButton.Visible = true;
                this.addButton.Visible = false;
            }
            else//串口不存在则显示添加按钮
            {
                this.updateButton.Visible = false;
                this.addButton.Visible = true;
            }
        }

        /// <summary>
        /// 添加按钮的单击事件
        /// </summary>
        /// <param name="sender">事件触发的对象</param>
        /// <param name="e">EventArgs类型参数</param>
        private void addButton_Click(object sender, EventArgs e)
        {
            //用当前界面设置值创建一个串口对象
            System.IO.Ports.SerialPort serialPort = this.CreateSerialPort();
            //SerialPortManager添加此串口对象
            SerialPortManager.Default.Add(serialPort);
        }

        /// <summary>
        /// 在列表中选中串口触发
        /// </summary>
        /// <param name="sender">事件触发的对象</param>
        /// <param name="e">EventArgs类型参数</param>
        private void serialPortListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            //获取列表中选中的值
            if (this.serialPortListBox.SelectedItem == null)
            {
                return;
            }
            //根据值获取对应的串口对象
            System.IO.Ports.SerialPort serialPort = SerialPortManager.Default[this.serialPortListBox.SelectedItem.ToString()];
            //更新不同的控件的值
            serialPortNameComboBox.Text = serialPort.PortName;
            baudRateComboBox.Text = serialPort.BaudRate.ToString();
            parityComboBox.SelectedIndex = (int)serialPort.Parity;
        }

        /// <summary>
        /// 更新按钮的单击触发事件
        /// </summary>
        /// <param name="sender">事件触发的对象</param>
        /// <param name="e">EventArgs类型参数</param>
        private void updateButton_Click(object sender, EventArgs e)
        {
            //更新串口
            try
            {
                System.IO.Ports.SerialPort serialPort = this.CreateSerialPort();
                SerialPortManager.Default.Update(serialPort);
                System.Windows.Forms.MessageBox.Show(MultiLanguageBunble.GetString("UpdateSuccessfully"));
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(MultiLanguageBunble.GetString("OperationFailed"));
            }

        }

        /// <summary>
        /// 删除按钮的单击触发事件
        /// </summary>
        /// <param name="sender">事件触发的对象</param>
        /// <param name="e">EventArgs类型参数</param>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            //若没选中串口，返回
            if (this.serialPortListBox.SelectedItem == null)
            {
                System.Windows.Forms.MessageBox.Show(MultiLanguageBunble.GetString("SelectSerialPort"));
                return;
            }
            //根据列表中选中的串口名，获取对应的串口对象，从SerialPortManager中删除它
            SerialPortManager.Default.Remove(SerialPortManager.Default[this.serialPortListBox.SelectedItem.ToString()]);
        }

        /// <summary>
        /// 根据界面上的设置创建一个串口对象
        /// </summary>
        /// <returns></returns>
        private System.IO.Ports.SerialPort CreateSerialPort()
        {
            string[] parameters = new string[]{
                this.serialPortNameComboBox.Text,         //串口名
                this.baudRateComboBox.Text,               //波特率
                this.dataBitsComboBox.Text,               //数据位
                this.stopBitsComboBox.SelectedIndex.ToString(),  //停止位
                this.parityComboBox.SelectedIndex.ToString(),    //校验位
            };
            return DataConverter.StringArrayToSerialPort(parameters);
        }

        /// <summary>
        /// 屏蔽在窗口标题栏上双击
        /// </summary>
        /// <param name="m">系统消息参数</param>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            //WM_NCLBUTTONDBLCLK：在非客户区（标题栏）双击鼠标左键时传递的windows消息
            if (m.Msg != 0xA3)
                //处理Windows消息
                base.WndProc(ref m);
        }

        /// <summary>
        /// 窗体关闭时触发的事件
        /// </summary>
        /// <param name="sender">事件触发对象</param>
        /// <param name="e">FormClosedEventArgs类型的参数</param>
        private void SerialPortSettingForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            SerialPortManager.Default.Data.RemoveObserver(this);
        }


        /// <summary>
        /// 设备管理器按钮的单击事件
        /// </summary>
        /// <param name="sender">事件触发的对象</param>
        /// <param name="e">EventArgs类型参数</param>
        private void deviceManagerButton_Click(object sender, EventArgs e)
        {
            managementDevice();
        }

        /// <summary>
        /// 显示设备管理器
        /// </summary>
        public static void managementDevice()
        {
            System.Diagnostics.Process.Start("devmgmt.msc");
        }

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerialPortSettingForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.deviceManagerButton = new System.Windows.Forms.Button();
            this.parityComboBox = new System.Windows.Forms.ComboBox();
            this.stopBitsComboBox = new System.Windows.Forms.ComboBox();
            this.dataBitsComboBox = new System.Windows.Forms.ComboBox();
            this.baudRateComboBox = new System.Windows.Forms.ComboBox();
            this.serialPortNameComboBox = new System.Windows.Forms.ComboBox();
            this.parityLabel = new System.Windows.Forms.Label();
            this.stopBitsLabel = new System.Windows.Forms.Label();
            this.dataBitsLabel = new System.Windows.Forms.Label();
            this.baudRateLabel = new System.Windows.Forms.Label();
            this.serialPortNameLabel = new System.Windows.Forms.Label();
            this.configGroupBox = new System.Windows.Forms.GroupBox();
            this.addButton = new System.Windows.Forms.Button();
            this.deleteButton = new System.Windows.Forms.Button();
            this.updateButton = new System.Windows.Forms.Button();
            this.serialPortListBox = new System.Windows.Forms.ListBox();
            this.groupBox1.SuspendLayout();
            this.configGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.deviceManagerButton);
            this.groupBox1.Controls.Add(this.parityComboBox);
            this.groupBox1.Controls.Add(this.stopBitsComboBox);
            this.groupBox1.Controls.Add(this.dataBitsComboBox);
            this.groupBox1.Controls.Add(this.baudRateComboBox);
            this.groupBox1.Controls.Add(this.serialPortNameComboBox);
            this.groupBox1.Controls.Add(this.parityLabel);
            this.groupBox1.Controls.Add(this.stopBitsLabel);
            this.groupBox1.Controls.Add(this.dataBitsLabel);
            this.groupBox1.Controls.Add(this.baudRateLabel);
            this.groupBox1.Controls.Add(this.serialPortNameLabel);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(344, 233);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "COM";
            // 
            // deviceManagerButton
            // 
            this.deviceManagerButton.Location = new System.Drawing.Point(233, 28);
            this.deviceManagerButton.Name = "deviceManagerButton";
            this.deviceManagerButton.Size = new System.Drawing.Size(105, 23);
            this.deviceManagerButton.TabIndex = 10;
            this.deviceManagerButton.Tag = "DeviceManager";
            this.deviceManagerButton.Text = "Device Manager";
            this.deviceManagerButton.UseVisualStyleBackColor = true;
            this.deviceManagerButton.Click += new System.EventHandler(this.deviceManagerButton_Click);
            // 
            // parityComboBox
            // 
            this.parityComboBox.FormattingEnabled = true;
            this.parityComboBox.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd"});
            this.parityComboBox.Location = new System.Drawing.Point(133, 195);
            this.parityComboBox.Name = "parityComboBox";
            this.parityComboBox.Size = new System.Drawing.Size(94, 20);
            this.parityComboBox.TabIndex = 9;
            this.parityComboBox.Text = "None";
            // 
            // stopBitsComboBox
            // 
            this.stopBitsComboBox.Enabled = false;
            this.stopBitsComboBox.FormattingEnabled = true;
            this.stopBitsComboBox.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.stopBitsComboBox.Location = new System.Drawing.Point(133, 154);
            this.stopBitsComboBox.Name = "stopBitsComboBox";
            this.stopBitsComboBox.Size = new System.Drawing.Size(94, 20);
            this.stopBitsComboBox.TabIndex = 8;
            this.stopBitsComboBox.Text = "1";
            // 
            // dataBitsComboBox
            // 
            this.dataBitsComboBox.Enabled = false;
            this.dataBitsComboBox.FormattingEnabled = true;
            this.dataBitsComboBox.Location = new System.Drawing.Point(133, 113);
            this.dataBitsComboBox.Name = "dataBitsComboBox";
            this.dataBitsComboBox.Size = new System.Drawing.Size(94, 20);
            this.dataBitsComboBox.TabIndex = 7;
            this.dataBitsComboBox.Text = "8";
            // 
            // baudRateComboBox
            // 
            this.baudRateComboBox.FormattingEnabled = true;
            this.baudRateComboBox.Items.AddRange(new object[] {
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.baudRateComboBox.Location = new System.Drawing.Point(133, 70);
            this.baudRateComboBox.Name = "baudRateComboBox";
            this.baudRateComboBox.Size = new System.Drawing.Size(94, 20);
            this.baudRateComboBox.TabIndex = 6;
            this.baudRateComboBox.Text = "115200";
            // 
            // serialPortNameComboBox
            // 
            this.serialPortNameComboBox.FormattingEnabled = true;
            this.serialPortNameComboBox.Location = new System.Drawing.Point(133, 28);
            this.serialPortNameComboBox.Name = "serialPortNameComboBox";
            this.serialPortNameComboBox.Size = new System.Drawing.Size(94, 20);
            this.serialPortNameComboBox.TabIndex = 5;
            this.serialPortNameComboBox.Text = "COM1";
            this.serialPortNameComboBox.SelectedIndexChanged += new System.EventHandler(this.serialPortNameComboBox_SelectedIndexChanged);
            // 
            // parityLabel
            // 
            this.parityLabel.AutoSize = true;
            this.parityLabel.Location = new System.Drawing.Point(16, 198);
            this.parityLabel.Name = "parityLabel";
            this.parityLabel.Size = new System.Drawing.Size(41, 12);
            this.parityLabel.TabIndex = 4;
            this.parityLabel.Tag = "Parity";
            this.parityLabel.Text = "Parity";
            // 
            // stopBitsLabel
            // 
            this.stopBitsLabel.AutoSize = true;
            this.stopBitsLabel.Location = new System.Drawing.Point(16, 157);
            this.stopBitsLabel.Name = "stopBitsLabel";
            this.stopBitsLabel.Size = new System.Drawing.Size(59, 12);
            this.stopBitsLabel.TabIndex = 3;
            this.stopBitsLabel.Tag = "StopBits";
            this.stopBitsLabel.Text = "Stop Bits";
            // 
            // dataBitsLabel
            // 
            this.dataBitsLabel.AutoSize = true;
            this.dataBitsLabel.Location = new System.Drawing.Point(16, 116);
            this.dataBitsLabel.Name = "dataBitsLabel";
            this.dataBitsLabel.Size = new System.Drawing.Size(59, 12);
            this.dataBitsLabel.TabIndex = 2;
            this.dataBitsLabel.Tag = "DataBits";
            this.dataBitsLabel.Text = "Data Bits";
            // 
            // baudRateLabel
            // 
            this.baudRateLabel.AutoSize = true;
            this.baudRateLabel.Location = new System.Drawing.Point(16, 73);
            this.baudRateLabel.Name = "baudRateLabel";
            this.baudRateLabel.Size = new System.Drawing.Size(59, 12);
            this.baudRateLabel.TabIndex = 1;
            this.baudRateLabel.Tag = "BaudRate";
            this.baudRateLabel.Text = "Baud Rate";
            // 
            // serialPortNameLabel
            // 
            this.serialPortNameLabel.AutoSize = true;
            this.serialPortNameLabel.Location = new System.Drawing.Point(16, 31);
            this.serialPortNameLabel.Name = "serialPortNameLabel";
            this.serialPortNameLabel.Size = new System.Drawing.Size(101, 12);
            this.serialPortNameLabel.TabIndex = 0;
            this.serialPortNameLabel.Tag = "SerialPortName";
            this.serialPortNameLabel.Text = "Serial Port Name";
            // 
            // configGroupBox
            // 
            this.configGroupBox.Controls.Add(this.addButton);
            this.configGroupBox.Controls.Add(this.deleteButton);
            this.configGroupBox.Controls.Add(this.updateButton);
            this.configGroupBox.Controls.Add(this.serialPortListBox);
            this.configGroupBox.Location = new System.Drawing.Point(362, 13);
            this.configGroupBox.Name = "configGroupBox";
            this.configGroupBox.Size = new System.Drawing.Size(218, 232);
            this.configGroupBox.TabIndex = 1;
            this.configGroupBox.TabStop = false;
            this.configGroupBox.Tag = "Configuration";
            this.configGroupBox.Text = "Configuration";
            // 
            // addButton
            // 
            this.addButton.Location = new System.Drawing.Point(40, 195);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(58, 25);
            this.addButton.TabIndex = 3;
            this.addButton.Tag = "Add";
            this.addButton.Text = "Add";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Visible = false;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.Location = new System.Drawing.Point(128, 195);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(58, 25);
            this.deleteButton.TabIndex = 2;
            this.deleteButton.Tag = "Delete";
            this.deleteButton.Text = "Delete";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // updateButton
            // 
            this.updateButton.Location = new System.Drawing.Point(40, 195);
            this.updateButton.Name = "updateButton";
            this.updateButton.Size = new System.Drawing.Size(58, 25);
            this.updateButton.TabIndex = 1;
            this.updateButton.Tag = "Update";
            this.updateButton.Text = "Update";
            this.updateButton.UseVisualStyleBackColor = true;
            this.updateButton.Click += new System.EventHandler(this.updateButton_Click);
            // 
            // serialPortListBox
            // 
            this.serialPortListBox.FormattingEnabled = true;
            this.serialPortListBox.ItemHeight = 12;
            this.serialPortListBox.Items.AddRange(new object[] {
            "COM1",
            "COM5"});
            this.serialPortListBox.Location = new System.Drawing.Point(23, 27);
            this.serialPortListBox.Name = "serialPortListBox";
            this.serialPortListBox.Size = new System.Drawing.Size(178, 160);
            this.serialPortListBox.TabIndex = 0;
            this.serialPortListBox.SelectedIndexChanged += new System.EventHandler(this.serialPortListBox_SelectedIndexChanged);
            // 
            // SerialPortSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 257);
            this.Controls.Add(this.configGroupBox);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SerialPortSettingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "SerialPortSetting";
            this.Text = "Serial Port Setting";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SerialPortSettingForm_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.configGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
