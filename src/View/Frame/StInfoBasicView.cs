/*
 * Binds an ordered array of form controls to station basic-info strings. UpdateView fills each
 * control's Text from the data by position, and WriteOperationArray reads the texts back in the
 * same order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.Model.Data.SqlDatas;

namespace SolarStationMonitor.View.Frame {
    public class StInfoBasicView : IViewForWrite<string>, View.IView {
        private Control[] controls;
        
        /// <summary>
        /// This property is set-only and enables or disables every control at once.
        /// </summary>
        public bool Enabled {
            set {
                foreach (Control control in this.controls) {
                    control.Enabled = value;
                }
            }
        }

        public StInfoBasicView(Control[] controls) {
            this.controls = controls;
        }

        public string[] WriteOperationArray {
            get {
                List<string> operationList = new List<string>();
                foreach (Control control in this.controls) {
                    operationList.Add(control.Text);
                }
                return operationList.ToArray();
            }

        }

        public void UpdateView(IData data) {
            // The data must be a StationBasicInfoData whose display array has at least as many
            // entries as there are controls. Otherwise the cast yields null, or the index runs
            // past the end, and an exception is thrown.
            StationBasicInfoData infoData = data as StationBasicInfoData;
            int stringCount = 0;
            string[] strings = infoData.GetDisplayArray();
            foreach (Control control in this.controls) {
                control.Text = strings[stringCount++];
            }
        }
    }
}
