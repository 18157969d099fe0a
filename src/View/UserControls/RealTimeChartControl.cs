/*
 * Shows a solar station's live voltage, current and power as three charts, one per left-side tab.
 * The voltage and current charts each hold Array, Battery and Load curves, and the power chart
 * holds only Array and Load. Each constructor builds the designer layout, registers the tabs and
 * menu items whose Tag is a language key, adds the chart lines and then applies the language,
 * because names can only be set on lines that already exist. Data arrives through UpdateView from
 * another thread, or through RefreshChart from a table row or from another instance to copy. Every
 * context-menu handler acts on the chart of the selected tab, reached through AppearedChart.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.MultiLanguage;
using SolarStationMonitor.View.Mediator;

namespace SolarStationMonitor.View.UserControls
{
    internal partial class RealTimeChartControl : UserControl, IMultiLanguage, IView
    {
        /// <summary>
        /// Set by the first two constructors and read only when opening the chart in a new form.
        /// The cloning constructor leaves it null, but it also disables both show-in-new-form
        /// items, so the handler that uses it is not reached through them.
        /// </summary>
        private FormCallMediator mediator;
        private Control[] controls;//controls to be changed language
        private ToolStripMenuItem[] items;//tool strip items to be changed language
        private Rectangle tabArea;//tab button area
        private RectangleF tabTextArea;//tab button text area

        //获取当前显示曲线标题名
        private string CurrentTitle { get { return MultiLanguageBunble.GetString("CurrentCurve"); } }
        /// <summary>
        /// Each title is looked up again on every read, so SetMSChartDisplay picks up whichever
        /// language is active at that moment.
        /// </summary>
        private string VoltageTitle { get { return MultiLanguageBunble.GetString("VoltageCurve"); } }
        private string PowerTitle { get { return MultiLanguageBunble.GetString("PowerCurve"); } }
        /// <summary>
        /// Read only when forwarding this control to the mediator; nothing in this class assigns
        /// it.
        /// </summary>
        public string StationName { get; set; }
        public MSChartControl AppearedChart
        {
            get
            {
                // Tab order matches the designer: 0 voltage, 1 current, 2 power. Any other index,
                // such as -1 when no tab is selected, yields null.
                switch (tabControl.SelectedIndex)
                {
                    case 0:
                        return voltMSChartControl;
                    case 1:
                        return curMSChartControl;
                    case 2:
                        return powerMSChartControl;
                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// 获取当前显示内容图片
        /// </summary>
        public Image AppearedImage
        {
            get
            {
                // Captures only the chart on the selected tab, through AppearedChart.
                return AppearedChart.GetImage();
            }
        }

        /// <summary>
        /// 获取当前全部内容图片
        /// </summary>
        public Image[] AllImages
        {
            get
            {
                // Always returns three images in tab order: voltage, current, power.
                return new Image[] { voltMSChartControl.GetImage(), curMSChartControl.GetImage(), powerMSChartControl.GetImage() };
            }
        }

        /// <summary>
        /// 注册控件
        /// </summary>
        private void RegisterControls()
        {
            // Must run after InitializeComponent, because these fields are null until then.
            // ChangeLanguage calls Tag.ToString() on every entry, so anything added here needs a
            // non-null Tag.
            controls = new System.Windows.Forms.Control[]{
            this.voltTabPage,
            this.currentTabPage,
            this.powerTabPage};

            // Covers the items of both menu strips, so one ChangeLanguage pass relabels both. The
            // battery toggle appears once because only the full menu has it.
            items = new ToolStripMenuItem[] { 
            showInNewFormToolStripMenuItem,
            showInNewFormToolStripMenuItem1,
            savePictureToolStripMenuItem,
            savePictureToolStripMenuItem1,
            showArrayCurveToolStripMenuItem,
            showArrayCurveToolStripMenuItem1,
            showLoadCurveToolStripMenuItem,
            showLoadCurveToolStripMenuItem1,
            showBatteryCurveToolStripMenuItem,
            clearToolStripMenuItem,
            clearToolStripMenuItem1,
            curveDisplayToolStripMenuItem,
            curveDisplayToolStripMenuItem1};
        }

        #region 构造函数

        /// <summary>
        /// 构造带最大化按钮状态的实时曲线图
        /// </summary>
        /// <param name="mediator"></param>
        /// <param name="maxPicture"></param>
        public RealTimeChartControl(FormCallMediator mediator, bool maxPicture)
        {
            this.InitializeComponent();
            this.RegisterControls();

            // The mediator is stored after InitializeComponent and before any event can fire, so a
            // click on show-in-new-form finds it set.
            this.mediator = mediator;
            MultilanguageObserver.AddObserver(this);
            // When false, neither menu can open the chart in a new form.
            this.showInNewFormToolStripMenuItem.Enabled = maxPicture;
            this.showInNewFormToolStripMenuItem1.Enabled = maxPicture;

            // Lines are added before ChangeLanguage, because SetMSChartDisplay renames lines by
            // key and needs them to exist.
            this.InitializeMSChart();
            this.ChangeLanguage();
        }

        /// <summary>
        /// 构造隐藏最大化按钮的实时曲线图
        /// </summary>
        /// <param name="mediator"></param>
        public RealTimeChartControl(FormCallMediator mediator)
        {
            this.InitializeComponent();
            this.RegisterControls();

            this.mediator = mediator;
            MultilanguageObserver.AddObserver(this);

            this.InitializeMSChart();
            this.ChangeLanguage();
        }

        /// <summary>
        /// 构造克隆当前曲线图的新曲线图
        /// </summary>
        /// <param name="control">需要克隆的曲线图</param>
        public RealTimeChartControl(RealTimeChartControl control)
        {
            this.InitializeComponent();
            this.RegisterControls();
            // The mediator is not assigned here, so this copy cannot itself open a new form.
            MultilanguageObserver.AddObserver(this);
            this.showInNewFormToolStripMenuItem.Enabled = false;
            this.showInNewFormToolStripMenuItem1.Enabled = false;

            this.InitializeMSChart();
            this.ChangeLanguage();
            // Copies the source's current curve points into this instance's charts one line at a
            // time. Points added to the source afterwards do not appear here.
            this.RefreshChart(control, "Array");
            this.RefreshChart(control, "Battery");
            this.RefreshChart(control, "Load");
        }
        #endregion

        /// <summary>
        /// 获取当前图表数据，刷新本图表
        /// </summary>
        /// <param name="control"></param>
        /// <param name="lineName"></param>
        private void RefreshChart(RealTimeChartControl control, string lineName)
        {
            // Each point's timestamp is rebuilt from its axis label, so the label must be text
            // that Convert.ToDateTime can parse. Only the first Y value is copied.
            var points = control.voltMSChartControl.GetDataPoints(lineName);
            foreach (var p in points)
                this.voltMSChartControl.SetPoint(lineName, Convert.ToDateTime(p.AxisLabel), p.YValues[0]);

            points = control.curMSChartControl.GetDataPoints(lineName);
            foreach (var p in points)
                this.curMSChartControl.SetPoint(lineName, Convert.ToDateTime(p.AxisLabel), p.YValues[0]);

            // The power chart has no Battery line (see InitializeMSChart), so copying battery
            // points into it is skipped.
            if (lineName != "Battery")
            {
                points = control.powerMSChartControl.GetDataPoints(lineName);
                foreach (var p in points)
                    this.powerMSChartControl.SetPoint(lineName, Convert.ToDateTime(p.AxisLabel), p.YValues[0]);
            }
        }

        /// <summary>
        /// 刷新图表，传入的数据需匹配断面数据类型
        /// </summary>
        /// <param name="data"></param>
        public void RefreshChart(DataRow data)
        {
            // Column 24 is the timestamp shared by all eight points. For the array curves, column
            // 2 is voltage, 1 current and 3 power. A DBNull cell makes Convert throw.
            this.voltMSChartControl.SetPoint("Array", Convert.ToDateTime(data[24]), Convert.ToDouble(data[2]));
            this.curMSChartControl.SetPoint("Array", Convert.ToDateTime(data[24]), Convert.ToDouble(data[1]));
            this.powerMSChartControl.SetPoint("Array", Convert.ToDateTime(data[24]), Convert.ToDouble(data[3]));

            // Battery gets no power point, matching the two-line power chart: column 8 is voltage
            // and 7 is current.
            this.voltMSChartControl.SetPoint("Battery", Convert.ToDateTime(data[24]), Convert.ToDouble(data[8]));
            this.curMSChartControl.SetPoint("Battery", Convert.ToDateTime(data[24]), Convert.ToDouble(data[7]));

            // Load uses column 5 for voltage, 4 for current and 6 for power.
            this.voltMSChartControl.SetPoint("Load", Convert.ToDateTime(data[24]), Convert.ToDouble(data[5]));
            this.curMSChartControl.SetPoint("Load", Convert.ToDateTime(data[24]), Convert.ToDouble(data[4]));
            this.powerMSChartControl.SetPoint("Load", Convert.ToDateTime(data[24]), Convert.ToDouble(data[6]));
        }

        /// <summary>
        /// 初始化MSChart（添加三条曲线）
        /// </summary>
        private void InitializeMSChart()
        {
            // Each chart keys its lines by these names. Every SetPoint, ChangeName and indexer
            // call in this class uses the same three strings.
            this.voltMSChartControl.AddLine("Array", Color.Red);
            this.voltMSChartControl.AddLine("Battery", Color.Green);
            this.voltMSChartControl.AddLine("Load", Color.Blue);

            this.curMSChartControl.AddLine("Array", Color.Red);
            this.curMSChartControl.AddLine("Battery", Color.Green);
            this.curMSChartControl.AddLine("Load", Color.Blue);

            // No Battery line is added here, so nothing in this class may address "Battery" on the
            // power chart.
            this.powerMSChartControl.AddLine("Array", Color.Red);
            this.powerMSChartControl.AddLine("Load", Color.Blue);
        }

        #region 更改语言

        /// <summary>
        /// 更改语言
        /// </summary>
        public void ChangeLanguage()
        {
            // Each tab page's Tag is its resource key, for example "CurrentA" for the current tab.
            foreach (var i in this.controls)
                i.Text = MultiLanguageBunble.GetString(i.Tag.ToString());
            // Toggle items carry their current action in Tag, such as "ShowArrayCurve" after a
            // hide, so relabelling keeps the toggled state.
            foreach (var i in this.items)
                i.Text = MultiLanguageBunble.GetString(i.Tag.ToString());

            this.SetMSChartDisplay();
        }

        /// <summary>
        /// 显示MSChart名称
        /// </summary>
        private void SetMSChartDisplay()
        {
            //修改电压曲线
            this.voltMSChartControl.SetTitle(this.VoltageTitle);
            // Line keys stay fixed; only the legend text follows the language.
            this.voltMSChartControl.ChangeName("Array", MultiLanguageBunble.GetString("Array"));
            this.voltMSChartControl.ChangeName("Battery", MultiLanguageBunble.GetString("Battery"));
            this.voltMSChartControl.ChangeName("Load", MultiLanguageBunble.GetString("Load"));
            this.voltMSChartControl.SetXYTtile(MultiLanguageBunble.GetString("Time"), MultiLanguageBunble.GetString("VoltageWithV"));

            //修改电流曲线
            this.curMSChartControl.SetTitle(this.CurrentTitle);
            this.curMSChartControl.ChangeName("Array", MultiLanguageBunble.GetString("Array"));
            this.curMSChartControl.ChangeName("Battery", MultiLanguageBunble.GetString("Battery"));
            this.curMSChartControl.ChangeName("Load", MultiLanguageBunble.GetString("Load"));
            this.curMSChartControl.SetXYTtile(MultiLanguageBunble.GetString("Time"), MultiLanguageBunble.GetString("CurrentWithA"));

            //修改功率曲线
            this.powerMSChartControl.SetTitle(this.PowerTitle);
            this.powerMSChartControl.ChangeName("Array", MultiLanguageBunble.GetString("Array"));
            this.powerMSChartControl.ChangeName("Load", MultiLanguageBunble.GetString("Load"));
            this.powerMSChartControl.SetXYTtile(MultiLanguageBunble.GetString("Time"), MultiLanguageBunble.GetString("PowerWithkW"));
        }
        #endregion

        #region IView接口成员
        /// <summary>
        /// 清空窗体
        /// </summary>
        public void ClearAll()
        {
            // Clears every chart, whichever tab is selected, unlike the Clear Curves menu item.
            this.voltMSChartControl.ClearLine();
            this.curMSChartControl.ClearLine();
            this.powerMSChartControl.ClearLine();
        }

        /// <summary>
        /// 更新视图（绘制曲线，需异步调用）
        /// </summary>
        public void UpdateView(IData data)
        {
            // Invoke runs the delegate on the UI thread and blocks the caller until it finishes.
            // Each SetPoint reads DateTime.Now separately, so the eight timestamps can differ by a
            // few ticks.
            this.Invoke(new MethodInvoker(() =>
            {
                // The real-time data's display array, in the order of the station table's columns
                // after RecordNum (see RefreshChart(DataRow)): 0/1/2 are array current, voltage
                // and power, 3/4/5 load current, voltage and power, 6/7 battery current and voltage.
                string[] array = data.GetDisplayArray();

                // Display index = row column − 1. For example, array voltage is display 1 here and
                // column 2 in RefreshChart(DataRow). A null string converts to 0.
                this.voltMSChartControl.SetPoint("Array", DateTime.Now, Convert.ToDouble(array[1]));
                this.voltMSChartControl.SetPoint("Battery", DateTime.Now, Convert.ToDouble(array[7]));
                this.voltMSChartControl.SetPoint("Load", DateTime.Now, Convert.ToDouble(array[4]));

                this.curMSChartControl.SetPoint("Array", DateTime.Now, Convert.ToDouble(array[0]));
                this.curMSChartControl.SetPoint("Battery", DateTime.Now, Convert.ToDouble(array[6]));
                this.curMSChartControl.SetPoint("Load", DateTime.Now, Convert.ToDouble(array[3]));

                this.powerMSChartControl.SetPoint("Array", DateTime.Now, Convert.ToDouble(array[2]));
                this.powerMSChartControl.SetPoint("Load", DateTime.Now, Convert.ToDouble(array[5]));
            }));
        }
        #endregion

        #region 右键菜单事件

        /// <summary>
        /// 隐藏/显示光伏数据曲线
        /// </summary>
        private void showArrayCurveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reads the Array line state of the selected tab's chart before flipping it. If the
            // curve is visible, the item becomes "Show Array Curve" and the curve is hidden; a
            // second click restores "Hide" and shows it again.
            ToolStripMenuItem self = sender as ToolStripMenuItem;
            MSChartControl control = this.AppearedChart;
            self.Tag = control["Array"].Enabled ? "ShowArrayCurve" : "HideArrayCurve";
            // The label is updated from the new Tag, so a later ChangeLanguage keeps the same
            // action.
            self.Text = SolarStationMonitor.MultiLanguage.MultiLanguageBunble.GetString(self.Tag.ToString());
            control["Array"].Enabled = !control["Array"].Enabled;
        }

        /// <summary>
        /// 隐藏/显示蓄电池数据曲线
        /// </summary>
        private void showBatteryCurveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Wired only into the full menu, which serves the voltage and current charts; both of
            // those have a Battery line.
            ToolStripMenuItem self = sender as ToolStripMenuItem;
            MSChartControl control = this.AppearedChart;
            self.Tag = control["Battery"].Enabled ? "ShowBatteryCurve" : "HideBatteryCurve";
            self.Text = SolarStationMonitor.MultiLanguage.MultiLanguageBunble.GetString(self.Tag.ToString());
            control["Battery"].Enabled = !control["Battery"].Enabled;
        }

        /// <summary>
        /// 隐藏/显示负载数据曲线
        /// </summary>
        private void showLoadCurveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem self = sender as ToolStripMenuItem;
            MSChartControl control = this.AppearedChart;
            // The same toggle as for Array, applied to the Load line, which exists on all three
            // charts.
            self.Tag = control["Load"].Enabled ? "ShowLoadCurve" : "HideLoadCurve";
            self.Text = SolarStationMonitor.MultiLanguage.MultiLanguageBunble.GetString(self.Tag.ToString());
            control["Load"].Enabled = !control["Load"].Enabled;
        }

        /// <summary>
        /// 保存图片
        /// </summary>
        private void savePictureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the selected tab's chart only.
            this.AppearedChart.SaveGraph();
        }

        /// <summary>
        /// 清空曲线
        /// </summary>
        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears only the chart on the selected tab.
            this.AppearedChart.ClearLine();
        }

        /// <summary>
        /// 在新窗体中显示
        /// </summary>
        private void showInNewFormToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes this control itself, so the receiver can read its current curves.
            mediator.CallRealTimeCurveForm(this.StationName, this);
        }
        #endregion

        #region 控件事件
        /// <summary>
        /// 重绘TAB控件页面
        /// </summary>
        private void tabControl_DrawItem(object sender, DrawItemEventArgs e)
        {
            // OwnerDrawFixed mode leaves drawing to this handler, so without it the tabs would
            // show no text. These fields keep only the most recently drawn tab.
            tabArea = tabControl.GetTabRect(e.Index);//tab按钮区域
            tabTextArea = (RectangleF)tabArea;//tab 文本区域
            //创建字符串变量
            Graphics g = e.Graphics;
            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Center;
            // Centers both ways, so the horizontal text sits in the middle of the 45-pixel-wide
            // left-hand tab.
            sf.Alignment = StringAlignment.Center;
            //设置文本字体
            Font tabFont = this.tabControl.Font;
            SolidBrush brush = new SolidBrush(Color.Black);
            //绘制文本
            g.DrawString(((TabControl)sender).TabPages[e.Index].Text, tabFont,
                brush, tabTextArea, sf);
        }

        /// <summary>
        /// 使选项卡控件失去焦点
        /// </summary>
        private void tabControl_Click(object sender, EventArgs e)
        {
            // Moves focus from the tab strip onto the selected page.
            this.tabControl.SelectedTab.Focus();
        }
        #endregion
        /// <summary>
        /// 显示SaveFileDialog,获得文件保存路径
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        private string GetFilePath<T>() where T : System.Windows.Forms.FileDialog, new()
        {
            // Works for any FileDialog type with a parameterless constructor, such as
            // SaveFileDialog or OpenFileDialog.
            T dialog = new T();
            dialog.DefaultExt = "txt";
            dialog.Filter = "TxT File|*.txt";
            // Resolved against the process's working directory, not the executable's folder.
            dialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory() + "\\data";
            // The ShowDialog result is not checked, so the caller receives whatever FileName
            // holds, including after Cancel.
            dialog.ShowDialog();
            return dialog.FileName;
        }
    }
}
