/*
 * Shows a borderless progress popup for a data read that runs on an InterData channel. A 10 ms
 * timer compares the channel's Kd count with its Accu total, updates the bar and caption, and
 * closes the form once the two are equal. ProgressCallback does the same from real and total
 * values passed in. Cancel detaches that callback from ProgressTrigger, clears Servo on the
 * channel and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolarStationMonitor.View.Frame
{
    public class WaitForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private ProgressBar progressBar;
        private GroupBox groupBox1;
        private Button btnCancel;
        private Timer timer1;
        InterData mOwnerChannel;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(6, 20);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(252, 23);
            this.progressBar.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.progressBar);
            this.groupBox1.Location = new System.Drawing.Point(6, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(264, 79);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "数据读取中...";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(183, 49);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // WaitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(276, 99);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WaitForm";
            this.Text = "WaitForm";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="owner"></param>
        public WaitForm(InterData owner)
        {
            InitializeComponent();
            mOwnerChannel = owner;
            // The timer ticks on the UI thread once the message loop runs. The Interval set just
            // after takes effect before the first tick.
            timer1.Enabled = true;
            timer1.Interval = 10;
            // When Multilanguage is false, English text replaces the default caption and button
            // text set in the designer.
            if (mOwnerChannel.Multilanguage == false)
            {
                this.groupBox1.Text = "Data reading...";
                this.btnCancel.Text = "Cancel";
            }
        }
        /// <summary>
        /// 读取进度显示
        /// </summary>
        /// <param name="real"></param>
        /// <param name="total"></param>
        public void ProgressCallback(int real, int total)
        {
            if (total != real)
            {
                // For example, real 30 and total 120 give 30/120*100 = 25 on the bar. When real
                // reaches total, the form closes instead.
                progressBar.Value = Convert.ToInt32((Convert.ToDouble(real) / Convert.ToDouble(total)) * 100);
            }
            else
            { this.Close(); }
        }
        /// <summary>
        /// 时间转换显示
        /// </summary>
        /// <param name="second"></param>
        /// <returns></returns>
        public String TimeConvert(Double second)
        {
            // For example, 3725.5 seconds gives i = 3725500, then H = 1, M = 2, S = 5 and MS =
            // 500, formatted as "01:02:05:500". Hours are not wrapped at 24.
            int i = Convert.ToInt32(second * 1000);
            int H = i / (60 * 60 * 1000);
            int M = (i - H * (60 * 60 * 1000)) / (60 * 1000);
            int S = (i - H * (60 * 60 * 1000) - M * (60 * 1000)) / (1000);
            int MS = (i - H * (60 * 60 * 1000) - M * (60 * 1000) - S * (1000));
            return String.Format("{0:00}:{1:00}:{2:00}:{3:000}", H, M, S, MS);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // With no channel, the click does nothing and the form stays open.
            if (mOwnerChannel != null)
            {
                mOwnerChannel.ProgressTrigger -= new ProgressHandler(ProgressCallback);
                mOwnerChannel.Servo = false;
                this.Close();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (mOwnerChannel.Accu != mOwnerChannel.Kd)
            {
                // Kd is progress and Accu is the total. For example, Kd 50 and Accu 200 set the
                // bar to 25 and show "50 / 200" in the caption.
                progressBar.Value = Convert.ToInt32((Convert.ToDouble(mOwnerChannel.Kd) / Convert.ToDouble(mOwnerChannel.Accu)) * 100);
                if (mOwnerChannel.Multilanguage == false)
                {
                    groupBox1.Text = "Data reading ... " + mOwnerChannel.Kd.ToString() + " / " + mOwnerChannel.Accu.ToString();
                }
                else
                {
                    groupBox1.Text = "数据读取中... " + mOwnerChannel.Kd.ToString() + " / " + mOwnerChannel.Accu.ToString();
                }

            }
            else
            {
                this.Close();
            }
        }
    
    }
}
