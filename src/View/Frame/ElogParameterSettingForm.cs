/*
 * A dialog for eLog settings that lets the user pick a station and watches that station's data
 * through the Modbus controller. If the mediator reports an operation in progress, the constructor
 * pauses it and OnFormClosed resumes it. Station names and controller IDs are loaded once into
 * parallel arrays. Choosing a station points the controller at that station's model and registers
 * the form as an observer. UpdateView receives the controller's data on the UI thread and shows a
 * success or failure message for finished operations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using SolarStationMonitor.Controller;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.Model.Data.ModbusDatas;
using SolarStationMonitor.View.Mediator;
using SolarStationMonitor.Model;
using SolarStationMonitor.MultiLanguage;

namespace SolarStationMonitor.View.Frame
{
    /// <summary>
    /// ELog参数设置窗口。
    /// </summary>
    /// <seealso cref="SolarStationMonitor.View.IView" />
    public class ElogParameterSettingForm : Form, View.IView
    {
        private IContainer components;
        private Label controllerIDLabel;
        private Label stationNameLabel;
        private TextBox controllerIDTextBox;
        private ComboBox stationNameComboBox;
        private Button updateDeviceButton;
        private Button readDeviceButton;
        private Label label1;
        private TextBox textBox1;
        private Label label2;
        private GroupBox groupBox1;
        private Button button1;

        private Control[] controls;
        private IModbusController controller;
        /// <summary>
        /// Parallel to controllerIDs: the same index in both arrays refers to the same station,
        /// matching the combo box item order.
        /// </summary>
        private String[] stationNames;
        private String[] controllerIDs;
        private OperationMediator mediator;
        /// <summary>
        /// Set only when the constructor paused the mediator, so closing the form resumes only a
        /// pause it started itself.
        /// </summary>
        private bool pauseMonitor;

        /// <summary>
        /// Initializes a new instance of the <see cref="ElogParameterSettingForm" /> class.
        /// </summary>
        /// <param name="controller">The controller.</param>
        /// <param name="mediator">The mediator.</param>
        public ElogParameterSettingForm(IModbusController controller, OperationMediator mediator)
        {
            this.mediator = mediator;

            if (mediator.OnProcess)
            {
                mediator.ColleagueChanged("Pause");
                pauseMonitor = true;
            }

            InitializeComponent();
            this.controller = controller;
            // This must run after InitializeComponent and after controller is assigned. Selecting
            // the first item here fires the selection handler, which calls the controller.
            this.InitializeStationList();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stops receiving updates once the form is closed, and resumes the monitor if the
        /// constructor paused it.
        /// </summary>
        /// <param name="e">The <see cref="FormClosedEventArgs"/> instance containing the event data.</param>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // This undoes the registration made in the selection handler, so a closed form no
            // longer receives updates.
            controller.RequestRemoveObserver(this);
            if (pauseMonitor)
            {
                mediator.ColleagueChanged("StartFromPause");
            }
            base.OnFormClosed(e);
        }

        private void InitializeComponent()
        {
            this.controllerIDLabel = new Label();
            this.stationNameLabel = new Label();
            this.controllerIDTextBox = new TextBox();
            this.stationNameComboBox = new ComboBox();
            this.updateDeviceButton = new Button();
            this.readDeviceButton = new Button();
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.label2 = new Label();
            this.groupBox1 = new GroupBox();
            this.button1 = new Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // controllerIDLabel
            // 
            this.controllerIDLabel.AutoSize = true;
            this.controllerIDLabel.CausesValidation = false;
            this.controllerIDLabel.Location = new Point(46, 46);
            this.controllerIDLabel.Name = "controllerIDLabel";
            this.controllerIDLabel.Size = new Size(47, 12);
            this.controllerIDLabel.TabIndex = 30;
            this.controllerIDLabel.Tag = "DeviceID";
            this.controllerIDLabel.Text = "设备 ID";
            // 
            // stationNameLabel
            // 
            this.stationNameLabel.AutoEllipsis = true;
            this.stationNameLabel.AutoSize = true;
            this.stationNameLabel.Location = new Point(46, 20);
            this.stationNameLabel.Name = "stationNameLabel";
            this.stationNameLabel.Size = new Size(53, 12);
            this.stationNameLabel.TabIndex = 29;
            this.stationNameLabel.Tag = "StationName";
            this.stationNameLabel.Text = "站点名称";
            // 
            // controllerIDTextBox
            // 
            this.controllerIDTextBox.Enabled = false;
            this.controllerIDTextBox.Location = new Point(120, 43);
            this.controllerIDTextBox.Name = "controllerIDTextBox";
            this.controllerIDTextBox.Size = new Size(100, 21);
            this.controllerIDTextBox.TabIndex = 28;
            // 
            // stationNameComboBox
            // 
            this.stationNameComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.stationNameComboBox.FormattingEnabled = true;
            this.stationNameComboBox.Location = new Point(120, 17);
            this.stationNameComboBox.Name = "stationNameComboBox";
            this.stationNameComboBox.Size = new Size(100, 20);
            this.stationNameComboBox.TabIndex = 27;
            this.stationNameComboBox.SelectedIndexChanged += new EventHandler(this.stationNameComboBox_SelectedIndexChanged);
            // 
            // updateDeviceButton
            // 
            this.updateDeviceButton.Location = new Point(178, 224);
            this.updateDeviceButton.Name = "updateDeviceButton";
            this.updateDeviceButton.Size = new Size(92, 26);
            this.updateDeviceButton.TabIndex = 38;
            this.updateDeviceButton.Tag = "Write";
            this.updateDeviceButton.Text = "写入";
            this.updateDeviceButton.UseVisualStyleBackColor = true;
            this.updateDeviceButton.Click += new EventHandler(this.updateDeviceButton_Click);
            // 
            // readDeviceButton
            // 
            this.readDeviceButton.Location = new Point(27, 224);
            this.readDeviceButton.Name = "readDeviceButton";
            this.readDeviceButton.Size = new Size(92, 26);
            this.readDeviceButton.TabIndex = 37;
            this.readDeviceButton.Tag = "Read";
            this.readDeviceButton.Text = "读取";
            this.readDeviceButton.UseVisualStyleBackColor = true;
            this.readDeviceButton.Click += new EventHandler(this.readDeviceButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.CausesValidation = false;
            this.label1.Location = new Point(34, 38);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 40;
            this.label1.Tag = "DeviceID";
            this.label1.Text = "记录周期";
            // 
            // textBox1
            // 
            this.textBox1.Enabled = false;
            this.textBox1.Location = new Point(108, 35);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(100, 21);
            this.textBox1.TabIndex = 39;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.CausesValidation = false;
            this.label2.Location = new Point(213, 38);
            this.label2.Name = "label2";
            this.label2.Size = new Size(29, 12);
            this.label2.TabIndex = 41;
            this.label2.Tag = "DeviceID";
            this.label2.Text = "分钟";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(12, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(277, 131);
            this.groupBox1.TabIndex = 42;
            this.groupBox1.TabStop = false;
            // 
            // button1
            // 
            this.button1.Location = new Point(30, 83);
            this.button1.Name = "button1";
            this.button1.Size = new Size(213, 26);
            this.button1.TabIndex = 42;
            this.button1.Tag = "Read";
            this.button1.Text = "清除记录";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // ElogParameterSettingForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(301, 262);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.updateDeviceButton);
            this.Controls.Add(this.readDeviceButton);
            this.Controls.Add(this.controllerIDLabel);
            this.Controls.Add(this.stationNameLabel);
            this.Controls.Add(this.controllerIDTextBox);
            this.Controls.Add(this.stationNameComboBox);
            this.Name = "ElogParameterSettingForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "eLog参数设置";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 初始化站点列表（控制器返回的对象中加载站点名和控制器ID）
        /// </summary>
        private void InitializeStationList()
        {
            // Element 0 of each entry is the station name and element 1 is its controller ID. With
            // an empty list the combo box stays empty and no observer is registered.
            List<String[]> list = controller.RequestGetDisplayStations();
            stationNames = new String[list.Count];
            controllerIDs = new String[list.Count];

            for (int i = 0; i < list.Count; i++)
            {
                stationNames[i] = list[i][0];
                controllerIDs[i] = list[i][1];
            }
            if (stationNames.Length != 0)
            {
                this.stationNameComboBox.Items.AddRange(stationNames);
                // This assignment raises SelectedIndexChanged, which sets the controller's model
                // to the first station and adds this form as an observer.
                stationNameComboBox.SelectedIndex = 0;
                controllerIDTextBox.Text = controllerIDs[this.stationNameComboBox.SelectedIndex];
            }
        }

        /// <summary>
        /// Updates the Form View with the specified IData.
        /// </summary>
        /// <param name="data"></param>
        public void UpdateView(IData data)
        {
            // Invoke runs the block on the form's UI thread and blocks the calling thread until it
            // finishes, so updates raised from other threads can touch the controls.
            this.Invoke(new MethodInvoker(() => {
                if (data is DeviceInfoData)
                {
                    DeviceInfoData dr = data as DeviceInfoData;
                    dr.GetDisplayArray();
                }
                else if (data is OperationStatusData && !((OperationStatusData)data).IsRealTime)
                {
                    // Only non-real-time status data reaches here. IsError picks the failure or
                    // success text from the language bundle.
                    string key = ((OperationStatusData)data).IsError ? "OperationFailed" : "OperationSucceeded";
                    MessageBox.Show(MultiLanguageBunble.GetString(key));
                }

                // This runs for every data type that arrives, including types neither branch
                // handles.
                stationNameComboBox.Enabled = true;
            }));
        }

        private void stationNameComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex indexes controllerIDs directly, because both arrays were filled from
            // the same list in the same order.
            controllerIDTextBox.Text = controllerIDs[this.stationNameComboBox.SelectedIndex];
            // The observer is removed before SetModel and added again after it, so the new
            // registration happens once the model has switched to the selected station name.
            controller.RequestRemoveObserver(this);
            controller.SetModel(stationNameComboBox.Text);
            controller.RequestAddObserver(this);
        }

        private void readDeviceButton_Click(object sender, EventArgs e)
        {

        }

        private void updateDeviceButton_Click(object sender, EventArgs e)
        {

        }
    }
}
