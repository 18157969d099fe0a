/*
 * Binds a group of battery configuration controls and a capacity text box to the model. UpdateView
 * fills them from BatteryInfoData or StationBasicInfoData, and WriteOperationArray collects the
 * controls' texts in control order for writing.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.Model.Data.SqlDatas;

namespace SolarStationMonitor.View.Frame
{
    public class StInfoBatteryView : IViewForWrite<string>
    {
        Control[] controls;    //绑定各类配置界面控件
        TextBox capacityTextBox;

        public bool Enabled
        {
            set
            {
                // Only the controls in the array are toggled; the capacity text box keeps its
                // current state.
                foreach (Control comBox in controls)
                {
                    comBox.Enabled = value;
                }
            }
        }

        public StInfoBatteryView(Control[] controls,TextBox capacityTextBox)
        {
            this.controls = controls;
            this.capacityTextBox = capacityTextBox;
        }

        public string[] WriteOperationArray
        {
            get
            {
                List<string> list = new List<string>();
                foreach (Control c in controls)
                {
                    list.Add(c.Text);
                }
                return list.ToArray();
            }
        }
        public void UpdateView(IData data)
        {
            if (data is BatteryInfoData)
            {
                BatteryInfoData batData = data as BatteryInfoData;
                // The display index starts at 1, so control k gets display entry k+1 and entry 0
                // is never shown; the display array therefore needs more entries than there are
                // controls.
                int i = 1;
                foreach (Control c in controls)
                {
                    c.Text = batData.GetDisplayArray()[i++];
                }
            }
            else if (data is StationBasicInfoData)
            {
                this.capacityTextBox.Text = ((StationBasicInfoData)data).BatteryCapacity;
            }
        }
    }
}
