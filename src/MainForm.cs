/*
 * Builds the main window and creates the one ControllerManager that every panel, control and
 * mediator is given, so they all share the same controllers. Toolbar and menu actions go to
 * FormCallMediator for window commands and to OperationMediator for starting, pausing and stopping
 * monitoring, and both mediators call back into UpadateColleague. The constructor's order matters:
 * global managers load before the station tree, a first settings read sets the language before
 * translated controls are built, and docked controls are added fill area first. User and settings
 * data arrive through UpdateView, and language changes through ChangeLanguage.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using SolarStationMonitor.Controller;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.Model.Data.SettingsDatas;
using SolarStationMonitor.Model.GlobalManager;
using SolarStationMonitor.MultiLanguage;
using SolarStationMonitor.View;
using SolarStationMonitor.View.Frame.Print;
using SolarStationMonitor.View.Mediator;
using SolarStationMonitor.View.UserControls;

namespace SolarStationMonitor
{
    /// <summary>
    /// The main window: menu bar, toolbar, station explorer on the left, messages at the bottom and
    /// the monitoring area in the middle. It follows the user and the software settings.
    /// </summary>
    public class MainForm : Form, IView, IColleague, IMultiLanguage
    {
        /// <summary>
        /// Passed to every control and mediator, so they all work through the same controller
        /// instances.
        /// </summary>
        private readonly ControllerManager manager;
        private readonly OperationMediator operationMediator;
        private readonly FormCallMediator formCallMediator;
        private readonly MenuBarControl menuBar;
        private readonly ToolStrip toolBar = new ToolStrip();
        private readonly ToolStripButton logInButton = new ToolStripButton();
        private readonly ToolStripButton logOffButton = new ToolStripButton();
        private readonly ToolStripButton startButton = new ToolStripButton();
        private readonly ToolStripButton pauseButton = new ToolStripButton();
        private readonly ToolStripButton stopButton = new ToolStripButton();
        private readonly Panel stationExplorerPanel = new Panel();
        private readonly Splitter stationExplorerSplitter = new Splitter();
        private readonly Panel messagesPanel = new Panel();
        private readonly Splitter messagesSplitter = new Splitter();
        private readonly MyPanel monitoringPanel = new MyPanel();
        /// <summary>
        /// realTimeMonitoring and globalMonitoring fill the same panel; UpadateColleague shows one
        /// and hides the other.
        /// </summary>
        private readonly RealTimeMonitoringControl realTimeMonitoring;
        private readonly GlobalMonitoringControl globalMonitoring;
        /// <summary>
        /// Stays null until the first SoftwareSettingData arrives, which lets UpdateView tell the
        /// first read from a real change.
        /// </summary>
        private string language;

        public MainForm()
        {
            manager = new ControllerManager();

            // The station tree reads the managers in its constructor, so they are loaded first.
            SerialPortManager.Default.Initialize();
            StationInfoManager.Default.Initialize();
            StationDataManager.Default.Initialize();

            // The settings read sets the language before any translated control is built.
            manager.UserAndSettingsController.RequestAddObserver(this);
            // At this first read, language is null, so UpdateView only sets the culture; menuBar
            // is also still null, which UpdateView checks before using it.
            manager.UserAndSettingsController.RequestReadSoftwareSettings();

            operationMediator = MediatorFactory.CreateOperationMediator();
            formCallMediator = MediatorFactory.CreateFormCallMediator(manager, operationMediator);

            menuBar = new MenuBarControl(formCallMediator, manager.UserAndSettingsController);
            menuBar.Dock = DockStyle.Top;
            menuBar.Height = 25;

            // Each Tag is both the resource key ChangeLanguage translates and the key the button
            // sends.
            logInButton.Tag = "UserSwitch";
            logOffButton.Tag = "LogOff";
            startButton.Tag = "Start";
            pauseButton.Tag = "Pause";
            stopButton.Tag = "Stop";
            logInButton.Click += (sender, e) => formCallMediator.ColleagueChanged("UserSwitch");
            logOffButton.Click += (sender, e) => formCallMediator.ColleagueChanged("LogOff");
            startButton.Click += (sender, e) => operationMediator.ColleagueChanged("Start");
            // One button both pauses and resumes: while OnProcess is true it sends "Pause",
            // otherwise "StartFromPause".
            pauseButton.Click += (sender, e) => operationMediator.ColleagueChanged(operationMediator.OnProcess ? "Pause" : "StartFromPause");
            stopButton.Click += (sender, e) => operationMediator.ColleagueChanged("Stop");
            toolBar.Items.AddRange(new ToolStripItem[] { logInButton, logOffButton, new ToolStripSeparator(), startButton, pauseButton, stopButton });
            toolBar.Dock = DockStyle.Top;
            // Until monitoring starts, only Start is usable; UpadateColleague changes this as the
            // keys arrive.
            pauseButton.Enabled = stopButton.Enabled = false;

            stationExplorerPanel.Dock = DockStyle.Left;
            stationExplorerPanel.Width = 220;
            StationTreeControl stationTree = new StationTreeControl(formCallMediator, manager, operationMediator);
            stationTree.Dock = DockStyle.Fill;
            stationExplorerPanel.Controls.Add(stationTree);
            stationExplorerSplitter.Dock = DockStyle.Left;

            messagesPanel.Dock = DockStyle.Bottom;
            messagesPanel.Height = 120;
            RunningStatusControl runningStatus = new RunningStatusControl(manager);
            runningStatus.Dock = DockStyle.Fill;
            messagesPanel.Controls.Add(runningStatus);
            messagesSplitter.Dock = DockStyle.Bottom;

            monitoringPanel.Dock = DockStyle.Fill;
            realTimeMonitoring = new RealTimeMonitoringControl(formCallMediator, manager, operationMediator);
            realTimeMonitoring.Dock = DockStyle.Fill;
            globalMonitoring = new GlobalMonitoringControl(manager, operationMediator);
            globalMonitoring.Dock = DockStyle.Fill;
            globalMonitoring.Visible = false;
            monitoringPanel.Controls.Add(realTimeMonitoring);
            monitoringPanel.Controls.Add(globalMonitoring);
            // PrintMaster is created only after both monitoring controls exist, because it takes
            // their chart and station list view.
            formCallMediator.PrintMaster = new PrintMaster(realTimeMonitoring.Chart, globalMonitoring.StationListView);

            // Docking is laid out from the last control added to the first: the fill area first.
            Controls.Add(monitoringPanel);
            Controls.Add(messagesSplitter);
            Controls.Add(messagesPanel);
            Controls.Add(stationExplorerSplitter);
            Controls.Add(stationExplorerPanel);
            Controls.Add(toolBar);
            // Added last, the menu bar docks at the very top, above the toolbar.
            Controls.Add(menuBar);

            Size = new System.Drawing.Size(1024, 700);
            StartPosition = FormStartPosition.CenterScreen;
            FormClosing += MainForm_FormClosing;

            // The menu bar registers first, so it has flipped a View item's check mark before this
            // window reads it.
            formCallMediator.AddColleague(this);
            operationMediator.AddColleague(this);
            MultilanguageObserver.AddObserver(this);
            // Called once directly because the title and the toolbar texts were never set;
            // MultilanguageObserver calls it again only when the language changes.
            ChangeLanguage();
            // This second read reaches a built menu bar and sets its language check; the language
            // is unchanged, so nothing is translated again.
            manager.UserAndSettingsController.RequestReadSoftwareSettings();
            // The user data sets which of the log-in and log-off buttons is enabled.
            manager.UserAndSettingsController.RequestReadUser();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Monitoring is stopped before the window goes away.
            operationMediator.ColleagueChanged("Stop");
            // Removing this window logs off to Guest.
            manager.UserAndSettingsController.RequestRemoveObserver(this);
        }

        public void ChangeLanguage()
        {
            Text = MultiLanguageBunble.GetString("Title");
            // The separator has no Tag and is skipped.
            foreach (ToolStripItem item in toolBar.Items)
            {
                if (item.Tag != null)
                    item.Text = MultiLanguageBunble.GetString(item.Tag.ToString());
            }
        }

        /// <summary>
        /// Receives the user (log on and off) and the software settings (the language).
        /// </summary>
        public void UpdateView(IData data)
        {
            if (data is UserData)
            {
                bool isAdministrator = (data as UserData).IsAdministrator;
                logInButton.Enabled = !isAdministrator;
                logOffButton.Enabled = isAdministrator;
            }
            else if (data is SoftwareSettingData)
            {
                string newLanguage = (data as SoftwareSettingData).Language;
                // Any value other than "English" selects zh-CN.
                MultiLanguageBunble.Language = new CultureInfo(newLanguage == "English" ? "en-US" : "zh-CN");
                if (menuBar != null)
                    menuBar.SetLanguageCheck(newLanguage != "English");
                // Only a change after the first read translates again: null to "English" does not,
                // but "English" to another value calls every registered observer, this window
                // included.
                if (language != null && language != newLanguage)
                {
                    foreach (IMultiLanguage observer in MultilanguageObserver.GetObservers())
                        observer.ChangeLanguage();
                }
                language = newLanguage;
            }
        }

        /// <summary>
        /// A View menu item shows or hides its panel as its check mark says; the monitoring items
        /// bring their control forward; the monitoring keys enable the toolbar buttons.
        /// </summary>
        public void UpadateColleague(object item)
        {
            ToolStripMenuItem menuItem = item as ToolStripMenuItem;
            // Menu items give their Tag as the key; the mediators send a plain string, and then
            // menuItem is null.
            string key = menuItem != null ? menuItem.Tag.ToString() : item as string;
            switch (key)
            {
                case "ToolBarShortCut":
                    // The View cases read menuItem.Checked, so these keys must arrive as menu
                    // items.
                    toolBar.Visible = menuItem.Checked;
                    break;
                case "StationExplorer":
                    stationExplorerPanel.Visible = stationExplorerSplitter.Visible = menuItem.Checked;
                    break;
                case "MessagesWindow":
                    messagesPanel.Visible = messagesSplitter.Visible = menuItem.Checked;
                    break;
                case "RealTimeMonitoring":
                    globalMonitoring.Visible = false;
                    realTimeMonitoring.Visible = true;
                    break;
                case "GlobalMonitoring":
                    realTimeMonitoring.Visible = false;
                    globalMonitoring.Visible = true;
                    break;
                case "ExitShortCut":
                    // Close raises FormClosing, which stops monitoring and removes this window as
                    // an observer.
                    Close();
                    break;
                case "Start":
                case "Pause":
                case "StartFromPause":
                case "Stop":
                    // "Stop" enables only Start; "Start", "Pause" and "StartFromPause" disable
                    // Start and enable Pause and Stop, so after a pause the same button resumes.
                    startButton.Enabled = key == "Stop";
                    pauseButton.Enabled = stopButton.Enabled = key != "Stop";
                    break;
            }
        }
    }
}
