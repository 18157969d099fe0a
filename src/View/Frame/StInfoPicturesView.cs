/*
 * Adapts an array of PictureBox controls to the write-view interface: the Enabled setter switches
 * every box, WriteOperationArray reads back each box's ImageLocation in array order, and
 * UpdateView fills the boxes from a StationPicturesData display array.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using SolarStationMonitor.Model.Data.SqlDatas;
using SolarStationMonitor.Model.Data;

namespace SolarStationMonitor.View.Frame
{
    public class StInfoPicturesView : IViewForWrite<string>
    {
        private PictureBox[] pictureBoxes;

        public bool Enabled
        {
            set 
            {
                foreach (PictureBox temp in this.pictureBoxes)
                {
                    temp.Enabled = value;
                }
            }
        }

        public StInfoPicturesView(PictureBox[] pictureBoxes)
        {
            this.pictureBoxes = pictureBoxes;
        }

        #region IViewForWrite<string> 成员

        /// <summary>
        /// 读取数据控件中写入的数据
        /// </summary>
        public string[] WriteOperationArray
        {
            get 
            {
                List<String> allPaths = new List<String>();
                foreach (PictureBox temp in this.pictureBoxes)
                {
                    allPaths.Add(temp.ImageLocation);
                }

                // A box whose image came only from resources and never had ImageLocation set
                // returns null in its slot.
                return allPaths.ToArray(); 
            }
        }

        #endregion

        #region IView 成员

        /// <summary>
        /// 更新显示
        /// </summary>
        public void UpdateView(IData data)
        {
            // Any IData that is not StationPicturesData becomes null here, and the GetDisplayArray
            // call then throws NullReferenceException.
            StationPicturesData stPiData = data as StationPicturesData;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StationInformationForm));
            // Box k takes display entry k+1, so entry 0 is never shown, and the array must hold at
            // least one more entry than there are boxes, or indexing throws.
            int i = 1;
            string[] allPaths = stPiData.GetDisplayArray();
            foreach (PictureBox temp in pictureBoxes)
            {
                if (allPaths[i] != "")
                {
                    temp.ImageLocation = allPaths[i];
                }
                else
                {
                    // An empty path falls back to this box's own image in the StationInformationForm
                    // resources, so a missing photo still shows something.
                    temp.Image = ((System.Drawing.Image)(resources.GetObject(temp.Name + ".Image")));
                }
                i++;
            }
        }

        #endregion
    }
}
