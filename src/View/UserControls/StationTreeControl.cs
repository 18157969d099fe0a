/*
 * Shows serial ports and their stations as a two-level tree under one root node, and keeps that
 * tree in step with the controllers it observes. ManagerData notices add, mark missing, restore or
 * remove ports. They also add or remove stations, after which the tree is rebuilt through
 * RuquestInitializeStationTree. OperationStatusData changes a station's icon, and UserData turns
 * the editing menu items on or off. A port node's Tag holds its plain name, while its Text gains a
 * localized not-found suffix when the port is missing. Text differing from Tag is therefore the
 * missing-port marker used throughout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using SolarStationMonitor.MultiLanguage;
using SolarStationMonitor.View.Mediator;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.Model.Data.SettingsDatas;
using SolarStationMonitor.Controller;
using SolarStationMonitor.Model.GlobalManager;

using SolarStationMonitor.Model.Data.ModbusDatas;

namespace SolarStationMonitor.View.UserControls
{
    /// <summary>
    /// Registered as an observer of three controllers and of MultilanguageObserver in the
    /// constructor. UpdateView and ChangeLanguage are the entry points those observers call back
    /// into.
    /// </summary>
    internal class StationTreeControl : UserControl, IMultiLanguage, IView
    {
        #region 屬性

        /// <summary>
        /// SerialPort ImageIndex
        /// </summary>
        private const int PortImageIndex = 1;
        /// <summary>
        /// Station Nomal ImageIndex
        /// </summary>
        private const int NormalStationImageIndex = 3;
        /// <summary>
        /// Error Station ImageIndex
        /// </summary>
        private const int ErrorStationImageIndex = 2;
        /// <summary>
        /// Station Not Working ImageIndex
        /// </summary>
        private const int GrayStationImageIndex = 4;

        /// <summary>
        /// 子控件的容器(designer之類的自動產生)
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Root node at level 0, port nodes at level 1 and station nodes at level 2. Each level is
        /// told apart by Tag, Text and ImageIndex rather than by separate node types.
        /// </summary>
        private TreeView stationExplorerTreeView;
        /// <summary>
        /// Index 1 holds the port icon, 2 the error icon, 3 the normal icon and 4 the gray icon,
        /// matching the constants above. Index 0 is the tree's default and is what the root node
        /// shows.
        /// </summary>
        private ImageList imageList;
        /// <summary>
        /// Attached only to station nodes, in AddStationNode.
        /// </summary>
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem viewStationToolStripMenuItem;
        private ToolStripMenuItem addStationToolStripMenuItem;
        private ToolStripMenuItem alterStationToolStripMenuItem;
        private ToolStripMenuItem deleteStationToolStripMenuItem;
        /// <summary>
        /// Attached only to port nodes, in both AddPortNameNode overloads.
        /// </summary>
        private ContextMenuStrip portContextMenuStrip;
        private ToolStripMenuItem removePortToolStripMenuItem;

        /// <summary>
        /// TreeView的根目錄
        /// </summary>
        private TreeNode stationExplorerRoot;

        /// <summary>
        /// Mediator
        /// </summary>
        private IMediator mediator;
        /// <summary>
        ///  操作中介者
        /// </summary>
        private OperationMediator oMediator;
        /// <summary>
        /// Controller Manager
        /// </summary>
        private ControllerManager manager;

        #endregion 屬性

        /// <summary>
        /// 清理所有正在使用的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置Managed資源則為true，否則為false</param>
        protected override void Dispose(bool disposing)
        {
            // components is only non-null after InitializeComponent has run.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // A closed window's tree no longer follows the stations (its Invoke would throw and
            // stop the status from reaching the other observers).
            if (disposing)
            {
                this.manager.SqlAndManagerController.RequestRemoveObserver(this);
                this.manager.ModbusController.RequestRemoveObserver(this);
            }
            base.Dispose(disposing);
        }

        #region Component Designer 產生的程式碼

        /// <summary>
        /// 設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StationTreeControl));
            this.stationExplorerTreeView = new System.Windows.Forms.TreeView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewStationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addStationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alterStationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteStationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.portContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removePortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip.SuspendLayout();
            this.portContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // stationExplorerTreeView
            // 
            this.stationExplorerTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.stationExplorerTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stationExplorerTreeView.ImageIndex = 0;
            this.stationExplorerTreeView.ImageList = this.imageList;
            this.stationExplorerTreeView.Location = new System.Drawing.Point(0, 0);
            this.stationExplorerTreeView.Name = "stationExplorerTreeView";
            this.stationExplorerTreeView.SelectedImageIndex = 0;
            this.stationExplorerTreeView.Size = new System.Drawing.Size(198, 435);
            this.stationExplorerTreeView.TabIndex = 0;
            this.stationExplorerTreeView.DoubleClick += new System.EventHandler(this.stationExplorerTreeView_DoubleClick);
            this.stationExplorerTreeView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.stationExplorerTreeView_MouseClick);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "normal.bmp");
            this.imageList.Images.SetKeyName(1, "serialPort.png");
            this.imageList.Images.SetKeyName(2, "error.bmp");
            this.imageList.Images.SetKeyName(3, "normal.bmp");
            this.imageList.Images.SetKeyName(4, "grayStation.bmp");
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewStationToolStripMenuItem,
            this.addStationToolStripMenuItem,
            this.alterStationToolStripMenuItem,
            this.deleteStationToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(155, 92);
            // 
            // viewStationToolStripMenuItem
            // 
            this.viewStationToolStripMenuItem.Name = "viewStationToolStripMenuItem";
            this.viewStationToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.viewStationToolStripMenuItem.Tag = "ViewStation";
            this.viewStationToolStripMenuItem.Text = "View Station";
            this.viewStationToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItemClickEvent);
            // 
            // addStationToolStripMenuItem
            // 
            this.addStationToolStripMenuItem.Name = "addStationToolStripMenuItem";
            this.addStationToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.addStationToolStripMenuItem.Tag = "AddStation";
            this.addStationToolStripMenuItem.Text = "Add Station";
            this.addStationToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItemClickEvent);
            // 
            // alterStationToolStripMenuItem
            // 
            this.alterStationToolStripMenuItem.Name = "alterStationToolStripMenuItem";
            this.alterStationToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.alterStationToolStripMenuItem.Tag = "AlterStation";
            this.alterStationToolStripMenuItem.Text = "Alter Station";
            this.alterStationToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItemClickEvent);
            // 
            // deleteStationToolStripMenuItem
            // 
            this.deleteStationToolStripMenuItem.Name = "deleteStationToolStripMenuItem";
            this.deleteStationToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.deleteStationToolStripMenuItem.Tag = "DeleteStation";
            this.deleteStationToolStripMenuItem.Text = "Delete Station";
            this.deleteStationToolStripMenuItem.Click += new System.EventHandler(this.deleteStationToolStripMenuItem_Click);
            // 
            // portContextMenuStrip
            // 
            this.portContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removePortToolStripMenuItem});
            this.portContextMenuStrip.Name = "portContextMenuStrip";
            this.portContextMenuStrip.Size = new System.Drawing.Size(153, 48);
            // 
            // removePortToolStripMenuItem
            // 
            this.removePortToolStripMenuItem.Name = "removePortToolStripMenuItem";
            this.removePortToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.removePortToolStripMenuItem.Tag = "RemovePort";
            this.removePortToolStripMenuItem.Text = "Remove Port";
            this.removePortToolStripMenuItem.Click += new System.EventHandler(this.removePortToolStripMenuItem_Click);
            // 
            // StationTreeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.stationExplorerTreeView);
            this.Name = "StationTreeControl";
            this.Size = new System.Drawing.Size(198, 435);
            this.contextMenuStrip.ResumeLayout(false);
            this.portContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Component Designer 產生的程式碼

        /// <summary>
        /// ToolStripMenuItemS
        /// </summary>
        private ToolStripMenuItem[] menuItems
        {
            // Builds a new array on every read and is used by ChangeLanguage. Each item's Tag
            // doubles as its localization key.
            get
            {
                return new ToolStripMenuItem[]
                {
                    addStationToolStripMenuItem,
                    viewStationToolStripMenuItem,
                    alterStationToolStripMenuItem,
                    deleteStationToolStripMenuItem,
                    removePortToolStripMenuItem
                };
            }
        }

        /// <summary>
        /// 初始化器
        /// </summary>
        public StationTreeControl(IMediator mediator, ControllerManager manager, OperationMediator oMediator)
        {
            // Must run first so the tree view and menu items exist before the fields and tree are
            // used below.
            InitializeComponent();

            this.mediator = mediator;
            this.manager = manager;
            this.oMediator = oMediator;

            // Needs manager to be assigned already, because it asks SqlAndManagerController to
            // fill the tree.
            InitializeView();

            // Runs after InitializeView because it reads stationExplorerRoot's Tag to set the
            // root's text.
            ChangeLanguage();

            // Observers are registered only after the tree is built, so notices arrive on a
            // populated tree.
            this.manager.UserAndSettingsController.RequestAddObserver(this);
            this.manager.SqlAndManagerController.RequestAddObserver(this);
            this.manager.ModbusController.RequestAddObserver(this);

            MultilanguageObserver.AddObserver(this);
        }

        /// <summary>
        /// 初始化station tree
        /// </summary>
        private void InitializeView()
        {
            this.stationExplorerRoot = new TreeNode();
            // The Tag is the localization key for the root's visible text, which ChangeLanguage
            // resolves.
            this.stationExplorerRoot.Tag = "StationExplorer";
            this.stationExplorerTreeView.Nodes.Add(stationExplorerRoot);

            this.stationExplorerRoot.Nodes.Clear();
            // Passes this view so the controller can add the port and station nodes through it.
            this.manager.SqlAndManagerController.RuquestInitializeStationTree(this);
            this.stationExplorerTreeView.ExpandAll();
        }

        /// <summary>
        /// 改變語系介面
        /// </summary>
        public void ChangeLanguage()
        {
            this.stationExplorerRoot.Text = MultiLanguageBunble.GetString(this.stationExplorerRoot.Tag.ToString());
            foreach (ToolStripMenuItem tsmItem in this.menuItems)
            {
                // The Tags of the context-menu items ("ViewStation", "AddStation" and so on) are
                // also the keys looked up here.
                tsmItem.Text = MultiLanguageBunble.GetString(tsmItem.Tag.ToString());
            }
            // Only port nodes, the direct children of the root, are visited. Station names are
            // left as they are.
            foreach (TreeNode node in this.stationExplorerRoot.Nodes)
            {
                //port節點
                if (node.Text != node.Tag.ToString())
                {
                    // Rebuilds the missing-port suffix in the new language from the plain name in
                    // Tag. For example, Tag "COM3" gives "COM3(<localized text>)". Ports whose
                    // Text equals Tag are skipped and keep their plain name.
                    node.Text = node.Tag.ToString() + "(" + MultiLanguageBunble.GetString("SerialPortNotFound") + ")";
                }
            }
        }

        #region  private method

        /// <summary>
        /// 產生一個Node
        /// </summary>
        /// <param name="nodeName">節點名稱</param>
        /// <param name="imageIndex">圖片編號</param>
        private TreeNode GenerateNode(string nodeName, int imageIndex)
        {
            // Both image indexes are set so the icon stays the same when the node is selected.
            TreeNode node = new TreeNode(nodeName)
            {
                ImageIndex = imageIndex,
                SelectedImageIndex = imageIndex,
            };
            return node;
        }

        /// <summary>
        /// 新增PortName節點
        /// </summary>
        /// <param name="nodeName">節點名稱</param>
        /// <returns>新增的節點</returns>
        public TreeNode AddPortNameNode(string nodeName)
        {
            TreeNode portNode = this.GenerateNode(nodeName, PortImageIndex);
            // Tag keeps the bare port name even if Text later gets a suffix, so FindPortNode can
            // match on Tag.
            portNode.Tag = nodeName;
            this.stationExplorerRoot.Nodes.Add(portNode);
            portNode.ContextMenuStrip = this.portContextMenuStrip;
            return portNode;
        }

        /// <summary>
        /// 新增PortName節點
        /// </summary>
        /// <param name="nodeName">節點名稱</param>
        /// <param name="isPortExisted">Port是否存在</param>
        /// <returns>新增的節點</returns>
        public TreeNode AddPortNameNode(string nodeName, bool isPortExisted)
        {
            if (isPortExisted)
                return this.AddPortNameNode(nodeName);
            TreeNode portNode = this.GenerateNode(nodeName, PortImageIndex);
            portNode.Tag = nodeName;
            // Text now differs from Tag, which marks this port as missing for the rest of the
            // control.
            portNode.Text = nodeName + "(" + MultiLanguageBunble.GetString("SerialPortNotFound") + ")";
            this.stationExplorerRoot.Nodes.Add(portNode);
            portNode.ContextMenuStrip = this.portContextMenuStrip;
            return portNode;
        }

        /// <summary>
        /// 新增StationName節點
        /// </summary>
        /// <param name="nodeName">節點名稱</param>
        /// <param name="portName">PortName節點</param>
        public void AddStationNode(string nodeName, string portName)
        {
            TreeNode stationNode;
            // Returns null when no port node has this name as its Tag.
            TreeNode portNode = this.FindPortNode(portName);

            if (portNode != null)
            {
                // A station under a present port gets the normal icon (3), and one under a missing
                // port gets the gray icon (4).
                if (portNode.Text == portNode.Tag.ToString())
                    stationNode = this.GenerateNode(nodeName, NormalStationImageIndex);
                else
                    stationNode = this.GenerateNode(nodeName, GrayStationImageIndex);
                portNode.Nodes.Add(stationNode);
            }
            else
            {
                // The port is unknown to the tree, so it is added already marked missing and its
                // station starts gray.
                TreeNode node = this.AddPortNameNode(portName, false);
                stationNode = this.GenerateNode(nodeName, GrayStationImageIndex);
                node.Nodes.Add(stationNode);
            }
            stationNode.ContextMenuStrip = this.contextMenuStrip;
        }

        /// <summary>
        /// 從節點名稱尋找PortName節點
        /// </summary>
        /// <param name="nodeName">節點名稱</param>
        /// <returns>找到的節點</returns>
        private TreeNode FindPortNode(string nodeName)
        {
            foreach (TreeNode stationExplorerNode in this.stationExplorerRoot.Nodes)
            {
                // Matches on Tag, not Text, so a port marked missing is still found by its plain
                // name.
                if (stationExplorerNode.Tag.ToString() == nodeName)
                {
                    return stationExplorerNode;
                }
            }
            return null;
        }

        /// <summary>
        /// 移除子節點
        /// </summary>
        /// <param name="nodeName">此子節點名稱</param>
        /// <param name="portNodeName">母節點名稱</param>
        private void RemoveChildNode(string nodeName, string portNodeName)
        {
            TreeNode portNode = this.FindPortNode(portNodeName);
            // A notice naming no port (the managers were reloaded) only rebuilds the tree.
            if (portNode == null)
                return;
            TreeNode stationNode = this.FindStationNode(nodeName, portNode);
            // If no station has that text, stationNode is null and passed to Remove as is.
            portNode.Nodes.Remove(stationNode);
        }

        /// <summary>
        /// 由名稱搜尋StationName節點
        /// </summary>
        /// <param name="stationName">節點名稱</param>
        /// <param name="portNode">PortName節點</param>
        /// <returns>找到的節點</returns>
        private TreeNode FindStationNode(string stationName, TreeNode portNode)
        {
            foreach (TreeNode stationNode in portNode.Nodes)
            {
                // Stations are matched by visible Text because station nodes carry no Tag.
                if (stationNode.Text == stationName)
                {
                    return stationNode;
                }
            }
            return null;
        }

        /// <summary>
        /// 移除PortName節點
        /// </summary>
        /// <param name="portName">節點名稱</param>
        private void RemovePortNode(string portName)
        {
            TreeNode portNode = this.FindPortNode(portName);
            if (portNode == null)
                return;
            // A port that still holds stations is kept but marked missing, with every child
            // grayed. A port with no stations is dropped from the tree.
            if (portNode.Nodes.Count != 0)
            {
                string nodeText = portName + "(" + MultiLanguageBunble.GetString("SerialPortNotFound") + ")";
                SetPortNodeStatus(portNode, nodeText, GrayStationImageIndex);
            }
            else
                this.stationExplorerRoot.Nodes.Remove(portNode);
        }

        #endregion  private method

        #region IView 成員

        /// <summary>
        /// IView：需要更新畫面或要求資料
        /// </summary>
        /// <param name="data">Model傳送的資料</param>
        public void UpdateView(IData data)
        {
            if (data is ManagerData)
            {
                //因為子控制器中的SerialProtController會在被取消註冊後清除所有資源，所以此處要find foreach引發ArgumentOutOfRangeException
                manager.ModbusController.RequestRemoveObserver(this);
                manager.ModbusController.RequestAddObserver(this);
                ManagerData managerData = data as ManagerData;
                // Only the two manager kinds below change the tree. Any other Manager value falls
                // through to the cleanup after the switch.
                switch (managerData.Manager)
                {
                    case ManagerType.SerialPortManager:
                        UpdatePortNameNode(managerData.PortName, managerData.IsAddData);
                        break;

                    case ManagerType.StationManager:
                        this.UpdateStationNode(managerData.StationName, managerData.PortName, managerData.IsAddData);
                        break;
                }

                //加入拔插作業
                RemoveNotExistedPort();
                this.stationExplorerTreeView.ExpandAll();
            }
            else if (data is UserData)
            {
                UserData userData = data as UserData;
                // UserData carries only administrator rights here, and they drive the editing menu
                // items.
                this.SetToolStripMenuItemEnabled(userData.IsAdministrator);
            }
            else if (data is OperationStatusData)
            {
                this.SetStationImage(data as OperationStatusData);
            }
        }

        /// <summary>
        /// 由Data設定狀況圖
        /// </summary>
        /// <param name="data">資料</param>
        private void SetStationImage(OperationStatusData data)
        {
            // Invoke runs the lookup and icon change on the control's UI thread, so this can be
            // reached from whatever thread reports the status.
            this.Invoke(new MethodInvoker(() =>
                {
                    TreeNode portNode = this.FindPortNode(data.PortName);
                    TreeNode stationNode = this.FindStationNode(data.StationName, portNode);
                    // IsError selects index 2, otherwise index 3. A gray station that reports a
                    // status therefore becomes normal or error.
                    int imageIndex = data.IsError ? ErrorStationImageIndex : NormalStationImageIndex;
                    stationNode.ImageIndex = imageIndex;
                    stationNode.SelectedImageIndex = imageIndex;
                }));
        }

        /// <summary>
        /// 更新PortName節點
        /// </summary>
        /// <param name="portName">Port名稱</param>
        /// <param name="isAddPortNode">是否為新增</param>
        private void UpdatePortNameNode(string portName, bool isAddPortNode)
        {
            // When the port is reported as added and is already in the tree, it is only restored
            // from missing to present.
            if (isAddPortNode)
            {
                TreeNode node = this.FindPortNode(portName);
                if (node == null)
                {
                    this.AddPortNameNode(portName);
                    return;
                }
                else
                {
                    // Text differing from the plain name means the node was marked missing.
                    // Restoring it resets the text and sets every child station to the normal
                    // icon.
                    if (node.Text != portName)
                    {
                        SetPortNodeStatus(node, portName, NormalStationImageIndex);
                    }
                }
            }
            else
            {
                // Removal goes through RemovePortNode, which keeps the node grayed when it still
                // has stations.
                this.RemovePortNode(portName);
            }
        }

        /// <summary>
        /// 設定portnode狀態
        /// </summary>
        /// <param name="portNode">target portnode</param>
        /// <param name="nodeText">port node的新稱呼</param>
        /// <param name="ImageIndex">子node的圖片index</param>
        private void SetPortNodeStatus(TreeNode portNode, string nodeText, int ImageIndex)
        {
            // The new text decides whether the port counts as missing, and ImageIndex is applied
            // to every station under it.
            portNode.Text = nodeText;
            foreach (TreeNode childNode in portNode.Nodes)
            {
                childNode.ImageIndex = ImageIndex;
                childNode.SelectedImageIndex = ImageIndex;
            }
        }

        /// <summary>
        /// 更新StationName節點
        /// </summary>
        /// <param name="stationName">Station名稱</param>
        /// <param name="portName">Port名稱</param>
        /// <param name="isAddStation">是否為新增</param>
        private void UpdateStationNode(string stationName, string portName, bool isAddStation)
        {
            // The tree is changed locally first and then cleared and rebuilt from the controller.
            // The local change is therefore replaced by whatever the rebuild produces.
            if (isAddStation)
                this.AddStationNode(stationName, portName);
            else
                this.RemoveChildNode(stationName, portName);

            //重新設定並寫入Treeview
            this.stationExplorerRoot.Nodes.Clear();
            this.manager.SqlAndManagerController.RuquestInitializeStationTree(this);
            this.stationExplorerTreeView.ExpandAll();
        }

        #endregion IView 成員

        /// <summary>
        /// 設定可用狀態
        /// </summary>
        private void SetToolStripMenuItemEnabled(bool enabled)
        {
            // View Station is left enabled for users who are not administrators.
            this.addStationToolStripMenuItem.Enabled = enabled;
            this.removePortToolStripMenuItem.Enabled = enabled;
            this.alterStationToolStripMenuItem.Enabled = enabled;
            this.deleteStationToolStripMenuItem.Enabled = enabled;
        }

        #region  event

        #region  污染區

        /// <summary>
        /// contextMenuStrip為sender
        /// </summary>
        private void ToolStripMenuItemClickEvent(object sender, EventArgs e)
        {
            // The selected node's text is published as the selected station before the mediator
            // reacts. Right-click selection in stationExplorerTreeView_MouseClick makes this the
            // station under the cursor.
            this.manager.SqlAndManagerController.SelectedStation = this.stationExplorerTreeView.SelectedNode.Text;

            ToolStripMenuItem selectedItem = sender as ToolStripMenuItem;
            // Forwards the item's Tag, for example "ViewStation", as the mediator's message.
            this.mediator.ColleagueChanged(selectedItem.Tag.ToString());
        }

        /// <summary>
        /// 用來控制右鍵點選的節點為作用節點
        /// </summary>
        private void stationExplorerTreeView_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // GetNodeAt gives the node under the pointer, or null over empty space. Setting it
                // as selected makes the context-menu handlers act on the clicked node.
                this.stationExplorerTreeView.SelectedNode = this.stationExplorerTreeView.GetNodeAt(e.X, e.Y);
            }
        }

        /// <summary>
        /// 刪除節點
        /// </summary>
        private void deleteStationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When monitoring is running, the user must first agree to stop it. Saying no here
            // cancels the delete.
            if (this.oMediator.OnProcess)
            {
                if (MessageBox.Show(MultiLanguageBunble.GetString("SureToStopMonitoring"), "",
                            MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;

                this.oMediator.ColleagueChanged("Stop");
            }
            // A second confirmation follows. Declining it after monitoring was stopped leaves
            // monitoring stopped and the station kept.
            if (MessageBox.Show(MultiLanguageBunble.GetString("SureToDeleteStation"), "",
                        MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.manager.SqlAndManagerController.RequestRemoveStation(this.stationExplorerTreeView.SelectedNode.Text);
            }
        }

        #endregion  污染區

        /// <summary>
        /// 雙擊Station節點時檢視Station
        /// </summary>
        private void stationExplorerTreeView_DoubleClick(object sender, EventArgs e)
        {
            int index = this.stationExplorerTreeView.SelectedNode.ImageIndex;
            // Only station nodes use images 2, 3 or 4, so double-clicking the root or a port node
            // does nothing.
            if (index == NormalStationImageIndex || index == GrayStationImageIndex || index == ErrorStationImageIndex)
            {
                // Reuses the View Station menu path, with sender set to that item so its Tag
                // reaches the mediator.
                ToolStripMenuItemClickEvent(this.viewStationToolStripMenuItem, null);
            }
        }

        /// <summary>
        /// 移除Port區
        /// </summary>
        private void removePortToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string nowTag = this.stationExplorerTreeView.SelectedNode.Tag.ToString();
            string nowText = this.stationExplorerTreeView.SelectedNode.Text;
            // A port whose Text equals its Tag is present. Any other port is marked missing, and
            // each case is removed differently.
            bool isExisted = nowTag == nowText;

            if (isExisted)
                this.RemoveExistedPort(nowTag);
            else
                this.RemoveNotExistedPort(nowTag);
        }

        /// <summary>
        /// 移除不見的Port
        /// </summary>
        private void RemoveNotExistedPort()
        {
            TreeNodeCollection portNodes = this.stationExplorerRoot.Nodes;
            int count = portNodes.Count;
            List<TreeNode> nodeToRemove = new List<TreeNode>();

            // Nodes are collected first and removed afterwards, because removing inside this
            // indexed loop would shift later indexes past count.
            for (int i = 0; i < count; i++)
            {
                TreeNode portNode = portNodes[i];
                // A port is missing when its Text differs from its Tag. Only missing ports with
                // no stations are collected.
                bool isMissing = portNode.Text != portNode.Tag.ToString();
                if (isMissing && portNode.Nodes.Count == 0)
                {
                    nodeToRemove.Add(portNodes[i]);
                }
            }

            foreach (TreeNode node in nodeToRemove)
            {
                this.stationExplorerRoot.Nodes.Remove(node);
            }
        }

        /// <summary>
        /// 移除不見的Port(user)
        /// </summary>
        /// <param name="nodeName">點擊事件中node的名稱</param>
        private void RemoveNotExistedPort(string nodeName)
        {
            // Unlike RemoveExistedPort, this path does not check whether monitoring is running. It
            // only asks for confirmation.
            if (MessageBox.Show(MultiLanguageBunble.GetString("RemovePortWarning"), "",
                        MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            TreeNode node = this.FindPortNode(nodeName);
            // Station names are copied out before any removal request, so the loop never walks
            // node.Nodes while removals may change it.
            List<string> stationNamesToRemove = new List<string>();
            foreach (TreeNode stationNode in node.Nodes)
            {
                stationNamesToRemove.Add(stationNode.Text);
            }

            foreach (string stationName in stationNamesToRemove)
            {
                // Each station is removed through the controller by name. The port node itself is
                // then removed directly from the tree.
                this.manager.SqlAndManagerController.RequestRemoveStation(stationName);
            }
            this.stationExplorerRoot.Nodes.Remove(node);
        }

        /// <summary>
        /// 移除存在的Port(user)
        /// </summary>
        /// <param name="portName">點擊事件中node的名稱</param>
        private void RemoveExistedPort(string portName)
        {
            // Same stop-monitoring confirmation as deleteStationToolStripMenuItem_Click. Declining
            // it leaves the port in place.
            if (this.oMediator.OnProcess)
            {
                if (MessageBox.Show(MultiLanguageBunble.GetString("SureToStopMonitoring"), "",
                            MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;

                this.oMediator.ColleagueChanged("Stop");
            }
            // Looks the port up in SerialPortManager.Default by name and removes it there. No tree
            // node is changed here.
            SerialPortManager.Default.Remove(SerialPortManager.Default[portName]);
        }

        #endregion  event
    }
}
