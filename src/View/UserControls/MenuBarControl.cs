/*
 * Runs the application's menu bar. Each clickable menu item's Tag string serves two purposes: it
 * is the key used to look up the item's translated text, and it is the command that ClickEvent
 * forwards to the mediator. Only the two-argument constructor links the mediator and the user
 * controller; the parameterless constructor leaves both unset. The user controller calls
 * UpdateView to enable or disable the restricted items according to the user's rights. The
 * mediator calls UpadateColleague to flip the check mark on the view toggle items.
 */
using System;
using System.Text;
using System.Windows.Forms;
using SolarStationMonitor.Controller;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.Model.Data.SettingsDatas;
using SolarStationMonitor.MultiLanguage;
using SolarStationMonitor.Properties;
using SolarStationMonitor.View.Mediator;

namespace SolarStationMonitor.View.UserControls
{
    /// <summary>
    /// 菜单栏控件
    /// </summary>
    public partial class MenuBarControl : UserControl, IMultiLanguage, IColleague, IView
    {
        /// <summary>
        /// Items whose Text is replaced by the language-bundle string for their Tag each time
        /// ChangeLanguage runs.
        /// </summary>
        private ToolStripItem[] translatedItems;
        /// <summary>
        /// Restricted items: they are translated the same way, and UpdateView also sets their
        /// Enabled state from the current user.
        /// </summary>
        private ToolStripItem[] administratorItems;
        private IMediator mediator;
        private IUserAndSettingController userController;

        /// <summary>
        /// The mediator and user controller stay unset here, so this form of the control only gets
        /// translation support.
        /// </summary>
        public MenuBarControl()
        {
            MultilanguageObserver.AddObserver(this);
            InitializeComponent();
            // RegisterItems must run after InitializeComponent, because the arrays copy the field
            // values as they are at that moment; called any earlier, every element would be null.
            RegisterItems();
        }

        public MenuBarControl(IMediator mediator, IUserAndSettingController userController)
        {
            MultilanguageObserver.AddObserver(this);
            InitializeComponent();

            RegisterItems();

            this.mediator = mediator;
            this.mediator.AddColleague(this);

            this.userController = userController;
            // The control subscribes as an observer before asking for the user to be read.
            this.userController.RequestAddObserver(this);
            this.userController.RequestReadUser();
        }

        /// <summary>
        /// These properties expose the view and monitoring items so that code outside the control
        /// can read or set their Checked state.
        /// </summary>
        public ToolStripMenuItem ToolBarItem
        {
            get { return toolBarToolStripMenuItem; }
        }

        public ToolStripMenuItem StationExplorerItem
        {
            get { return stationExplorerToolStripMenuItem; }
        }

        public ToolStripMenuItem MessagesWindowItem
        {
            get { return messagesWindowToolStripMenuItem; }
        }

        public ToolStripMenuItem GlobalMonitoringItem
        {
            get { return globalMonitoringToolStripMenuItem; }
        }

        public ToolStripMenuItem RealTimeMonitoringItem
        {
            get { return realTimeMonitoringToolStripMenuItem; }
        }


        /// <summary>
        /// 改变语言
        /// </summary>
        public void ChangeLanguage()
        {
            // Every registered item needs a non-null Tag, and that Tag must be a key in the
            // bundle. The language items and the separators appear in neither array, so their
            // designer text ("中文", "English") never changes.
            foreach (ToolStripItem item in translatedItems)
            {
                item.Text = MultiLanguageBunble.GetString(item.Tag.ToString());
            }

            foreach (ToolStripItem item in administratorItems)
            {
                item.Text = MultiLanguageBunble.GetString(item.Tag.ToString());
            }
        }

