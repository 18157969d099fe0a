namespace SolarStationMonitor.View.Frame.Print
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using SolarStationMonitor.View.Frame.Print.Class;
    using SolarStationMonitor.View.UserControls;

    /// <summary>
    /// Prints the monitoring area with the page, header and footer of the print setup. PrintContent:
    /// 0 the curve shown, 1 all curves, 2 the global monitoring list, 3 all curves and the list.
    /// </summary>
    internal class PrintMaster
    {
        private readonly RealTimeChartControl chart;
        private readonly ListView globalListView;
        private readonly PrintDocument printDocument = new PrintDocument();
        private readonly Font printFont = new Font("宋体", 10);
        /// <summary>
        /// Width 0: one device pixel whatever the list's scale.
        /// </summary>
        private readonly Pen gridPen = new Pen(Color.Black, 0);
        private ImagePrint imagePrint;
        private ListViewPrint listViewPrint;

        public PrintMaster(RealTimeChartControl chart, ListView globalListView)
        {
            this.chart = chart;
            this.globalListView = globalListView;
            // The print setup's own defaults.
            HeaderFooter = new string[] { "Solar Station Monitor", "VELLANO" };
            printDocument.BeginPrint += printDocument_BeginPrint;
            printDocument.PrintPage += printDocument_PrintPage;
        }

        public int PrintContent { get; set; }

        public PageSettings PageSettings
        {
            get { return printDocument.DefaultPageSettings; }
        }

        /// <summary>
        /// Index 0 is the header, index 1 the footer.
        /// </summary>
        public string[] HeaderFooter { get; private set; }

        /// <summary>
        /// Takes the page and the header and footer that the print setup holds.
        /// </summary>
        public void SetPrintSetting(formPageSetting form)
        {
            printDocument.DefaultPageSettings = form.PageSetting;
            HeaderFooter = (string[])form.HeaderandFooter.Clone();
        }

        /// <summary>
        /// Each path puts a printing controller on the document: Mono's preview leaves its preview
        /// controller there, after which a later preview is blank and Print sends nothing, and the
        /// preview dialog's own print button prints with the controller the document holds.
        /// </summary>
        public void ShowPrintPreview()
        {
            printDocument.PrintController = new StandardPrintController();
            using (PrintPreviewDialog dialog = new PrintPreviewDialog())
            {
                dialog.Document = printDocument;
                dialog.ShowDialog();
            }
        }

        public void StartPrint()
        {
            printDocument.PrintController = new StandardPrintController();
            printDocument.Print();
        }

        /// <summary>
        /// The pictures and the list are taken as they are when printing starts.
        /// </summary>
        private void printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            imagePrint = null;
            listViewPrint = null;
            if (PrintContent == 0)
                imagePrint = new ImagePrint(new Image[] { chart.AppearedImage }, PointF.Empty);
            else if (PrintContent == 1 || PrintContent == 3)
                imagePrint = new ImagePrint(chart.AllImages, PointF.Empty);
            if (PrintContent == 2 || PrintContent == 3)
                listViewPrint = new ListViewPrint(globalListView, printFont, PointF.Empty);
        }

        /// <summary>
        /// The header heads and the footer ends each page; the pictures come first, each across the
        /// page width, then the list, its column headers on each page it takes.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle area = e.MarginBounds;
            float lineHeight = printFont.GetHeight(g);
            g.DrawString(HeaderFooter[0], printFont, Brushes.Black, area.Left, area.Top);
            g.DrawLine(Pens.Black, area.Left, area.Top + lineHeight + 2, area.Right, area.Top + lineHeight + 2);
            g.DrawLine(Pens.Black, area.Left, area.Bottom - lineHeight - 2, area.Right, area.Bottom - lineHeight - 2);
            g.DrawString(HeaderFooter[1], printFont, Brushes.Black, area.Left, area.Bottom - lineHeight);
            float top = area.Top + lineHeight + 10;
            float bottom = area.Bottom - lineHeight - 10;
            float y = top;

            if (imagePrint != null)
            {
                while (imagePrint.startimg < imagePrint.image.Length)
                {
                    Image image = imagePrint.image[imagePrint.startimg];
                    float width = area.Width;
                    float height = image.Height * width / image.Width;
                    if (height > bottom - top)
                    {
                        width = width * (bottom - top) / height;
                        height = bottom - top;
                    }
                    if (y + height > bottom)
                    {
                        e.HasMorePages = true;
                        return;
                    }
                    g.DrawImage(image, area.Left, y, width, height);
                    y += height + 10;
                    imagePrint.startimg++;
                }
                imagePrint.endim = true;
            }
            if (listViewPrint != null)
                e.HasMorePages = PrintList(g, area.Left, y, area.Width, bottom - y, y == top);
        }

        /// <summary>
        /// Prints the rows from startRow on that fit in the space, scaled down to the width when the
        /// columns are wider. A page that starts with the list takes at least one row. Returns true
        /// while rows are left.
        /// </summary>
        private bool PrintList(Graphics g, float left, float top, float width, float height, bool pageStart)
        {
            ListViewPrint list = listViewPrint;
            float listWidth = 0;
            foreach (float boxWidth in list.boxwidth)
                listWidth += boxWidth;
            float scale = Math.Min(1, width / listWidth);
            int first = list.startRow;
            float used = list.boxheight[0];
            int last = first;
            while (last < list.boxheight.Length && (used + list.boxheight[last] <= height / scale || (pageStart && last == first)))
            {
                used += list.boxheight[last];
                last++;
            }
            if (last == first && last < list.boxheight.Length)
                return true;

            GraphicsState state = g.Save();
            g.TranslateTransform(left, top);
            g.ScaleTransform(scale, scale);
            float y = PrintRow(g, 0, 0);
            for (int row = first; row < last; row++)
                y += PrintRow(g, row, y);
            g.Restore(state);
            list.startRow = last;
            return last < list.boxheight.Length;
        }

        private float PrintRow(Graphics g, int row, float y)
        {
            ListViewPrint list = listViewPrint;
            float x = 0;
            for (int column = 0; column < list.boxwidth.Length; column++)
            {
                RectangleF box = new RectangleF(x, y, list.boxwidth[column], list.boxheight[row]);
                g.DrawRectangle(gridPen, box.X, box.Y, box.Width, box.Height);
                g.DrawString(list.listString[row, column], list.listFont, Brushes.Black, box);
                x += box.Width;
            }
            return list.boxheight[row];
        }
    }
}
