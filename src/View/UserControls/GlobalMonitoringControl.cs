using System.Windows.Forms;
using SolarStationMonitor.Controller;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.View.Mediator;

namespace SolarStationMonitor.View.UserControls
{
    /// <summary>
    /// Monitoring area listing every station.
    /// </summary>
    internal class GlobalMonitoringControl : UserControl, IView, IColleague
    {
        private readonly ControllerManager manager;
        private readonly ListView stationListView = new ListView();

        public GlobalMonitoringControl(ControllerManager manager, OperationMediator operationMediator)
        {
            this.manager = manager;
            stationListView.View = System.Windows.Forms.View.Details;
            stationListView.FullRowSelect = true;
            stationListView.Dock = DockStyle.Fill;
            stationListView.Columns.Add("StationName", 150);
            stationListView.Columns.Add("DeviceID", 80);
            Controls.Add(stationListView);

            manager.SqlAndManagerController.RequestAddObserver(this);
            operationMediator.AddColleague(this);
            FillStations();
        }

        public ListView StationListView
        {
            get { return stationListView; }
        }

        private void FillStations()
        {
            stationListView.Items.Clear();
            foreach (string[] station in manager.SqlAndManagerController.RequestGetAllStations())
                stationListView.Items.Add(new ListViewItem(station));
        }

        public void UpdateView(IData data)
        {
            if (data is ManagerData)
                FillStations();
        }

        public void UpadateColleague(object item)
        {
        }
    }
}
