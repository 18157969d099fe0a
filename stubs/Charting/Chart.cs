// Stand-in for Mono's incomplete System.Windows.Forms.DataVisualization, used only off Windows.
// This file: the Chart control. It draws its enabled series as plain lines with GDI+ in the first chart
// area (axes scaled to the data, labels, dashed grid, Y title), the titles above and the legend on the
// right, and saves the same picture to a file. A click puts the X cursor; ScaleView.Size/Position zoom X.
// Compiled in only when not building on Windows (see the "stubs" ItemGroup of the project).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        private RectangleF plot;          // plot area and X range of the last drawing, for the cursor
        private double xMin, xMax;

        public Chart()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            ChartAreas = new ChartNamedElementCollection<ChartArea>(this);
            Series = new ChartNamedElementCollection<Series>(this);
            Legends = new ChartNamedElementCollection<Legend>(this);
            Titles = new ChartNamedElementCollection<Title>(this);
        }

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; private set; }
        public ChartNamedElementCollection<Series> Series { get; private set; }
        public ChartNamedElementCollection<Legend> Legends { get; private set; }
        public ChartNamedElementCollection<Title> Titles { get; private set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Invalidate(); }

        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            using (Bitmap bitmap = new Bitmap(Width, Height))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                    Draw(g, new Rectangle(0, 0, Width, Height));
                // The format argument is ignored and the file is always written as BMP in this
                // stub, unlike the real Chart, which saves in the requested ChartImageFormat.
                bitmap.Save(imageFileName, ImageFormat.Bmp);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && ChartAreas.Count > 0 && ChartAreas[0].CursorX.IsUserEnabled
                && plot.Width > 0 && plot.Contains(e.Location))
                ChartAreas[0].CursorX.Position = Math.Round(xMin + (e.X - plot.Left) / plot.Width * (xMax - xMin));
        }

        private void Draw(Graphics g, Rectangle r)
        {
            using (SolidBrush back = new SolidBrush(BackColor))
                g.FillRectangle(back, r);
            float top = r.Top + 4, right = r.Right - 4;
            foreach (Title t in Titles)
            {
                if (!t.Visible || string.IsNullOrEmpty(t.Text))
                    continue;
                SizeF s = g.MeasureString(t.Text, t.Font);
                g.DrawString(t.Text, t.Font, Brushes.Black, r.Left + (r.Width - s.Width) / 2, top);
                top += s.Height + 2;
            }

            List<Series> shown = new List<Series>();
            foreach (Series s in Series)
                if (s.Enabled)
                    shown.Add(s);
            float lineHeight = Font.GetHeight(g) + 2;
            if (Legends.Count > 0)
                right = DrawLegend(g, shown, right, top, lineHeight);
            if (ChartAreas.Count == 0)
                return;
            // Only the first chart area is drawn here, whereas the real Chart lays out and draws
            // every area in the collection.
            ChartArea area = ChartAreas[0];

            // Scales: drawn by point index (1, 2, ...) when every X is 0, as for points added with a string X.
            bool indexed = true;
            int count = 0;
            double yMin = double.MaxValue, yMax = double.MinValue;
            xMin = double.MaxValue;
            xMax = double.MinValue;
            foreach (Series s in shown)
            {
                count = Math.Max(count, s.Points.Count);
                foreach (DataPoint p in s.Points)
                {
                    indexed &= p.XValue == 0;
                    xMin = Math.Min(xMin, p.XValue);
                    xMax = Math.Max(xMax, p.XValue);
                    yMin = Math.Min(yMin, p.YValues[0]);
                    yMax = Math.Max(yMax, p.YValues[0]);
                }
            }
            if (indexed)
            {
                xMin = 0;
                xMax = count + 1;
            }
            else if (xMin == xMax)
            {
                xMin -= 1;
                xMax += 1;
            }
            AxisScaleView view = area.AxisX.ScaleView;
            if (view.Size > 0)
            {
                if (!double.IsNaN(view.Position))
                    xMin = view.Position;
                xMax = xMin + view.Size;
            }
            if (count == 0)
            {
                yMin = 0;
                yMax = 1;
            }
            double yStep = NiceRange(ref yMin, ref yMax, 5, true);

            // Layout: Y labels and title on the left, X labels below.
            string yFormat = area.AxisY.LabelStyle.Format;
            float yLabelWidth = 0;
            for (double v = yMin; v <= yMax + yStep / 2; v += yStep)
                yLabelWidth = Math.Max(yLabelWidth, g.MeasureString(v.ToString(yFormat), Font).Width);
            float left = r.Left + 4 + yLabelWidth + 4;
            if (area.AxisY.Title.Length > 0)
                left += lineHeight;
            float bottom = r.Bottom - 4 - lineHeight - 4;
            if (area.AxisX.Title.Length > 0)
                bottom -= lineHeight;
            plot = new RectangleF(left, top + lineHeight / 2, Math.Max(1, right - 8 - left), Math.Max(1, bottom - top - lineHeight / 2));

            if (area.BackColor != Color.Empty)
                using (SolidBrush b = new SolidBrush(area.BackColor))
                    g.FillRectangle(b, plot);
            using (Pen grid = new Pen(Color.Gray))
            {
                grid.DashStyle = Dash(area.AxisY.MajorGrid.LineDashStyle);
                for (double v = yMin; v <= yMax + yStep / 2; v += yStep)
                {
                    float y = Y(v, yMin, yMax);
                    g.DrawLine(grid, plot.Left, y, plot.Right, y);
                    string text = v.ToString(yFormat);
                    SizeF size = g.MeasureString(text, Font);
                    g.DrawString(text, Font, Brushes.Black, plot.Left - 4 - size.Width, y - size.Height / 2);
                }
                grid.DashStyle = Dash(area.AxisX.MajorGrid.LineDashStyle);
                DrawXLabels(g, grid, shown, indexed, area.AxisX.LabelStyle.Format);
            }
            if (area.BorderDashStyle != ChartDashStyle.NotSet)
                using (Pen border = new Pen(Color.Black) { DashStyle = Dash(area.BorderDashStyle) })
                    g.DrawRectangle(border, plot.X, plot.Y, plot.Width, plot.Height);
            g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            DrawAxisTitles(g, area, r, lineHeight);

            GraphicsState state = g.Save();
            g.IntersectClip(plot);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Every shown series is drawn as a plain polyline in this stub, while the real Chart
            // draws each series according to its chart type.
            foreach (Series s in shown)
            {
                if (s.Points.Count < 2)
                    continue;
                PointF[] line = new PointF[s.Points.Count];
                for (int i = 0; i < line.Length; i++)
                    line[i] = new PointF(X(indexed ? i + 1 : s.Points[i].XValue), Y(s.Points[i].YValues[0], yMin, yMax));
                using (Pen pen = new Pen(s.Color.IsEmpty ? Color.Black : s.Color, s.BorderWidth))
                    g.DrawLines(pen, line);
            }
            double cursor = area.CursorX.Position;
            if (!double.IsNaN(cursor))
                g.DrawLine(Pens.Red, X(cursor), plot.Top, X(cursor), plot.Bottom);
            g.Restore(state);
        }

        private float DrawLegend(Graphics g, List<Series> shown, float right, float top, float lineHeight)
        {
            List<Series> entries = shown.FindAll(s => s.IsVisibleInLegend);
            if (entries.Count == 0)
                return right;
            float width = 0;
            foreach (Series s in entries)
                width = Math.Max(width, g.MeasureString(LegendName(s), Font).Width);
            RectangleF box = new RectangleF(right - width - 34, top + 4, width + 34, entries.Count * lineHeight + 6);
            // Only the first legend's back colour is used, and the box is always placed at the top
            // right. The real Chart positions each legend by its own docking and alignment.
            if (Legends[0].BackColor != Color.Empty)
                using (SolidBrush b = new SolidBrush(Legends[0].BackColor))
                    g.FillRectangle(b, box);
            float y = box.Top + 3;
            foreach (Series s in entries)
            {
                using (Pen pen = new Pen(s.Color.IsEmpty ? Color.Black : s.Color, 3))
                    g.DrawLine(pen, box.Left + 4, y + lineHeight / 2, box.Left + 24, y + lineHeight / 2);
                g.DrawString(LegendName(s), Font, Brushes.Black, box.Left + 28, y);
                y += lineHeight;
            }
            return box.Left - 6;
        }

        private static string LegendName(Series s)
        {
            return s.LegendText.Length > 0 ? s.LegendText : s.Name;
        }

        /// <summary>Labels under the X axis, spaced to fit: point labels by index, or X values (times for Time series).</summary>
        private void DrawXLabels(Graphics g, Pen grid, List<Series> shown, bool indexed, string format)
        {
            bool time = shown.Count > 0 && shown[0].XValueType == ChartValueType.Time;
            float labelWidth = g.MeasureString(XLabel(shown, indexed, time, format, indexed ? 1 : xMin), Font).Width + 12;
            int fit = Math.Max(1, (int)(plot.Width / labelWidth));
            double step, first;
            if (indexed)
            {
                step = Math.Max(1, Math.Ceiling((xMax - xMin) / fit));
                first = Math.Max(1, Math.Ceiling(xMin));
            }
            else
            {
                double min = xMin, max = xMax;
                step = NiceRange(ref min, ref max, fit, false);
                first = Math.Ceiling(xMin / step) * step;
            }
            for (double v = first; v <= xMax; v += step)
            {
                float x = X(v);
                g.DrawLine(grid, x, plot.Top, x, plot.Bottom);
                string text = XLabel(shown, indexed, time, format, v);
                SizeF size = g.MeasureString(text, Font);
                g.DrawString(text, Font, Brushes.Black, x - size.Width / 2, plot.Bottom + 3);
            }
        }

        private static string XLabel(List<Series> shown, bool indexed, bool time, string format, double v)
        {
            if (indexed)
            {
                foreach (Series s in shown)
                    if (s.Points.Count >= v && s.Points[(int)v - 1].AxisLabel.Length > 0)
                        return s.Points[(int)v - 1].AxisLabel;
                return v.ToString();
            }
            if (time)
                return format.Length > 0 ? DateTime.FromOADate(v).ToString(format) : DateTime.FromOADate(v).ToLongTimeString();
            return v.ToString(format);
        }

        private void DrawAxisTitles(Graphics g, ChartArea area, Rectangle r, float lineHeight)
        {
            if (area.AxisX.Title.Length > 0)
                g.DrawString(area.AxisX.Title, Font, Brushes.Black, new RectangleF(plot.Left, r.Bottom - 4 - lineHeight,
                    plot.Width, lineHeight), new StringFormat { Alignment = area.AxisX.TitleAlignment });
            if (area.AxisY.Title.Length == 0)
                return;
            if (area.AxisY.TextOrientation != TextOrientation.Rotated270)
            {
                g.DrawString(area.AxisY.Title, Font, Brushes.Black, r.Left + 4, plot.Top - lineHeight);
                return;
            }
            // Turned a quarter left, so X runs up the axis (a layout rectangle is misplaced by Mono's GDI+ here).
            float free = plot.Height - g.MeasureString(area.AxisY.Title, Font).Width;
            StringAlignment at = area.AxisY.TitleAlignment;   // Near is the bottom end of the axis, Far the top
            GraphicsState state = g.Save();
            g.TranslateTransform(r.Left + 4, plot.Bottom);
            g.RotateTransform(-90);
            g.DrawString(area.AxisY.Title, Font, Brushes.Black, at == StringAlignment.Far ? free : at == StringAlignment.Near ? 0 : free / 2, 0);
            g.Restore(state);
        }

        private float X(double v)
        {
            return plot.Left + (float)((v - xMin) / (xMax - xMin) * plot.Width);
        }

        private float Y(double v, double min, double max)
        {
            return plot.Bottom - (float)((v - min) / (max - min) * plot.Height);
        }

        /// <summary>
        /// Only Dash is mapped, so Dot, DashDot and DashDotDot are drawn solid here, unlike the
        /// real Chart, which draws each of them with its own pattern.
        /// </summary>
        private static DashStyle Dash(ChartDashStyle style)
        {
            return style == ChartDashStyle.Dash ? DashStyle.Dash : DashStyle.Solid;
        }

        /// <summary>Widens [min, max] to whole steps of 1, 2 or 5 times a power of ten, about `ticks` of them.</summary>
        private static double NiceRange(ref double min, ref double max, int ticks, bool fromZero)
        {
            if (fromZero)
            {
                min = Math.Min(min, 0);
                max = Math.Max(max, 0);
            }
            if (min == max)
                max = min + 1;
            double raw = (max - min) / ticks, power = Math.Pow(10, Math.Floor(Math.Log10(raw))), f = raw / power;
            double step = (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * power;
            min = Math.Floor(min / step) * step;
            max = Math.Ceiling(max / step) * step;
            return step;
        }
    }
}
