using System.Collections.Generic;
using System.Windows.Forms;
using SolarStationMonitor.Controller;
using SolarStationMonitor.Model.Action;
using SolarStationMonitor.MultiLanguage;
using SolarStationMonitor.View.Frame;
using SolarStationMonitor.View.UserControls;

namespace SolarStationMonitor.View.Mediator
{
    /// <summary>
    /// Dispatcher behind every menu Tag and the station tree's commands: opens the screen a tag
    /// names, or passes the menu item to the colleagues (the menu bar and the main window).
    /// </summary>
    internal class FormCallMediator : IMediator
    {
        private readonly ControllerManager manager;
        private readonly OperationMediator operationMediator;
        private readonly List<IColleague> colleagues = new List<IColleague>();

        public FormCallMediator(ControllerManager manager, OperationMediator operationMediator)
        {
            this.manager = manager;
            this.operationMediator = operationMediator;
        }

        private MenuBarControl MenuBar
        {
            get
            {
                foreach (IColleague colleague in colleagues)
                {
                    if (colleague is MenuBarControl)
                        return colleague as MenuBarControl;
                }
                return null;
            }
        }

        public void ColleagueChanged(string operationKey)
        {
            IUserAndSettingController userController = manager.UserAndSettingsController;
            switch (operationKey)
            {
                case "ToolBarShortCut":
                    UpdateColleagues(MenuBar.ToolBarItem);
                    break;
                case "StationExplorer":
                    UpdateColleagues(MenuBar.StationExplorerItem);
                    break;
                case "MessagesWindow":
                    UpdateColleagues(MenuBar.MessagesWindowItem);
                    break;
                case "ExitShortCut":
                    UpdateColleagues(operationKey);
                    break;
                case "UserSwitch":
                    using (LogInForm form = new LogInForm(userController))
                        form.ShowDialog();
                    break;
                case "LogOff":
                    userController.RequestLogOff();
                    break;
                case "ChangePassword":
                    using (ChangePasswordForm form = new ChangePasswordForm(userController))
                        form.ShowDialog();
                    break;
                case "Chinese":
                case "English":
                    userController.RequestChangeLanguage(operationKey);
                    // The language setter does not notify: the read sends the settings to the
                    // observers.
                    userController.RequestReadSoftwareSettings();
                    break;
                case "SystemConfiguration":
                    ShowDialog(new SystemConfigurationForm(userController));
                    break;
                case "COMConfiguration":
                    ShowDialog(new SerialPortSettingForm());
                    break;
                case "AddStation":
                    ShowDialog(new StationInformationForm(manager.SqlAndManagerController));
                    break;
                case "ViewStation":
                    ShowDialog(new StationInformationForm(manager.SqlAndManagerController, manager.SqlAndManagerController.SelectedStation));
                    break;
                case "AlterStation":
                    ShowDialog(new StationInformationForm(manager.SqlAndManagerController, manager.SqlAndManagerController.SelectedStation, true));
                    break;
                case "MaintenanceRecord":
                    ShowDialog(new MaintenanceRecordForm(manager.SqlAndManagerController));
                    break;
                case "ExportData":
                    AccessDatabaseManager.Backup(AccessDatabaseManager.GetFilePath<SaveFileDialog>());
                    break;
                case "ImportData":
                    if (AccessDatabaseManager.RecoverAccess(AccessDatabaseManager.GetFilePath<OpenFileDialog>()))
                        ReloadManagers();
                    break;
                case "RealTimeClock":
                    ShowDialog(new RealTimeClockForm(manager.ModbusController, operationMediator));
                    break;
                case "DeviceIDSetting":
                    // This screen tests the port itself, so monitoring pauses around it.
                    bool pause = operationMediator.OnProcess;
                    if (pause)
                        operationMediator.ColleagueChanged("Pause");
                    ShowDialog(new DeviceIDSettingForm(manager.ModbusController));
                    if (pause)
                        operationMediator.ColleagueChanged("StartFromPause");
                    break;
                case "DeviceCOMSetting":
                    ShowDialog(new DeviceComParameterForm(manager.ModbusController, operationMediator));
                    break;
                case "DeviceParameterSetting":
                    ShowDialog(new DeviceParameterSettingForm(manager.ModbusController, operationMediator));
                    break;
                case "GeneralLoadConfiguration":
                    ShowDialog(new LoadConfigurationForm(manager.ModbusController, operationMediator));
                    break;
                case "LEDLoadConfig":
                    ShowDialog(new LedLoadConfigurationForm(manager.ModbusController, operationMediator));
                    break;
                case "LEDLoadConfig2":
                    ShowDialog(new LedLoadConfigurationForm2(manager.ModbusController, operationMediator));
                    break;
                case "LEDLoadConfig3":
                    ShowDialog(new LEDConfigurationForm3(manager.ModbusController, operationMediator));
                    break;
                case "LEDLoadConfig4":
                    ShowDialog(new LEDConfigurationForm4(manager.ModbusController, operationMediator));
                    break;
                case "ControlParameter":
                case "ControlParameter1":
                case "ControlParameter2":
                case "ControlParameter3":
                    ShowDialog(new ControlParameterForm(manager.ModbusController, operationMediator, operationKey));
                    break;
                case "DeviceInformation":
                    ShowDialog(new DeviceInformationForm(manager.ModbusController, operationMediator));
                    break;
                case "FactoryOperation":
                    ShowDialog(new FactoryOperationForm(manager.ModbusController, operationMediator));
                    break;
                case "PrintSetup":
                    using (Frame.Print.formPageSetting form = new Frame.Print.formPageSetting(PrintMaster.PageSettings, PrintMaster.HeaderFooter, PrintMaster))
                        form.ShowDialog();
                    break;
                case "PrintPreviewShortCut":
                    PrintMaster.ShowPrintPreview();
                    break;
                case "About":
                    MessageBox.Show(Application.ProductName + " " + Application.ProductVersion, MultiLanguageBunble.GetString("About"));
                    break;
                default:
                    UpdateColleagues(operationKey);
                    break;
            }
        }

