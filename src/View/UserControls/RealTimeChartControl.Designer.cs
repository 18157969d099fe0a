namespace SolarStationMonitor.View.UserControls
{
    partial class RealTimeChartControl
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
            // Every constructor adds this control to the language observers.
            if (disposing)
                SolarStationMonitor.MultiLanguage.MultilanguageObserver.RemoveObserver(this);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.voltTabPage = new System.Windows.Forms.TabPage();
            this.voltMSChartControl = new SolarStationMonitor.View.UserControls.MSChartControl();
            this.allContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showInNewFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.curveDisplayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showArrayCurveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showBatteryCurveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showLoadCurveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.savePictureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.currentTabPage = new System.Windows.Forms.TabPage();
            this.curMSChartControl = new SolarStationMonitor.View.UserControls.MSChartControl();
            this.powerTabPage = new System.Windows.Forms.TabPage();
            this.powerMSChartControl = new SolarStationMonitor.View.UserControls.MSChartControl();
            this.noBatContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showInNewFormToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.curveDisplayToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.showArrayCurveToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.showLoadCurveToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.clearToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.savePictureToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl.SuspendLayout();
            this.voltTabPage.SuspendLayout();
            this.allContextMenuStrip.SuspendLayout();
            this.currentTabPage.SuspendLayout();
            this.powerTabPage.SuspendLayout();
            this.noBatContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabControl.Controls.Add(this.voltTabPage);
            this.tabControl.Controls.Add(this.currentTabPage);
            this.tabControl.Controls.Add(this.powerTabPage);
            this.tabControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl.Font = new System.Drawing.Font("Microsoft YaHei", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl.ItemSize = new System.Drawing.Size(19, 45);
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Multiline = true;
            this.tabControl.Name = "tabControl";
            this.tabControl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(547, 390);
            this.tabControl.TabIndex = 0;
            this.tabControl.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControl_DrawItem);
            this.tabControl.Click += new System.EventHandler(this.tabControl_Click);
            // 
            // voltTabPage
            // 
            this.voltTabPage.BackColor = System.Drawing.SystemColors.Control;
            this.voltTabPage.Controls.Add(this.voltMSChartControl);
            this.voltTabPage.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.voltTabPage.Location = new System.Drawing.Point(49, 4);
            this.voltTabPage.Name = "voltTabPage";
            this.voltTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.voltTabPage.Size = new System.Drawing.Size(494, 382);
            this.voltTabPage.TabIndex = 0;
            this.voltTabPage.Tag = "Voltage";
            this.voltTabPage.Text = "Voltage";
            // 
            // voltMSChartControl
            // 
            this.voltMSChartControl.ContextMenuStrip = this.allContextMenuStrip;
            this.voltMSChartControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.voltMSChartControl.Location = new System.Drawing.Point(3, 3);
            this.voltMSChartControl.Name = "voltMSChartControl";
            this.voltMSChartControl.Size = new System.Drawing.Size(488, 376);
            this.voltMSChartControl.TabIndex = 0;
            // 
            // allContextMenuStrip
            // 
            this.allContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showInNewFormToolStripMenuItem,
            this.curveDisplayToolStripMenuItem,
            this.clearToolStripMenuItem,
            this.savePictureToolStripMenuItem});
            this.allContextMenuStrip.Name = "allContextMenuStrip";
            this.allContextMenuStrip.Size = new System.Drawing.Size(187, 92);
            // 
            // showInNewFormToolStripMenuItem
            // 
            this.showInNewFormToolStripMenuItem.Name = "showInNewFormToolStripMenuItem";
            this.showInNewFormToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.showInNewFormToolStripMenuItem.Tag = "ShowInNewForm";
            this.showInNewFormToolStripMenuItem.Text = "Show In New Form";
            this.showInNewFormToolStripMenuItem.Click += new System.EventHandler(this.showInNewFormToolStripMenuItem_Click);
            // 
            // curveDisplayToolStripMenuItem
            // 
            this.curveDisplayToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showArrayCurveToolStripMenuItem,
            this.showBatteryCurveToolStripMenuItem,
            this.showLoadCurveToolStripMenuItem});
            this.curveDisplayToolStripMenuItem.Name = "curveDisplayToolStripMenuItem";
            this.curveDisplayToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.curveDisplayToolStripMenuItem.Tag = "CurveDisplay";
            this.curveDisplayToolStripMenuItem.Text = "Curve Display";
            // 
            // showArrayCurveToolStripMenuItem
            // 
            this.showArrayCurveToolStripMenuItem.Name = "showArrayCurveToolStripMenuItem";
            this.showArrayCurveToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.showArrayCurveToolStripMenuItem.Tag = "HideArrayCurve";
            this.showArrayCurveToolStripMenuItem.Text = "Hide Array Curve";
            this.showArrayCurveToolStripMenuItem.Click += new System.EventHandler(this.showArrayCurveToolStripMenuItem_Click);
            // 
            // showBatteryCurveToolStripMenuItem
            // 
            this.showBatteryCurveToolStripMenuItem.Name = "showBatteryCurveToolStripMenuItem";
            this.showBatteryCurveToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.showBatteryCurveToolStripMenuItem.Tag = "HideBatteryCurve";
            this.showBatteryCurveToolStripMenuItem.Text = "Hide Battery Curve";
            this.showBatteryCurveToolStripMenuItem.Click += new System.EventHandler(this.showBatteryCurveToolStripMenuItem_Click);
            // 
            // showLoadCurveToolStripMenuItem
            // 
            this.showLoadCurveToolStripMenuItem.Name = "showLoadCurveToolStripMenuItem";
            this.showLoadCurveToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.showLoadCurveToolStripMenuItem.Tag = "HideLoadCurve";
            this.showLoadCurveToolStripMenuItem.Text = "Hide Load Curve";
            this.showLoadCurveToolStripMenuItem.Click += new System.EventHandler(this.showLoadCurveToolStripMenuItem_Click);
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.clearToolStripMenuItem.Tag = "ClearCurves";
            this.clearToolStripMenuItem.Text = "Clear Curves";
            this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            // 
            // savePictureToolStripMenuItem
            // 
            this.savePictureToolStripMenuItem.Name = "savePictureToolStripMenuItem";
            this.savePictureToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.savePictureToolStripMenuItem.Tag = "SavePicture";
            this.savePictureToolStripMenuItem.Text = "Save Picture";
            this.savePictureToolStripMenuItem.Click += new System.EventHandler(this.savePictureToolStripMenuItem_Click);
            // 
            // currentTabPage
            // 
            this.currentTabPage.BackColor = System.Drawing.SystemColors.Control;
            this.currentTabPage.Controls.Add(this.curMSChartControl);
            this.currentTabPage.Location = new System.Drawing.Point(49, 4);
            this.currentTabPage.Name = "currentTabPage";
            this.currentTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.currentTabPage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.currentTabPage.Size = new System.Drawing.Size(494, 382);
            this.currentTabPage.TabIndex = 1;
            this.currentTabPage.Tag = "CurrentA";
            this.currentTabPage.Text = "Current";
            // 
            // curMSChartControl
            // 
            this.curMSChartControl.ContextMenuStrip = this.allContextMenuStrip;
            this.curMSChartControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.curMSChartControl.Location = new System.Drawing.Point(3, 3);
            this.curMSChartControl.Name = "curMSChartControl";
            this.curMSChartControl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.curMSChartControl.Size = new System.Drawing.Size(488, 376);
            this.curMSChartControl.TabIndex = 0;
            // 
            // powerTabPage
            // 
            this.powerTabPage.BackColor = System.Drawing.SystemColors.Control;
            this.powerTabPage.Controls.Add(this.powerMSChartControl);
            this.powerTabPage.Location = new System.Drawing.Point(49, 4);
            this.powerTabPage.Name = "powerTabPage";
            this.powerTabPage.Size = new System.Drawing.Size(494, 382);
            this.powerTabPage.TabIndex = 2;
            this.powerTabPage.Tag = "Power";
            this.powerTabPage.Text = "Power";
            // 
            // powerMSChartControl
            // 
            this.powerMSChartControl.ContextMenuStrip = this.noBatContextMenuStrip;
            this.powerMSChartControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.powerMSChartControl.Location = new System.Drawing.Point(0, 0);
            this.powerMSChartControl.Name = "powerMSChartControl";
            this.powerMSChartControl.Size = new System.Drawing.Size(494, 382);
            this.powerMSChartControl.TabIndex = 0;
            // 
            // noBatContextMenuStrip
            // 
            this.noBatContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showInNewFormToolStripMenuItem1,
            this.curveDisplayToolStripMenuItem1,
            this.clearToolStripMenuItem1,
            this.savePictureToolStripMenuItem1});
            this.noBatContextMenuStrip.Name = "noBatContextMenuStrip";
            this.noBatContextMenuStrip.Size = new System.Drawing.Size(187, 92);
            // 
            // showInNewFormToolStripMenuItem1
            // 
            this.showInNewFormToolStripMenuItem1.Name = "showInNewFormToolStripMenuItem1";
            this.showInNewFormToolStripMenuItem1.Size = new System.Drawing.Size(186, 22);
            this.showInNewFormToolStripMenuItem1.Tag = "ShowInNewForm";
            this.showInNewFormToolStripMenuItem1.Text = "Show In New Form";
            this.showInNewFormToolStripMenuItem1.Click += new System.EventHandler(this.showInNewFormToolStripMenuItem_Click);
            // 
            // curveDisplayToolStripMenuItem1
            // 
            this.curveDisplayToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showArrayCurveToolStripMenuItem1,
            this.showLoadCurveToolStripMenuItem1});
            this.curveDisplayToolStripMenuItem1.Name = "curveDisplayToolStripMenuItem1";
            this.curveDisplayToolStripMenuItem1.Size = new System.Drawing.Size(186, 22);
            this.curveDisplayToolStripMenuItem1.Tag = "CurveDisplay";
            this.curveDisplayToolStripMenuItem1.Text = "Curve Display";
            // 
            // showArrayCurveToolStripMenuItem1
            // 
            this.showArrayCurveToolStripMenuItem1.Name = "showArrayCurveToolStripMenuItem1";
            this.showArrayCurveToolStripMenuItem1.Size = new System.Drawing.Size(175, 22);
            this.showArrayCurveToolStripMenuItem1.Tag = "HideArrayCurve";
            this.showArrayCurveToolStripMenuItem1.Text = "Hide Array Curve";
            this.showArrayCurveToolStripMenuItem1.Click += new System.EventHandler(this.showArrayCurveToolStripMenuItem_Click);
            // 
            // showLoadCurveToolStripMenuItem1
            // 
            this.showLoadCurveToolStripMenuItem1.Name = "showLoadCurveToolStripMenuItem1";
            this.showLoadCurveToolStripMenuItem1.Size = new System.Drawing.Size(175, 22);
            this.showLoadCurveToolStripMenuItem1.Tag = "HideLoadCurve";
            this.showLoadCurveToolStripMenuItem1.Text = "Hide Load Curve";
            this.showLoadCurveToolStripMenuItem1.Click += new System.EventHandler(this.showLoadCurveToolStripMenuItem_Click);
            // 
            // clearToolStripMenuItem1
            // 
            this.clearToolStripMenuItem1.Name = "clearToolStripMenuItem1";
            this.clearToolStripMenuItem1.Size = new System.Drawing.Size(186, 22);
            this.clearToolStripMenuItem1.Tag = "ClearCurves";
            this.clearToolStripMenuItem1.Text = "Clear Curves";
            this.clearToolStripMenuItem1.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            // 
            // savePictureToolStripMenuItem1
            // 
            this.savePictureToolStripMenuItem1.Name = "savePictureToolStripMenuItem1";
            this.savePictureToolStripMenuItem1.Size = new System.Drawing.Size(186, 22);
            this.savePictureToolStripMenuItem1.Tag = "SavePicture";
            this.savePictureToolStripMenuItem1.Text = "Save Picture";
            this.savePictureToolStripMenuItem1.Click += new System.EventHandler(this.savePictureToolStripMenuItem_Click);
            // 
            // RealTimeChartControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Name = "RealTimeChartControl";
            this.Size = new System.Drawing.Size(547, 390);
            this.tabControl.ResumeLayout(false);
            this.voltTabPage.ResumeLayout(false);
            this.allContextMenuStrip.ResumeLayout(false);
            this.currentTabPage.ResumeLayout(false);
            this.powerTabPage.ResumeLayout(false);
            this.noBatContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage voltTabPage;
        private System.Windows.Forms.TabPage currentTabPage;
        private System.Windows.Forms.TabPage powerTabPage;
        private MSChartControl curMSChartControl;
        private MSChartControl powerMSChartControl;
        private System.Windows.Forms.ContextMenuStrip allContextMenuStrip;
        private System.Windows.Forms.ContextMenuStrip noBatContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem showInNewFormToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showInNewFormToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem savePictureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem savePictureToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem1;
        private MSChartControl voltMSChartControl;
        private System.Windows.Forms.ToolStripMenuItem curveDisplayToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem showArrayCurveToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem showLoadCurveToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem curveDisplayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showArrayCurveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showBatteryCurveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showLoadCurveToolStripMenuItem;
    }
}