        /// <summary>
        /// 将所有菜单项添加到Items
        /// </summary>
        private void RegisterItems()
        {
            translatedItems = new ToolStripItem[]
                 {
                     systemToolStripMenuItem,
                     userSwitchToolStripMenuItem,
                     languageToolStripMenuItem,
                     exitToolStripMenuItem,
                     viewToolStripMenuItem,
                     toolBarToolStripMenuItem,
                     stationExplorerToolStripMenuItem,
                     messagesWindowToolStripMenuItem,
                     cOMCongurationToolStripMenuItem,
                     deviceParameterToolStripMenuItem,
                     realTimeClockToolStripMenuItem,
                     deviceParameterSettingToolStripMenuItem,
                     deviceIDSettingToolStripMenuItem,
                     deviceCOMSettingToolStripMenuItem,
                     controlParameterToolStripMenuItem,
                     loadConfigurationToolStripMenuItem,
                     systemConfigurationToolStripMenuItem,
                     deviceInformationToolStripMenuItem,
                     factoryOperationToolStripMenuItem,
                     monitoringMToolStripMenuItem,
                     realTimeMonitoringToolStripMenuItem,
                     globalMonitoringToolStripMenuItem,
                     dataExportToolStripMenuItem,
                     dataImportToolStripMenuItem,
                     maintenanceRecordToolStripMenuItem,
                     logDataDownloadToolStripMenuItem,
                     helpHToolStripMenuItem,
                     aboutToolStripMenuItem,
                     helpToolStripMenuItem,
                     generalLoadToolStripMenuItem,
                     ledLoadConfigToolStripMenuItem,
                     lEDLoadConfigToolStripMenuItem1,

                     dataDToolStripMenuItem,
                     dataQueryToolStripMenuItem,
                     dataDownLoadToolStripMenuItem,
                     controlParameterToolStripMenuItem1,
                     controlParameterLiBatteryToolStripMenuItem,

                     lEDLoadConfigIRDToolStripMenuItem,
                     controlParameterLiBatteryToolStripMenuItem1,
                     lEDLoadConfig24GToolStripMenuItem

                 };

            administratorItems = new ToolStripItem[]
                         {
                             logOffToolStripMenuItem,
                             changePasswordToolStripMenuItem,
                             addStationToolStripMenuItem,
                             printSetupToolStripMenuItem,
                             printPreviewToolStripMenuItem,
                             communicationToolStripMenuItem,
                             parameterPToolStripMenuItem,
                             maintenanceKToolStripMenuItem
                         };
        }

        /// <summary>
        /// Translating on Load replaces the designer's English defaults before the menu is first
        /// shown.
        /// </summary>
        private void MenuBarControl_Load(object sender, EventArgs e)
        {
            ChangeLanguage();
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Application.StartupPath 取得应用程序启动的目录
            String filefullname = Application.StartupPath + MultiLanguageBunble.GetString("HelpFile");
            // The bundle string is appended to the startup path with no separator added, so any
            // leading path separator has to come from the resource value itself.
            Help.ShowHelp(this, filefullname);
        }


     
        /// <summary>
        /// 事件点击,通过调解器发送命令给对应的Tab
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClickEvent(object sender, EventArgs e)
        {
            // The Tag string is the command sent to the mediator; for example, clicking Exit sends
            // "ExitShortCut".
            ToolStripItem item = sender as ToolStripItem;
            mediator.ColleagueChanged(item.Tag.ToString());
        }
        #region IColleague 成员

        /// <summary>
        /// 根据调解器广播的菜单项对应的按键值判断，
        /// 按键值在8到10之间时切换菜单项的勾选状态
        /// </summary>
        /// <param name="item">调解器广播的菜单项</param>
        public void UpadateColleague(object item)
        {
            ToolStripMenuItem menuItem = item as ToolStripMenuItem;
            if (menuItem == null)
            {
                return;
            }
            // The Tag is looked up in ButtonKeyResource and the result is converted to an integer.
            // If no entry exists, the lookup returns null and Convert.ToInt32 turns that into 0,
            // which is outside the range, so nothing is toggled. A value that is not a number
            // throws instead. For example, a key of 9 flips Checked from true to false, while a
            // key of 11 leaves the item as it is.
            int key = Convert.ToInt32(ButtonKeyResource.ResourceManager.GetString(menuItem.Tag.ToString(), ButtonKeyResource.Culture));
            if (key <= 10 && key >= 8)
            {
                menuItem.Checked = !menuItem.Checked;
            }
        }

        #endregion

        #region IView 成员

        /// <summary>
        /// 当数据改变时根据是否为管理员设置受限菜单项是否可用
        /// </summary>
        /// <param name="data">数据类</param>
        public void UpdateView(IData data)
        {
            UserData user = data as UserData;
            foreach (ToolStripItem item in administratorItems)
            {
                // All eight restricted items follow the single IsAdministrator flag: a
                // non-administrator sees all eight disabled, and an administrator sees all eight
                // enabled.
                item.Enabled = user.IsAdministrator;
            }
        }

        #endregion

        /// <summary>
        /// 设置语言是否为中文
        /// </summary>
        public void SetLanguageCheck(bool isChinese)
        {
            // The two items are always set to opposite values, so exactly one language shows a
            // check mark.
            this.chineseToolStripMenuItem.Checked = isChinese;
            this.englishToolStripMenuItem.Checked = !isChinese;
        }

        private void lEDLoadConfigToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }
     
    }
}
