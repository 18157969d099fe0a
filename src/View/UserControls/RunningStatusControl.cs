/*
 * Keeps a newest-first, timestamped log of run status in a read-only text box. The constructor
 * registers the control as an observer with two controllers, and Dispose removes it from both.
 * UpdateView writes operation-status text onto the control's own thread, and re-registers with the
 * Modbus controller when manager data arrives.
 */
namespace SolarStationMonitor.View.UserControls {
    class RunningStatusControl : System.Windows.Forms.UserControl, IView
    {
        //本体
        Controller.ControllerManager manager;

        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public RunningStatusControl(Controller.ControllerManager manager)
        {
            InitializeComponent();
            this.manager = manager;
            //ControllerにAdd
            manager.SqlAndManagerController.RequestAddObserver(this);
            manager.ModbusController.RequestAddObserver(this);

            SetText(MultiLanguage.MultiLanguageBunble.GetString("MonitorOn"));
        }

        public void SetText(string s)
        {
            // New lines are prepended and the whole text is rebuilt each call; for example,
            // "[t1]A\n" then "B" gives "[t2]B\n[t1]A\n".
            runningStatusRichTextBox.Text = "[" + System.DateTime.Now.ToString() + "]" + s + "\n" + runningStatusRichTextBox.Text;
        }


        //IDataが更新するたびにModelからControllerを通じて呼ばれる
        public void UpdateView(Model.Data.IData data)
        {
            // Manager data writes nothing; it only removes the control from the Modbus controller
            // and adds it again.
            if (data is Model.Data.ManagerData)
            {
                //ControllerのObserverから一度削除して再度Add
                manager.ModbusController.RequestRemoveObserver(this);
                manager.ModbusController.RequestAddObserver(this);
                return;
            }
            if (data is Model.Data.ModbusDatas.OperationStatusData)
            {
                // BeginInvoke queues the write onto the control's thread and returns without
                // waiting.
                this.BeginInvoke(new System.Windows.Forms.MethodInvoker(() =>
                {
                    string s;
                    // Only the first display entry is logged, and a null entry is skipped.
                    if ((s = data.GetDisplayArray()[0]) != null)
                    {
                        this.SetText(s);
                    }
                }));
            }
            return;
        }

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // A closed window's log no longer follows the stations.
            if (disposing)
            {
                // These calls run only when disposing is true, so the finalizer path never reaches
                // the manager.
                manager.SqlAndManagerController.RequestRemoveObserver(this);
                manager.ModbusController.RequestRemoveObserver(this);
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.runningStatusRichTextBox = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // runningStatusRichTextBox
            // 
            this.runningStatusRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.runningStatusRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.runningStatusRichTextBox.Location = new System.Drawing.Point(0, 0);
            this.runningStatusRichTextBox.Name = "runningStatusRichTextBox";
            this.runningStatusRichTextBox.ReadOnly = true;
            this.runningStatusRichTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.runningStatusRichTextBox.Size = new System.Drawing.Size(661, 100);
            this.runningStatusRichTextBox.TabIndex = 0;
            this.runningStatusRichTextBox.Text = "";
            // 
            // RunningStatusControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.runningStatusRichTextBox);
            this.Name = "RunningStatusControl";
            this.Size = new System.Drawing.Size(661, 100);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RichTextBox runningStatusRichTextBox;
    }
}
