namespace SolarStationMonitor.View.UserControls
{
    partial class MenuBarControl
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MenuBarControl));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.systemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logOffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userSwitchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changePasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.addStationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chineseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.printSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stationExplorerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.messagesWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.communicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cOMCongurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parameterPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceParameterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.realTimeClockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceParameterSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceIDSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceCOMSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.controlParameterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.controlParameterToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.controlParameterLiBatteryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.controlParameterLiBatteryToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.loadConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generalLoadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ledLoadConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lEDLoadConfigToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lEDLoadConfigIRDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lEDLoadConfig24GToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceInformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.factoryOperationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.monitoringMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.realTimeMonitoringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.globalMonitoringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataDownLoadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataQueryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.maintenanceKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataImportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.maintenanceRecordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logDataDownloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.systemToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.communicationToolStripMenuItem,
            this.parameterPToolStripMenuItem,
            this.monitoringMToolStripMenuItem,
            this.dataDToolStripMenuItem,
            this.maintenanceKToolStripMenuItem,
            this.helpHToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(786, 26);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // systemToolStripMenuItem
            // 
            this.systemToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.systemToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.logOffToolStripMenuItem,
            this.userSwitchToolStripMenuItem,
            this.changePasswordToolStripMenuItem,
            this.toolStripSeparator1,
            this.addStationToolStripMenuItem,
            this.toolStripSeparator2,
            this.languageToolStripMenuItem,
            this.toolStripSeparator3,
            this.printSetupToolStripMenuItem,
            this.printPreviewToolStripMenuItem,
            this.toolStripSeparator4,
            this.exitToolStripMenuItem});
            this.systemToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.systemToolStripMenuItem.Name = "systemToolStripMenuItem";
            this.systemToolStripMenuItem.Size = new System.Drawing.Size(75, 22);
            this.systemToolStripMenuItem.Tag = "SystemShortCut";
            this.systemToolStripMenuItem.Text = "System(&F)";
            // 
            // logOffToolStripMenuItem
            // 
            this.logOffToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.logOffToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("logOffToolStripMenuItem.Image")));
            this.logOffToolStripMenuItem.Name = "logOffToolStripMenuItem";
            this.logOffToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.logOffToolStripMenuItem.Tag = "LogOff";
            this.logOffToolStripMenuItem.Text = "Log Off";
            this.logOffToolStripMenuItem.Visible = false;
            this.logOffToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // userSwitchToolStripMenuItem
            // 
            this.userSwitchToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("userSwitchToolStripMenuItem.Image")));
            this.userSwitchToolStripMenuItem.Name = "userSwitchToolStripMenuItem";
            this.userSwitchToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.userSwitchToolStripMenuItem.Tag = "UserSwitch";
            this.userSwitchToolStripMenuItem.Text = "User Switch";
            this.userSwitchToolStripMenuItem.Visible = false;
            this.userSwitchToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // changePasswordToolStripMenuItem
            // 
            this.changePasswordToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("changePasswordToolStripMenuItem.Image")));
            this.changePasswordToolStripMenuItem.Name = "changePasswordToolStripMenuItem";
            this.changePasswordToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.changePasswordToolStripMenuItem.Tag = "ChangePassword";
            this.changePasswordToolStripMenuItem.Text = "Change Password";
            this.changePasswordToolStripMenuItem.Visible = false;
            this.changePasswordToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // addStationToolStripMenuItem
            // 
            this.addStationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("addStationToolStripMenuItem.Image")));
            this.addStationToolStripMenuItem.Name = "addStationToolStripMenuItem";
            this.addStationToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.addStationToolStripMenuItem.Tag = "AddStation";
            this.addStationToolStripMenuItem.Text = "Add Station";
            this.addStationToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chineseToolStripMenuItem,
            this.englishToolStripMenuItem});
            this.languageToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("languageToolStripMenuItem.Image")));
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.languageToolStripMenuItem.Tag = "Language";
            this.languageToolStripMenuItem.Text = "Language";
            // 
            // chineseToolStripMenuItem
            // 
            this.chineseToolStripMenuItem.Checked = true;
            this.chineseToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chineseToolStripMenuItem.Name = "chineseToolStripMenuItem";
            this.chineseToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.chineseToolStripMenuItem.Tag = "Chinese";
            this.chineseToolStripMenuItem.Text = "中文";
            this.chineseToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.englishToolStripMenuItem.Tag = "English";
            this.englishToolStripMenuItem.Text = "English";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(177, 6);
            // 
            // printSetupToolStripMenuItem
            // 
            this.printSetupToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("printSetupToolStripMenuItem.Image")));
            this.printSetupToolStripMenuItem.Name = "printSetupToolStripMenuItem";
            this.printSetupToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.printSetupToolStripMenuItem.Tag = "PrintSetup";
            this.printSetupToolStripMenuItem.Text = "Print Setup";
            this.printSetupToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // printPreviewToolStripMenuItem
            // 
            this.printPreviewToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("printPreviewToolStripMenuItem.Image")));
            this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
            this.printPreviewToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.printPreviewToolStripMenuItem.Tag = "PrintPreviewShortCut";
            this.printPreviewToolStripMenuItem.Text = "Print Preview(&V)";
            this.printPreviewToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(177, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.exitToolStripMenuItem.Tag = "ExitShortCut";
            this.exitToolStripMenuItem.Text = "Exit(&X)";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBarToolStripMenuItem,
            this.stationExplorerToolStripMenuItem,
            this.messagesWindowToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(63, 22);
            this.viewToolStripMenuItem.Tag = "ViewShortCut";
            this.viewToolStripMenuItem.Text = "View(&V)";
            // 
            // toolBarToolStripMenuItem
            // 
            this.toolBarToolStripMenuItem.Checked = true;
            this.toolBarToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolBarToolStripMenuItem.Name = "toolBarToolStripMenuItem";
            this.toolBarToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.toolBarToolStripMenuItem.Tag = "ToolBarShortCut";
            this.toolBarToolStripMenuItem.Text = "Tool Bar(&T)";
            this.toolBarToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // stationExplorerToolStripMenuItem
            // 
            this.stationExplorerToolStripMenuItem.Checked = true;
            this.stationExplorerToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.stationExplorerToolStripMenuItem.Name = "stationExplorerToolStripMenuItem";
            this.stationExplorerToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.stationExplorerToolStripMenuItem.Tag = "StationExplorer";
            this.stationExplorerToolStripMenuItem.Text = "Station Explorer";
            this.stationExplorerToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // messagesWindowToolStripMenuItem
            // 
            this.messagesWindowToolStripMenuItem.Checked = true;
            this.messagesWindowToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.messagesWindowToolStripMenuItem.Name = "messagesWindowToolStripMenuItem";
            this.messagesWindowToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.messagesWindowToolStripMenuItem.Tag = "MessagesWindow";
            this.messagesWindowToolStripMenuItem.Text = "Messages Window";
            this.messagesWindowToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // communicationToolStripMenuItem
            // 
            this.communicationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cOMCongurationToolStripMenuItem});
            this.communicationToolStripMenuItem.Name = "communicationToolStripMenuItem";
            this.communicationToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.communicationToolStripMenuItem.Tag = "CommunicationShortCut";
            this.communicationToolStripMenuItem.Text = "Communication(&C)";
            // 
            // cOMCongurationToolStripMenuItem
            // 
            this.cOMCongurationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cOMCongurationToolStripMenuItem.Image")));
            this.cOMCongurationToolStripMenuItem.Name = "cOMCongurationToolStripMenuItem";
            this.cOMCongurationToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.cOMCongurationToolStripMenuItem.Tag = "COMConfiguration";
            this.cOMCongurationToolStripMenuItem.Text = "COM Configuration";
            this.cOMCongurationToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // parameterPToolStripMenuItem
            // 
            this.parameterPToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deviceParameterToolStripMenuItem,
            this.controlParameterToolStripMenuItem,
            this.loadConfigurationToolStripMenuItem,
            this.systemConfigurationToolStripMenuItem,
            this.deviceInformationToolStripMenuItem,
            this.factoryOperationToolStripMenuItem});
            this.parameterPToolStripMenuItem.Name = "parameterPToolStripMenuItem";
            this.parameterPToolStripMenuItem.Size = new System.Drawing.Size(95, 22);
            this.parameterPToolStripMenuItem.Tag = "ParameterShortCut";
            this.parameterPToolStripMenuItem.Text = "Parameter(&P)";
            // 
            // deviceParameterToolStripMenuItem
            // 
            this.deviceParameterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.realTimeClockToolStripMenuItem,
            this.deviceParameterSettingToolStripMenuItem,
            this.deviceIDSettingToolStripMenuItem,
            this.deviceCOMSettingToolStripMenuItem});
            this.deviceParameterToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("deviceParameterToolStripMenuItem.Image")));
            this.deviceParameterToolStripMenuItem.Name = "deviceParameterToolStripMenuItem";
            this.deviceParameterToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.deviceParameterToolStripMenuItem.Tag = "DeviceParameter";
            this.deviceParameterToolStripMenuItem.Text = "Device Parameter";
            // 
            // realTimeClockToolStripMenuItem
            // 
            this.realTimeClockToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("realTimeClockToolStripMenuItem.Image")));
            this.realTimeClockToolStripMenuItem.Name = "realTimeClockToolStripMenuItem";
            this.realTimeClockToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.realTimeClockToolStripMenuItem.Tag = "RealTimeClock";
            this.realTimeClockToolStripMenuItem.Text = "Real Time Clock";
            this.realTimeClockToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // deviceParameterSettingToolStripMenuItem
            // 
            this.deviceParameterSettingToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("deviceParameterSettingToolStripMenuItem.Image")));
            this.deviceParameterSettingToolStripMenuItem.Name = "deviceParameterSettingToolStripMenuItem";
            this.deviceParameterSettingToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.deviceParameterSettingToolStripMenuItem.Tag = "DeviceParameterSetting";
            this.deviceParameterSettingToolStripMenuItem.Text = "Device Parameter Setting";
            this.deviceParameterSettingToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // deviceIDSettingToolStripMenuItem
            // 
            this.deviceIDSettingToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("deviceIDSettingToolStripMenuItem.Image")));
            this.deviceIDSettingToolStripMenuItem.Name = "deviceIDSettingToolStripMenuItem";
            this.deviceIDSettingToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.deviceIDSettingToolStripMenuItem.Tag = "DeviceIDSetting";
            this.deviceIDSettingToolStripMenuItem.Text = "Device ID Setting";
            this.deviceIDSettingToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // deviceCOMSettingToolStripMenuItem
            // 
            this.deviceCOMSettingToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("deviceCOMSettingToolStripMenuItem.Image")));
            this.deviceCOMSettingToolStripMenuItem.Name = "deviceCOMSettingToolStripMenuItem";
            this.deviceCOMSettingToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.deviceCOMSettingToolStripMenuItem.Tag = "DeviceCOMSetting";
            this.deviceCOMSettingToolStripMenuItem.Text = "Device COM Setting";
            this.deviceCOMSettingToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // controlParameterToolStripMenuItem
            // 
            this.controlParameterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.controlParameterToolStripMenuItem1,
            this.controlParameterLiBatteryToolStripMenuItem,
            this.controlParameterLiBatteryToolStripMenuItem1});
            this.controlParameterToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("controlParameterToolStripMenuItem.Image")));
            this.controlParameterToolStripMenuItem.Name = "controlParameterToolStripMenuItem";
            this.controlParameterToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.controlParameterToolStripMenuItem.Tag = "ControlParameter2";
            this.controlParameterToolStripMenuItem.Text = "Control Parameter";
            this.controlParameterToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // controlParameterToolStripMenuItem1
            // 
            this.controlParameterToolStripMenuItem1.Name = "controlParameterToolStripMenuItem1";
            this.controlParameterToolStripMenuItem1.Size = new System.Drawing.Size(241, 22);
            this.controlParameterToolStripMenuItem1.Tag = "ControlParameter1";
            this.controlParameterToolStripMenuItem1.Text = "Control Parameter";
            this.controlParameterToolStripMenuItem1.Click += new System.EventHandler(this.ClickEvent);
            // 
            // controlParameterLiBatteryToolStripMenuItem
            // 
            this.controlParameterLiBatteryToolStripMenuItem.Name = "controlParameterLiBatteryToolStripMenuItem";
            this.controlParameterLiBatteryToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
            this.controlParameterLiBatteryToolStripMenuItem.Tag = "ControlParameter";
            this.controlParameterLiBatteryToolStripMenuItem.Text = "Control Parameter(LiBattery)";
            this.controlParameterLiBatteryToolStripMenuItem.Visible = false;
            this.controlParameterLiBatteryToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // controlParameterLiBatteryToolStripMenuItem1
            // 
            this.controlParameterLiBatteryToolStripMenuItem1.Name = "controlParameterLiBatteryToolStripMenuItem1";
            this.controlParameterLiBatteryToolStripMenuItem1.Size = new System.Drawing.Size(241, 22);
            this.controlParameterLiBatteryToolStripMenuItem1.Tag = "ControlParameter3";
            this.controlParameterLiBatteryToolStripMenuItem1.Text = "Control Parameter(IRD)";
            this.controlParameterLiBatteryToolStripMenuItem1.Click += new System.EventHandler(this.ClickEvent);
            // 
            // loadConfigurationToolStripMenuItem
            // 
            this.loadConfigurationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.generalLoadToolStripMenuItem,
            this.ledLoadConfigToolStripMenuItem,
            this.lEDLoadConfigToolStripMenuItem1,
            this.lEDLoadConfigIRDToolStripMenuItem,
            this.lEDLoadConfig24GToolStripMenuItem});
            this.loadConfigurationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("loadConfigurationToolStripMenuItem.Image")));
            this.loadConfigurationToolStripMenuItem.Name = "loadConfigurationToolStripMenuItem";
            this.loadConfigurationToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.loadConfigurationToolStripMenuItem.Tag = "LoadConfiguration";
            this.loadConfigurationToolStripMenuItem.Text = "Load Configuration";
            this.loadConfigurationToolStripMenuItem.Visible = false;
            // 
            // generalLoadToolStripMenuItem
            // 
            this.generalLoadToolStripMenuItem.Name = "generalLoadToolStripMenuItem";
            this.generalLoadToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.generalLoadToolStripMenuItem.Tag = "GeneralLoadConfiguration";
            this.generalLoadToolStripMenuItem.Text = "General Load Config";
            this.generalLoadToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // ledLoadConfigToolStripMenuItem
            // 
            this.ledLoadConfigToolStripMenuItem.Name = "ledLoadConfigToolStripMenuItem";
            this.ledLoadConfigToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.ledLoadConfigToolStripMenuItem.Tag = "LEDLoadConfig";
            this.ledLoadConfigToolStripMenuItem.Text = "LED Load Config";
            this.ledLoadConfigToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // lEDLoadConfigToolStripMenuItem1
            // 
            this.lEDLoadConfigToolStripMenuItem1.Name = "lEDLoadConfigToolStripMenuItem1";
            this.lEDLoadConfigToolStripMenuItem1.Size = new System.Drawing.Size(218, 22);
            this.lEDLoadConfigToolStripMenuItem1.Tag = "LEDLoadConfig2";
            this.lEDLoadConfigToolStripMenuItem1.Text = "LED Load Config(6timer)";
            this.lEDLoadConfigToolStripMenuItem1.Click += new System.EventHandler(this.ClickEvent);
            // 
            // lEDLoadConfigIRDToolStripMenuItem
            // 
            this.lEDLoadConfigIRDToolStripMenuItem.Name = "lEDLoadConfigIRDToolStripMenuItem";
            this.lEDLoadConfigIRDToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.lEDLoadConfigIRDToolStripMenuItem.Tag = "LEDLoadConfig3";
            this.lEDLoadConfigIRDToolStripMenuItem.Text = "LED Load Config(IRD)";
            this.lEDLoadConfigIRDToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // lEDLoadConfig24GToolStripMenuItem
            // 
            this.lEDLoadConfig24GToolStripMenuItem.Name = "lEDLoadConfig24GToolStripMenuItem";
            this.lEDLoadConfig24GToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.lEDLoadConfig24GToolStripMenuItem.Tag = "LEDLoadConfig4";
            this.lEDLoadConfig24GToolStripMenuItem.Text = "LED Load Config(2.4G)";
            this.lEDLoadConfig24GToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // systemConfigurationToolStripMenuItem
            // 
            this.systemConfigurationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("systemConfigurationToolStripMenuItem.Image")));
            this.systemConfigurationToolStripMenuItem.Name = "systemConfigurationToolStripMenuItem";
            this.systemConfigurationToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.systemConfigurationToolStripMenuItem.Tag = "SystemConfiguration";
            this.systemConfigurationToolStripMenuItem.Text = "System Configuration";
            this.systemConfigurationToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // deviceInformationToolStripMenuItem
            // 
            this.deviceInformationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("deviceInformationToolStripMenuItem.Image")));
            this.deviceInformationToolStripMenuItem.Name = "deviceInformationToolStripMenuItem";
            this.deviceInformationToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.deviceInformationToolStripMenuItem.Tag = "DeviceInformation";
            this.deviceInformationToolStripMenuItem.Text = "Device Information";
            this.deviceInformationToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // factoryOperationToolStripMenuItem
            // 
            this.factoryOperationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("factoryOperationToolStripMenuItem.Image")));
            this.factoryOperationToolStripMenuItem.Name = "factoryOperationToolStripMenuItem";
            this.factoryOperationToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.factoryOperationToolStripMenuItem.Tag = "FactoryOperation";
            this.factoryOperationToolStripMenuItem.Text = "Factory Operation";
            this.factoryOperationToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // monitoringMToolStripMenuItem
            // 
            this.monitoringMToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.realTimeMonitoringToolStripMenuItem,
            this.globalMonitoringToolStripMenuItem});
            this.monitoringMToolStripMenuItem.Name = "monitoringMToolStripMenuItem";
            this.monitoringMToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.monitoringMToolStripMenuItem.Tag = "MonitoringShortCut";
            this.monitoringMToolStripMenuItem.Text = "Monitoring(&M)";
            // 
            // realTimeMonitoringToolStripMenuItem
            // 
            this.realTimeMonitoringToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("realTimeMonitoringToolStripMenuItem.Image")));
            this.realTimeMonitoringToolStripMenuItem.Name = "realTimeMonitoringToolStripMenuItem";
            this.realTimeMonitoringToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.realTimeMonitoringToolStripMenuItem.Tag = "RealTimeMonitoring";
            this.realTimeMonitoringToolStripMenuItem.Text = "Real Time Monitoring";
            this.realTimeMonitoringToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // globalMonitoringToolStripMenuItem
            // 
            this.globalMonitoringToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("globalMonitoringToolStripMenuItem.Image")));
            this.globalMonitoringToolStripMenuItem.Name = "globalMonitoringToolStripMenuItem";
            this.globalMonitoringToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.globalMonitoringToolStripMenuItem.Tag = "GlobalMonitoring";
            this.globalMonitoringToolStripMenuItem.Text = "Global Monitoring";
            this.globalMonitoringToolStripMenuItem.Visible = false;
            this.globalMonitoringToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // dataDToolStripMenuItem
            // 
            this.dataDToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dataDownLoadToolStripMenuItem,
            this.dataQueryToolStripMenuItem});
            this.dataDToolStripMenuItem.Name = "dataDToolStripMenuItem";
            this.dataDToolStripMenuItem.Size = new System.Drawing.Size(65, 22);
            this.dataDToolStripMenuItem.Tag = "Data";
            this.dataDToolStripMenuItem.Text = "Data(&Q)";
            this.dataDToolStripMenuItem.Visible = false;
            // 
            // dataDownLoadToolStripMenuItem
            // 
            this.dataDownLoadToolStripMenuItem.Name = "dataDownLoadToolStripMenuItem";
            this.dataDownLoadToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.dataDownLoadToolStripMenuItem.Tag = "eLogDataDownload";
            this.dataDownLoadToolStripMenuItem.Text = "Data DownLoad";
            this.dataDownLoadToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // dataQueryToolStripMenuItem
            // 
            this.dataQueryToolStripMenuItem.Name = "dataQueryToolStripMenuItem";
            this.dataQueryToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.dataQueryToolStripMenuItem.Tag = "LogDataQuery";
            this.dataQueryToolStripMenuItem.Text = "Data Query";
            this.dataQueryToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // maintenanceKToolStripMenuItem
            // 
            this.maintenanceKToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dataExportToolStripMenuItem,
            this.dataImportToolStripMenuItem,
            this.maintenanceRecordToolStripMenuItem,
            this.logDataDownloadToolStripMenuItem});
            this.maintenanceKToolStripMenuItem.Name = "maintenanceKToolStripMenuItem";
            this.maintenanceKToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.maintenanceKToolStripMenuItem.Tag = "MaintenanceShortCut";
            this.maintenanceKToolStripMenuItem.Text = "Maintenance(&K)";
            // 
            // dataExportToolStripMenuItem
            // 
            this.dataExportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("dataExportToolStripMenuItem.Image")));
            this.dataExportToolStripMenuItem.Name = "dataExportToolStripMenuItem";
            this.dataExportToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.dataExportToolStripMenuItem.Tag = "ExportData";
            this.dataExportToolStripMenuItem.Text = "Export Data";
            this.dataExportToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // dataImportToolStripMenuItem
            // 
            this.dataImportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("dataImportToolStripMenuItem.Image")));
            this.dataImportToolStripMenuItem.Name = "dataImportToolStripMenuItem";
            this.dataImportToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.dataImportToolStripMenuItem.Tag = "ImportData";
            this.dataImportToolStripMenuItem.Text = "Import Data";
            this.dataImportToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // maintenanceRecordToolStripMenuItem
            // 
            this.maintenanceRecordToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("maintenanceRecordToolStripMenuItem.Image")));
            this.maintenanceRecordToolStripMenuItem.Name = "maintenanceRecordToolStripMenuItem";
            this.maintenanceRecordToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.maintenanceRecordToolStripMenuItem.Tag = "MaintenanceRecord";
            this.maintenanceRecordToolStripMenuItem.Text = "Maintenance Record";
            this.maintenanceRecordToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // logDataDownloadToolStripMenuItem
            // 
            this.logDataDownloadToolStripMenuItem.Image = global::SolarStationMonitor.Properties.Resources.logRecord_Image;
            this.logDataDownloadToolStripMenuItem.Name = "logDataDownloadToolStripMenuItem";
            this.logDataDownloadToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.logDataDownloadToolStripMenuItem.Tag = "LogDataDownload";
            this.logDataDownloadToolStripMenuItem.Text = "LogData Download";
            this.logDataDownloadToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // helpHToolStripMenuItem
            // 
            this.helpHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.helpHToolStripMenuItem.Name = "helpHToolStripMenuItem";
            this.helpHToolStripMenuItem.Size = new System.Drawing.Size(64, 22);
            this.helpHToolStripMenuItem.Tag = "HelpShortCut";
            this.helpHToolStripMenuItem.Text = "Help(&H)";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutToolStripMenuItem.Image")));
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.aboutToolStripMenuItem.Tag = "About";
            this.aboutToolStripMenuItem.Text = "About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.ClickEvent);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.helpToolStripMenuItem.Tag = "Help";
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Visible = false;
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // MenuBarControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.menuStrip1);
            this.Name = "MenuBarControl";
            this.Size = new System.Drawing.Size(786, 26);
            this.Load += new System.EventHandler(this.MenuBarControl_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem systemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logOffToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userSwitchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changePasswordToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem addStationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chineseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem printSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stationExplorerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem messagesWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem communicationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cOMCongurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parameterPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deviceParameterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem realTimeClockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deviceParameterSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deviceIDSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem controlParameterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem systemConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deviceInformationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem factoryOperationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem monitoringMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem realTimeMonitoringToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem globalMonitoringToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem maintenanceKToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataExportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataImportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem maintenanceRecordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generalLoadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ledLoadConfigToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logDataDownloadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deviceCOMSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lEDLoadConfigToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem dataDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataDownLoadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataQueryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem controlParameterToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem controlParameterLiBatteryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lEDLoadConfigIRDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem controlParameterLiBatteryToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem lEDLoadConfig24GToolStripMenuItem;
    }
}
