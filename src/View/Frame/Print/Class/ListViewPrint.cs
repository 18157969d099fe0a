/*
 * Copies a ListView into a text grid with row heights for printing. Row 0 holds the column headers
 * and row i holds item i-1. Every column gets a fixed width of 139, and each row's height grows by
 * 25 for every 16 characters in its longest cell. The fields are public so printing code can read
 * them and track startRow.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace SolarStationMonitor.View.Frame.Print.Class
{
    class ListViewPrint
    {
        public ListView listView;
        public Font listFont;
        public string[,] listString;
        public int startRow;
        public PointF startPoint;
        public int[] lineheight;
        public float[] boxheight;
        public float[] boxwidth;
        public ListViewPrint(ListView lv, Font ft, PointF sp)
        {
            listView = lv;
            listFont = ft;
            startPoint = sp;
            startRow = 1;
            // One extra row for the column headers.
            listString = new string[listView.Items.Count + 1, listView.Columns.Count];
            lineheight = new int[listView.Items.Count + 1];
            boxheight = new float[listView.Items.Count + 1];
            boxwidth = new float[listView.Columns.Count];
            for (int i = 0; i < listView.Items.Count + 1; i++)
            {
                lineheight[i] = 0;
            }
            for (int i = 0; i < listView.Columns.Count; i++)
            {
                boxwidth[i] = 139;
            }
            for (int i = 0; i < listView.Items.Count + 1; i++)
            {
                int len = 0;
                for (int j = 0; j < listView.Columns.Count; j++)
                {
                    // An item with fewer subitems than columns throws here, and that cell is
                    // stored as empty.
                    try
                    {
                        if (i == 0)
                            listString[i, j] = listView.Columns[j].Text;
                        else
                            listString[i, j] = listView.Items[i - 1].SubItems[j].Text;
                    }
                    catch (Exception)
                    {
                        listString[i, j] = "";
                    }
                    if (listString[i, j].Length > len)
                        len = listString[i, j].Length;
                }
                // Integer division: a longest cell of 40 characters gives 2 and a box height of
                // 75; 15 characters gives 0 and a box height of 25.
                lineheight[i] = len / 16;
                boxheight[i] = 25 * (lineheight[i] + 1);
            }
        }
    }
}