        private static void ShowDialog(Form form)
        {
            using (form)
                form.ShowDialog();
        }

        /// <summary>
        /// After the database file is replaced, the ports and stations are read again; then a
        /// station notice naming no station makes the tree and the monitoring views re-read them.
        /// </summary>
        private static void ReloadManagers()
        {
            Model.GlobalManager.SerialPortManager.Default.Initialize();
            Model.GlobalManager.StationInfoManager.Default.Initialize();
            Model.GlobalManager.StationDataManager.Default.Initialize();
            Model.GlobalManager.StationInfoManager.Default.Data.Initialize<string>(null);
            Model.GlobalManager.StationInfoManager.Default.Data.NotifyObserver();
        }

        /// <summary>
        /// Prints the monitoring area (set by the main window, which holds the curves and the list).
        /// </summary>
        public Frame.Print.PrintMaster PrintMaster { get; set; }

        /// <summary>
        /// Opens a window with a copy of the curves of a station.
        /// </summary>
        public void CallRealTimeCurveForm(string stationName, RealTimeChartControl control)
        {
            RealTimeChartControl copy = new RealTimeChartControl(control);
            copy.StationName = stationName;
            copy.Dock = DockStyle.Fill;
            Form form = new Form();
            form.Text = stationName;
            form.Size = new System.Drawing.Size(800, 500);
            form.Controls.Add(copy);
            form.Show();
        }

        public void AddColleague(IColleague colleague)
        {
            if (!colleagues.Contains(colleague))
                colleagues.Add(colleague);
        }

        public void RemoveColleague(IColleague colleague)
        {
            colleagues.Remove(colleague);
        }

        public void UpdateColleagues(object item)
        {
            foreach (IColleague colleague in colleagues.ToArray())
                colleague.UpadateColleague(item);
        }
    }
}
