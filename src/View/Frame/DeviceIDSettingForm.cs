/*
 * Lets the user pick a serial port and read or write a device ID through an IModbusController. The
 * constructor lists the ports once, then localizes each registered control by using its Tag as a
 * key into MultiLanguageBunble. Both buttons first check that a port is selected and can be opened
 * and closed, then call the controller. Writing also validates the typed ID, which InputValid
 * stores in newID. A read passes the form itself, so the value can come back through SetIDDisplay.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SolarStationMonitor.MultiLanguage;
using System.IO.Ports;
using SolarStationMonitor.Controller;



namespace SolarStationMonitor.View.Frame
{
    public partial class DeviceIDSettingForm : Form
    {
        private IModbusController controller;
        /// <summary>
        /// Set only by InputValid; setDeviceIDButton_Click reads it right after a successful check.
        /// </summary>
        private byte newID;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="controller"></param>
        public DeviceIDSettingForm(IModbusController controller)
        {
            InitializeComponent();
            // Must run before SetControlText, which iterates the array this fills.
            RegisterControls();
            SetControlText();
            string[] ports = SerialPort.GetPortNames();
            serialPortComboBox.Items.AddRange(ports);
            this.controller = controller;
        }

        //为了多语言
        private void RegisterControls()
        {
            controls = new Control[] { serialPortNameLabel, newIDLabel, setDeviceIDButton, readIDButton,
  groupBox, warningLabel, this };
        }

        #region Multi_language
        protected void SetControlText()
        {
            // Every registered control needs a non-null Tag, since it is the lookup key; the
            // form's own caption is replaced too.
            foreach (Control control in controls)
            {
                control.Text = MultiLanguageBunble.GetString(control.Tag.ToString());
            }
        }

        private Control[] controls;

        private void LimitInputEvent(object sender, KeyPressEventArgs e)
        {
            // Only digits and the backspace character (0x8) get through; any other key is marked
            // handled and never reaches the text box.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '8' && e.KeyChar != (char)0x8)
            {
                e.Handled = true;
            }
        }

        #endregion

        private bool InputValid()
        {
            try
            {
                // Empty text, non-digits and values above 255 make Convert.ToByte throw, which the
                // catch turns into false; "248" parses but fails the range check below.
                newID = Convert.ToByte(this.newIDTextBox.Text);
                // Only 1 to 247 pass, the Modbus unicast address range.
                if (newID <= 0 || newID > 247) return false;
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void setDeviceIDButton_Click(object sender, EventArgs e)
        {
            if (serialPortComboBox.SelectedIndex == -1)
            {
                MessageBox.Show(MultiLanguageBunble
                   .GetString("InvalidInput"));
                return;
            }

            if (!PortAvailable)
                return;

            #region Input_Checking
            if (!InputValid())
            {
                MessageBox.Show(MultiLanguageBunble
                   .GetString("InvalidInput"));
                return;
            }
            #endregion

            controller.RequestSetDeviceID(serialPortComboBox.Text, newID);
        }

        /// <summary>
        /// 屏蔽标题栏双击消息
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg != 0x00a3)    // 屏蔽标题栏双击消息
                base.WndProc(ref m);

        }

        private void readIDButton_Click(object sender, EventArgs e)
        {
            if (serialPortComboBox.SelectedIndex == -1)
            {
                MessageBox.Show(MultiLanguageBunble
                   .GetString("InvalidInput"));
                return;
            }

            if (!PortAvailable)
                return;

            // Passing this gives the controller access to SetIDDisplay.
            controller.RequestReadDeviceID(serialPortComboBox.Text, this);
        }

        private bool PortAvailable
        {
            get
            {
                // Trial open and close of the chosen port; any exception, such as another program
                // holding it, shows a message and yields false.
                SerialPort testPort = new SerialPort(this.serialPortComboBox.Text);
                try
                {
                    testPort.Open();
                    testPort.Close();
                    testPort = null;
                    return true;
                }
                catch
                {
                    MessageBox.Show("串口" + testPort.PortName + "已经打开，请检查是否有其他软件占用串口");
                    return false;
                }
            }
        }

        /// <summary>
        /// 显示读取的ID值
        /// </summary>
        /// <param name="id"></param>
        public void SetIDDisplay(byte id)
        {
            // Invoke runs the update on the form's UI thread, so this can be called from other
            // threads.
            this.Invoke(new MethodInvoker(() =>
            {
                this.newIDTextBox.Text = id.ToString();
            })
             );
        }
    }
}
