/*
 * Binds an array of WinForms controls to PV array information. UpdateView fills their Text from a
 * PVArrayInfoData display array, WriteOperationArray reads every Text back in control order, and
 * Enabled switches all the controls together.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.Model.Data.SqlDatas;


namespace SolarStationMonitor.View.Frame
{
    public class StInfoPVArrayView: IViewForWrite<string>, View.IView
    {
        private Control[] controls;

        public bool Enabled
        {
            set
            {
                foreach (Control con in controls)
                {
                    con.Enabled = value;
                }
            }
        }

        public StInfoPVArrayView(Control[] controls)
        {
            this.controls = controls;
        }

        public string[] WriteOperationArray
        {
            get 
            {
                List<string> list = new List<string>();
                foreach (Control control in controls)
                {
                    list.Add(control.Text);
                }
                return list.ToArray();
            }
        }

        public void UpdateView(IData data)
        {
            // Data of any other type makes sData null, and the next call then throws
            // NullReferenceException.
            PVArrayInfoData sData = data as PVArrayInfoData;
            int i = 1;
            string[] array = sData.GetDisplayArray();
            foreach (Control control in controls)
            {
                // Display entry 0 is skipped, so control k receives array[k+1]. The display array
                // needs one more entry than there are controls.
                control.Text = array[i++];
            }
        }
    }
}
