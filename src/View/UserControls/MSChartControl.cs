/*
 * Wraps a Windows Forms chart in a user control that draws named line series against time-of-day
 * labels. The parameterless constructor adds a hidden placeholder series, "Test1", with one point
 * so the X axis has labels before real data arrives. The DateTime SetPoint and SetLine overloads
 * clear it once another line gets points, and ClearLine puts it back; methods that name "Test1"
 * need that series to exist. Mouse wheel and double-click change the X axis view using the point
 * count of the series at index 1. The save and image methods switch the background to white only
 * while rendering.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;

namespace SolarStationMonitor.View.UserControls
{
    public partial class MSChartControl : UserControl
    {
        public MSChartControl()
        {
            InitializeComponent();

            chart.Titles.Add(new Title("title1"));
            Font titlefont = new Font("宋体", 13);
            chart.Titles[0].Font = titlefont;
            chart.Titles[0].Visible = true;
            //添加一条测试线，防止出现X轴没有坐标的情况
            
            this.AddLine("Test1", Color.Gainsboro);
            // The placeholder takes index 0, so the first line added afterwards sits at index 1,
            // which the zoom handlers read.
            this.SetPoint("Test1", DateTime.Now, 10);
            chart.Series["Test1"].IsVisibleInLegend = false;
        }

        public MSChartControl(string title)
        {
            InitializeComponent();

            chart.Titles.Add(new Title("title1"));
            Font titlefont = new Font("宋体", 16);
            chart.Titles[0].Font = titlefont;
            chart.Titles[0].Text = title;
            chart.Titles[0].Visible = true;
        }

        public Series this[string lineName]
        {
            // Lookup by series name through the chart's collection.
            get { return chart.Series[lineName]; }
        }

        /// <summary>
        /// 望chart添加一条线
        /// </summary>
        /// <param name="linename"></param>
        /// <param name="color"></param>
        public void AddLine(string linename, Color color)
        {
            Series line = new Series(linename);
            line.Color = color;
            line.ChartType = SeriesChartType.Line;
            line.BorderWidth = 2;
            line.IsVisibleInLegend = true;
            line.XValueType = ChartValueType.Time;
            chart.Series.Add(line);
        }

        /// <summary>
        /// 从chart已作的曲线集合中选择指定曲线
        /// </summary>
        /// <param name="linename">曲线名</param>
        /// <returns>该曲线的索引值</returns>
        private int SelectLine(string linename)
        {
            // Returns the first series whose name matches; with no match the result stays 0, so
            // the call acts on the first series.
            int ind = 0;
            for (int i = 0; i < chart.Series.Count; i++)
            {
                if (chart.Series[i].Name.Equals(linename))
                {
                    ind = i;
                    break;
                }
            }
            return ind;
        }

        /// <summary>
        /// 设置chart的标题
        /// </summary>
        /// <param name="title">标题名</param>
        public void SetTitle(string title)
        {
            chart.Titles[0].Text = title;
        }

        /// <summary>
        /// 为指定的曲线添加点
        /// </summary>
        /// <param name="linename">曲线名</param>
        /// <param name="x">x轴坐标</param>
        /// <param name="y">y轴坐标</param>
        public void SetPoint(String linename, double x, double y)
        {
            chart.Series[SelectLine(linename)].Points.AddXY(x, y);
            //当tiis线已经有数据点后，移除假曲线
            if (this["Test1"].Points.Count != 0)
            {
                this["Test1"].Points.Clear();
            }
        }

        /// <summary>
        /// 重载，以时间作为x轴坐标添加点
        /// </summary>
        /// <param name="linename"></param>
        /// <param name="date"></param>
        /// <param name="y"></param>
        public void SetPoint(string linename, DateTime date, double y)
        {
            // Counted before the new point is added; e.g. with 601 points the add makes 602 and
            // the first is removed, so a line settles at 601 points.
            int PointCount = chart.Series[linename].Points.Count;
            // X is sent as the long time string of date, not as the DateTime itself.
            chart.Series[linename].Points.AddXY(date.ToLongTimeString(), y);
            //当tiis线已经有数据点后，移除假曲线
            if (linename != "Test1")
            {
                if (chart.Series["Test1"].Points.Count != 0)
                {
                    chart.Series["Test1"].Points.Clear();
                }
            }
            //如果数据点数量太多的话移除最前面的，为了加快显示速度
            if (PointCount > 600)
            {
                chart.Series[linename].Points.RemoveAt(0);
            }
        }

        /// <summary>
        /// 为指定的曲线添加点
        /// </summary>
        /// <param name="linename">曲线名</param>
        /// <param name="x">x轴坐标数组</param>
        /// <param name="y">y轴坐标数组</param>
        public void SetLine(string linename, double[] x, double[] y)
        {
            // Reads y by the indexes of x, so y must be at least as long as x.
            for (int i = 0; i < x.Length; i++)
            {
                chart.Series[SelectLine(linename)].Points.AddXY(x[i], y[i]);
            }
        }

        public void SetLine(string linename, DateTime[] date, double[] y)
        {
            // Clears the placeholder first, even when date is empty.
            chart.Series["Test1"].Points.Clear();
            for (int i = 0; i < date.Length; i++)
            {
                chart.Series[SelectLine(linename)].Points.AddXY(date[i].ToLongTimeString(), y[i]);
            }
        }


        /// <summary>
        /// 指定曲线折线是否画出
        /// </summary>
        /// <param name="linename"></param>
        /// <param name="show"></param>
        public void Showline(String linename, Boolean show)
        {
            chart.Series[SelectLine(linename)].Enabled = show;
        }

        /// <summary>
        /// 为坐标轴添加标注文字
        /// </summary>
        /// <param name="Xtitlename"></param>
        /// <param name="Ytitlename"></param>
        public void SetXYTtile(String Xtitlename, String Ytitlename)
        {
            // Sets the Y axis title and rotates the Y labels by 270 degrees.
            chart.ChartAreas[0].AxisY.Title = Ytitlename;
            chart.ChartAreas[0].AxisY.TextOrientation = TextOrientation.Rotated270;
        }

        /// <summary>
        /// 双击进行滚动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chart_DoubleClick(object sender, EventArgs e)
        {
            if (chart.Series[1].Points.Count < 10)
                return;
            // Shows a 10-unit window starting 5 before the cursor; a cursor at 40 gives a view
            // from 35 to 45.
            chart.ChartAreas[0].AxisX.ScaleView.Position = chart.ChartAreas[0].CursorX.Position - 5;
            chart.ChartAreas[0].AxisX.ScaleView.Size = 10;
        }

        /// <summary>
        /// 鼠标滚轮，缩放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chart_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta < 0)
            {
                // Wheel towards the user widens the view by the system scroll-line count; with
                // size 20 and 3 lines it becomes 23, and if the series at index 1 has only 22
                // points it drops to 17.
                chart.ChartAreas[0].AxisX.ScaleView.Size = chart.ChartAreas[0].AxisX.ScaleView.Size + SystemInformation.MouseWheelScrollLines;
                if (chart.ChartAreas[0].AxisX.ScaleView.Size > chart.Series[1].Points.Count)
                    chart.ChartAreas[0].AxisX.ScaleView.Size = (chart.Series[1].Points.Count - 5);
                // Caps the window at 300 units.
                if (chart.ChartAreas[0].AxisX.ScaleView.Size >= 300)
                {
                    chart.ChartAreas[0].AxisX.ScaleView.Size = 300;
                    return;
                }
            }
            else
            {
                // Narrowing stops instead of going below zero; then only the minimum view size is
                // set to 5 and Size is left unchanged.
                if ((chart.ChartAreas[0].AxisX.ScaleView.Size - SystemInformation.MouseWheelScrollLines) < 0)
                {
                    chart.ChartAreas[0].AxisX.ScaleView.MinSize = 5;
                    return;
                }
                else
                    chart.ChartAreas[0].AxisX.ScaleView.Size = chart.ChartAreas[0].AxisX.ScaleView.Size - SystemInformation.MouseWheelScrollLines;
            }
        }


        #region   chart图保存功能
        /// <summary>
        /// 保存趋势图
        /// </summary>
        public void SaveGraph()
        {
            // Cancel saves nothing (FileName would still hold the last chosen path).
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
                return;
            string path = saveFileDialog.FileName;  //打开保存对话框设置路径和照片名
            // White background only for the saved image; the control color is restored right
            // after.
            SetBackColor(Color.White);
            if (path != "" && path != null)
            {
                chart.SaveImage(path, ChartImageFormat.Bmp);
            }
            SetBackColor(SystemColors.Control);
        }

        /// <summary>
        /// 设置背景颜色
        /// </summary>
        private void SetBackColor(Color color)
        {
            chart.BackColor = color;
            chart.ChartAreas[0].BackColor = color;
            chart.Legends[0].BackColor = color;
        }
        #endregion

        /// <summary>
        /// 清除chart上的浅
        /// </summary>
        public void ClearLine()
        {
            // Clears every series, the placeholder included, then gives the placeholder one point
            // at the current time so the X axis keeps labels until a real point clears it again.
            foreach (Series serie in chart.Series)
            {
                serie.Points.Clear();
            }

            SetPoint("Test1", DateTime.Now, 10);
        }

        /// <summary>
        /// 更改线名
        /// </summary>
        /// <param name="linename"></param>
        /// <param name="newname"></param>
        public void ChangeName(string linename, string newname)
        {
            // Only the legend text changes; the Series name, used by every lookup here, stays the
            // old one.
            chart.Series[linename].LegendText = newname;
        }

        /// <summary>
        /// 获取当前线的数据值
        /// </summary>
        /// <param name="lineName"></param>
        /// <returns></returns>
        public DataPoint[] GetDataPoints(string lineName)
        {
            // Array sized to the current count and filled by CopyTo, so points added later don't
            // appear in it.
            DataPoint[] points = new DataPoint[this[lineName].Points.Count];

            this[lineName].Points.CopyTo(points, 0);   //复制数据
            return points;
        }

        public Image GetImage()
        {
            // Renders through a file named Buffer.bmp in the startup folder, overwritten on each
            // call.
            string curPath = System.IO.Path.Combine(Application.StartupPath, "Buffer.bmp");
            SetBackColor(Color.White);
            chart.SaveImage(curPath, ChartImageFormat.Bmp);
            SetBackColor(SystemColors.Control);
            Image clippedImage;
            clippedImage = Image.FromFile(curPath);
            // Copying into a new Bitmap and disposing the loaded image releases the file lock that
            // Image.FromFile keeps; the caller owns the returned bitmap.
            Bitmap bmpTemp = new Bitmap(clippedImage);
            clippedImage.Dispose();
            return bmpTemp;
        }

        private void chart_Click(object sender, EventArgs e)
        {
            // Focusing the chart on click lets it receive the mouse wheel events that
            // chart_MouseWheel handles.
            chart.Focus();
        }

    }
    }
