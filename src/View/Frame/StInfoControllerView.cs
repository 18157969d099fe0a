using System.Collections.Generic;
using System.Windows.Forms;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.Model.Data.SqlDatas;

namespace SolarStationMonitor.View.Frame
{
    /// <summary>
    /// Binds the controller fields to form controls. The values follow ControllerInfoData without the
    /// station name: the five texts, AllowCommunication ("True"/"False" from the check box), the
    /// serial port name and the remarks. The read-only ID box shows the basic info's controller ID.
    /// </summary>
    public class StInfoControllerView : IViewForWrite<string>
    {
        private Control[] controls;
        private TextBox controllerIDTextBox;
        private CheckBox allowCommunicationCheckBox;

        public bool Enabled
        {
            set
            {
                // The ID box is not touched; it only mirrors the basic info.
                foreach (Control control in controls)
                {
                    control.Enabled = value;
                }
                allowCommunicationCheckBox.Enabled = value;
            }
        }

        public StInfoControllerView(Control[] controls, TextBox controllerIDTextBox, CheckBox allowCommunicationCheckBox)
        {
            this.controls = controls;
            this.controllerIDTextBox = controllerIDTextBox;
            this.allowCommunicationCheckBox = allowCommunicationCheckBox;
        }

        /// <summary>
        /// The check box value goes in after the fifth control, so the port name is element 6.
        /// </summary>
        public string[] WriteOperationArray
        {
            get
            {
                List<string> list = new List<string>();
                foreach (Control control in controls)
                {
                    if (list.Count == 5)
                        list.Add(allowCommunicationCheckBox.Checked.ToString());
                    list.Add(control.Text);
                }
                return list.ToArray();
            }
        }

        public void UpdateView(IData data)
        {
            if (data is ControllerInfoData)
            {
                // Display element 0 is the station name; element 6 is the check box.
                string[] display = data.GetDisplayArray();
                int i = 1;
                foreach (Control control in controls)
                {
                    if (i == 6)
                        allowCommunicationCheckBox.Checked = display[i++] == "True";
                    control.Text = display[i++];
                }
            }
            else if (data is StationBasicInfoData)
            {
                this.controllerIDTextBox.Text = ((StationBasicInfoData)data).ControllerID.ToString();
            }
        }
    }
}
