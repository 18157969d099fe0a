/*
 * A dialog that reads and writes a station controller's serial settings. On opening, it pauses a
 * running monitor through the mediator, fills the station list, and binds the controller's model
 * to the chosen station by re-registering itself as an observer. The four combo box indices are
 * mirrored in fields and packed into one ushort by WriteOperationArray, which the controller reads
 * when Write is clicked. Results come back through UpdateView and are marshalled onto the UI
 * thread. Closing removes the observer and resumes the monitor only if this form paused it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SolarStationMonitor.View.Mediator;
using SolarStationMonitor.Controller;
using SolarStationMonitor.Model.Data.ModbusDatas;
using SolarStationMonitor.MultiLanguage;
using SolarStationMonitor.Model.Data;

namespace SolarStationMonitor.View.Frame
{
    public partial class DeviceComParameterForm : Form, IViewForWrite<ushort>
    {
        /// <summary>
        /// Swallowing this message in WndProc stops a title-bar double-click from maximising or
        /// restoring the dialog.
        /// </summary>
        private const int WM_NCLBUTTONDBLCLK = 0xA3;

        private Control[] controls;
        private IModbusController controller;
        private string[] stationNames;
        /// <summary>
        /// Parallel to stationNames: the same index gives the same station.
        /// </summary>
        private string[] controllerIDs;

        private OperationMediator mediator;
        /// <summary>
        /// Set only when this form paused the monitor, so closing never starts a monitor that was
        /// not running.
        /// </summary>
        private bool pauseMonitor;

        /// <summary>
        /// Each field holds a combo box SelectedIndex, which is -1 when nothing is selected.
        /// </summary>
        private int baudRateValue, dataBitsValue, parityValue, stopBitsValue;

        public DeviceComParameterForm(IModbusController controller, OperationMediator mediator)
        {
            this.mediator = mediator;
            if (mediator.OnProcess)
            {
                mediator.ColleagueChanged("Pause");
                pauseMonitor = true;
            }
            InitializeComponent();

            // Must follow InitializeComponent, because the controls exist only after it runs.
            RegisterControls();
            SetControlText();

            // Must be assigned before InitializeStationList, because selecting the first station
            // fires a handler that calls the controller.
            this.controller = controller;

            InitializeStationList();
        }

        private void InitializeStationList()
        {
            #region 获取电站列表
            List<string[]> stationList = controller.RequestGetDisplayStations();
            stationNames = new string[stationList.Count];
            controllerIDs = new string[stationList.Count];
            for (int i = 0; i < stationList.Count; i++)
            {
                stationNames[i] = stationList[i][0];
                controllerIDs[i] = stationList[i][1];
            }
            #endregion

            #region 初始化电站列表
            if (stationNames.Length != 0)
            {
                stationNameComboBox.Items.AddRange(stationNames);
                // Setting SelectedIndex fires stationNameComboBox_SelectedIndexChanged, which
                // binds the model to the first station.
                stationNameComboBox.SelectedIndex = 0;
                controllerIDTextBox.Text = controllerIDs[0];
            }
            #endregion

            #region 初始化选择显示值
            baudRateValue = baudRateComboBox.SelectedIndex;
            dataBitsValue = dataBitsComboBox.SelectedIndex;
            parityValue = parityComboBox.SelectedIndex;
            stopBitsValue = stopBitsComboBox.SelectedIndex;
            #endregion
        }

        #region 多语言
        private void RegisterControls()
        {
            this.controls = new Control[] { stationNameLabel, controllerIDLabel, baudRateLabel, 
                dataBitsLabel, stopBitsLabel, parityLabel, readDeviceButton,
                updateDeviceButton, this };
        }

        protected void SetControlText()
        {
            foreach (Control control in controls)
            {
                // Each registered control needs a Tag, which serves as the lookup key; a null Tag
                // would throw here.
                control.Text = MultiLanguageBunble.GetString(control.Tag.ToString());
            }
        }
        #endregion

        public ushort[] WriteOperationArray
        {
            // Packs the indices as baud×2048 + data bits×256 + parity×32 + stop bits. For example,
            // 9600 (index 5), 8 data bits (0), None (0) and stop bits 1 (0) give 10240. 115200
            // (0), 7 bits (1), Even (2) and stop bits 2 (2) give 322.
            get { return new ushort[] { (ushort)(baudRateValue * 2048 + dataBitsValue * 256 + parityValue * 32 + stopBitsValue) }; }
        }

        public void UpdateView(IData data)
        {
            // Invoke runs the body on the UI thread and waits for it, so UpdateView may be called
            // from any thread.
            this.Invoke(new MethodInvoker(() =>
            {
                if (data is DeviceComParameterData)
                {
                    string[] parameter = data.GetDisplayArray();
                    // Device values are taken as item indices in the combo boxes' order; a value
                    // outside that range throws.
                    baudRateComboBox.SelectedIndex = Convert.ToInt32(parameter[0]);
                    dataBitsComboBox.SelectedIndex = Convert.ToInt32(parameter[1]);
                    parityComboBox.SelectedIndex = Convert.ToInt32(parameter[2]);
                    stopBitsComboBox.SelectedIndex = Convert.ToInt32(parameter[3]);
                }
                else if (data is OperationStatusData && !((OperationStatusData)data).IsRealTime)
                {
                    // Only non-real-time status reports are shown. Showing one ends a read or
                    // write, so the station list is unlocked again.
                    string message = ((OperationStatusData)data).IsError ? "OperationFailed" : "OperationSucceeded";
                    MessageBox.Show(MultiLanguageBunble.GetString(message));

                    stationNameComboBox.Enabled = true;
                }
            }));
        }

        private void stationNameComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            controllerIDTextBox.Text = controllerIDs[stationNameComboBox.SelectedIndex];

            // Remove, switch model, then add, so this form observes only the newly selected
            // station's model.
            controller.RequestRemoveObserver(this);
            controller.SetModel(stationNameComboBox.Text);
            controller.RequestAddObserver(this);
        }

        private bool PortAvailable
        {
            // Checked afresh on every click, for the station selected at that moment.
            get { return controller.RequestTestSerialPort(stationNameComboBox.Text); }
        }

        private void readDeviceButton_Click(object sender, EventArgs e)
        {
            // Returns silently when the port is unavailable, leaving the station list enabled.
            if (!PortAvailable)
                return;
            SetStationNameComboBoxUnable();
            controller.RequestReadDeviceComParameter(stationNameComboBox.Text);
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_NCLBUTTONDBLCLK)
                return;
            base.WndProc(ref m);
        }

        private void SetStationNameComboBoxUnable()
        {
            // Locks the station choice until the status report arrives; with no stations, nothing
            // is locked.
            if (stationNameComboBox.Items.Count != 0)
                stationNameComboBox.Enabled = false;
        }

        private void updateDeviceButton_Click(object sender, EventArgs e)
        {
            if (!PortAvailable)
                return;
            SetStationNameComboBoxUnable();
            // Passes this form so the controller can read WriteOperationArray.
            controller.RequestWriteDeviceComParameter(stationNameComboBox.Text, this);
        }

        private void DeviceComParameterForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            controller.RequestRemoveObserver(this);
            if (pauseMonitor)
                mediator.ColleagueChanged("StartFromPause");
        }

        /// <summary>
        /// Each combo handler copies its new index into the field that WriteOperationArray packs.
        /// </summary>
        private void baudRateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            baudRateValue = baudRateComboBox.SelectedIndex;
        }

        private void dataBitsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            dataBitsValue = dataBitsComboBox.SelectedIndex;
        }

        private void stopBitsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            stopBitsValue = stopBitsComboBox.SelectedIndex;
        }

        private void parityComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            parityValue = parityComboBox.SelectedIndex;
        }
    }
}
