/*
 * Shows a dialog for two software settings, time synchronization (on/off plus an interval of 10 or
 * 5 from the list) and the temperature unit, and edits them through the settings controller. The
 * constructor builds the controls, localizes their texts by Tag and registers the form as the
 * controller's observer. It then asks the controller to read the settings. UpdateView fills the
 * controls from a SoftwareSettingData. Each Set Up button writes one setting, asks for a fresh
 * read and shows a success message. Closing the form removes the observer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using SolarStationMonitor.Controller;
using SolarStationMonitor.Model.Data.SettingsDatas;
using SolarStationMonitor.Model.Data;

using SolarStationMonitor.MultiLanguage;

namespace SolarStationMonitor.View.Frame
{

    /// <summary>
    /// 系统配置窗口
    /// </summary>
    public class SystemConfigurationForm : Form, View.IView
    {
        protected Control[] controls;  //窗体内所有控件的数组

        private IUserAndSettingController settingController;

        #region 窗体内的控件
        private IContainer components;
        private Button tempUnitSetUpButton;
        private Button timeSyncSetUpButton;
        private ComboBox temperatureUnitComboBox;
        private ComboBox timeSynchronizeComboBox;
        private CheckBox timeSynchronizeCheckBox;
        private Label daysLabel;
        private Label temperatureUnitLabel;
        #endregion

        /// <summary>
        /// 仅需要设置控制器,不设置模型和视图
        /// </summary>
        /// <param name="settingController"></param>
        public SystemConfigurationForm(IUserAndSettingController settingController)
        {
            this.InitializeComponent();          // windows form designer控件初始化

            // This has to follow InitializeComponent, because the control fields are null until
            // the designer code creates them.
            this.RegisterControls();             // 将窗口内的所有的需要显示多语言的控件加入到数组中,方便后续统一处理
            this.SetControlText();               // 设置控件的text属性

            this.settingController = settingController;
            this.settingController.RequestAddObserver(this);   // 将这个view作为控制器的观察者之一

            this.settingController.RequestReadSoftwareSettings();
        }

        /// <summary>
        /// 将窗口内的所有的需要显示多语言的控件加入到数组controls中
        /// </summary>
        protected void RegisterControls()
        {
            // The form itself is included, so its Tag "SystemConfiguration" sets the localized
            // window title.
            this.controls = new Control[] { timeSynchronizeCheckBox,
                                            daysLabel,
                                            timeSyncSetUpButton,
                                            temperatureUnitLabel,
                                            tempUnitSetUpButton,
                                            this};
        }

        /// <summary>
        /// 设置控件的text属性
        /// </summary>
        protected void SetControlText()
        {
            foreach (Control control in this.controls)
            {
                // Every registered control needs a non-null Tag or ToString throws; the designer
                // code sets a Tag on all six.
                control.Text = MultiLanguageBunble.GetString(control.Tag.ToString());
            }
        }

        protected override void WndProc(ref Message m)         // 忽略标题栏上的双击
        {
            // The title-bar double-click message is dropped, so double-clicking cannot maximize or
            // restore the form. This matches MaximizeBox being false.
            const int WM_NCLBUTTONDBLCLK = 0xA3;

            if (m.Msg != WM_NCLBUTTONDBLCLK)
            {
                base.WndProc(ref m);
            }		
        }

        private void timeSyncSetUpButton_Click(object sender, EventArgs e)
        {

            // With the list items "10" and "5", choosing "5" sends 5 together with the checkbox
            // state.
            this.settingController.RequestSetSynchronization(Convert.ToInt32(this.timeSynchronizeComboBox.Text), this.timeSynchronizeCheckBox.Checked);
            this.settingController.RequestReadSoftwareSettings();
            MessageBox.Show(MultiLanguageBunble.GetString("SetUpSuccessfully"));
        }

        private void tempUnitSetUpButton_Click(object sender, EventArgs e)
        {
            this.settingController.RequestSetTemperatureUnit(this.temperatureUnitComboBox.Text);
            this.settingController.RequestReadSoftwareSettings();
            MessageBox.Show(MultiLanguageBunble.GetString("SetUpSuccessfully"));
        }

        #region IView成员
        public void UpdateView(IData data)
        {
            // Data of any other type becomes null here and the next line throws, so only
            // SoftwareSettingData may be passed.
            SoftwareSettingData swData = data as SoftwareSettingData;

            this.timeSynchronizeCheckBox.Checked = swData.DoSychronization;
            this.timeSynchronizeComboBox.Text = swData.SynchronizeTime.ToString();
            // Chosen by item: under Mono, setting the Text selects "℃" for "℉" too.
            this.temperatureUnitComboBox.SelectedItem = swData.TemperatureUnit;
        }
        #endregion

        private void SystemConfigurationForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This undoes the RequestAddObserver made in the constructor.
            this.settingController.RequestRemoveObserver(this);
        }

        #region windows自动生成代码
        protected override void Dispose(bool disposing)
        {
            // The designer code never assigns components, so it can be null here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        ///<summary>
        /// Windows 窗体设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        ///</summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemConfigurationForm));
            this.tempUnitSetUpButton = new System.Windows.Forms.Button();
            this.timeSyncSetUpButton = new System.Windows.Forms.Button();
            this.temperatureUnitComboBox = new System.Windows.Forms.ComboBox();
            this.timeSynchronizeComboBox = new System.Windows.Forms.ComboBox();
            this.timeSynchronizeCheckBox = new System.Windows.Forms.CheckBox();
            this.daysLabel = new System.Windows.Forms.Label();
            this.temperatureUnitLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tempUnitSetUpButton
            // 
            this.tempUnitSetUpButton.Location = new System.Drawing.Point(258, 112);
            this.tempUnitSetUpButton.Name = "tempUnitSetUpButton";
            this.tempUnitSetUpButton.Size = new System.Drawing.Size(57, 21);
            this.tempUnitSetUpButton.TabIndex = 14;
            this.tempUnitSetUpButton.Tag = "SetUp";
            this.tempUnitSetUpButton.Text = "Set Up";
            this.tempUnitSetUpButton.UseVisualStyleBackColor = true;
            this.tempUnitSetUpButton.Click += new System.EventHandler(this.tempUnitSetUpButton_Click);
            // 
            // timeSyncSetUpButton
            // 
            this.timeSyncSetUpButton.Location = new System.Drawing.Point(258, 57);
            this.timeSyncSetUpButton.Name = "timeSyncSetUpButton";
            this.timeSyncSetUpButton.Size = new System.Drawing.Size(57, 21);
            this.timeSyncSetUpButton.TabIndex = 13;
            this.timeSyncSetUpButton.Tag = "SetUp";
            this.timeSyncSetUpButton.Text = "Set Up";
            this.timeSyncSetUpButton.UseVisualStyleBackColor = true;
            this.timeSyncSetUpButton.Click += new System.EventHandler(this.timeSyncSetUpButton_Click);
            // 
            // temperatureUnitComboBox
            // 
            this.temperatureUnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.temperatureUnitComboBox.FormattingEnabled = true;
            this.temperatureUnitComboBox.Items.AddRange(new object[] {
            "℃",
            "℉"});
            this.temperatureUnitComboBox.Location = new System.Drawing.Point(148, 113);
            this.temperatureUnitComboBox.Name = "temperatureUnitComboBox";
            this.temperatureUnitComboBox.Size = new System.Drawing.Size(55, 20);
            this.temperatureUnitComboBox.TabIndex = 11;
            this.temperatureUnitComboBox.Text = "℃";
            // 
            // timeSynchronizeComboBox
            // 
            this.timeSynchronizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.timeSynchronizeComboBox.FormattingEnabled = true;
            this.timeSynchronizeComboBox.Items.AddRange(new object[] {
            "10",
            "5"});
            this.timeSynchronizeComboBox.Location = new System.Drawing.Point(148, 58);
            this.timeSynchronizeComboBox.Name = "timeSynchronizeComboBox";
            this.timeSynchronizeComboBox.Size = new System.Drawing.Size(55, 20);
            this.timeSynchronizeComboBox.TabIndex = 10;
            // 
            // timeSynchronizeCheckBox
            // 
            this.timeSynchronizeCheckBox.AutoSize = true;
            this.timeSynchronizeCheckBox.Location = new System.Drawing.Point(16, 60);
            this.timeSynchronizeCheckBox.Name = "timeSynchronizeCheckBox";
            this.timeSynchronizeCheckBox.Size = new System.Drawing.Size(126, 16);
            this.timeSynchronizeCheckBox.TabIndex = 9;
            this.timeSynchronizeCheckBox.Tag = "TimeSynchronize";
            this.timeSynchronizeCheckBox.Text = "Time Synchronize ";
            this.timeSynchronizeCheckBox.UseVisualStyleBackColor = true;
            // 
            // daysLabel
            // 
            this.daysLabel.AutoSize = true;
            this.daysLabel.Location = new System.Drawing.Point(209, 61);
            this.daysLabel.Name = "daysLabel";
            this.daysLabel.Size = new System.Drawing.Size(29, 12);
            this.daysLabel.TabIndex = 15;
            this.daysLabel.Tag = "days";
            this.daysLabel.Text = "days";
            // 
            // temperatureUnitLabel
            // 
            this.temperatureUnitLabel.AutoSize = true;
            this.temperatureUnitLabel.Location = new System.Drawing.Point(32, 116);
            this.temperatureUnitLabel.Name = "temperatureUnitLabel";
            this.temperatureUnitLabel.Size = new System.Drawing.Size(101, 12);
            this.temperatureUnitLabel.TabIndex = 16;
            this.temperatureUnitLabel.Tag = "TemperatureUnit";
            this.temperatureUnitLabel.Text = "Temperature Unit";
            // 
            // SystemConfigurationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(338, 218);
            this.Controls.Add(this.temperatureUnitLabel);
            this.Controls.Add(this.daysLabel);
            this.Controls.Add(this.tempUnitSetUpButton);
            this.Controls.Add(this.timeSyncSetUpButton);
            this.Controls.Add(this.temperatureUnitComboBox);
            this.Controls.Add(this.timeSynchronizeComboBox);
            this.Controls.Add(this.timeSynchronizeCheckBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SystemConfigurationForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "SystemConfiguration";
            this.Text = "SystemConfigurationForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SystemConfigurationForm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }

}
