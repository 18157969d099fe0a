using System.Windows.Forms;
using SolarStationMonitor.Controller;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.View.Mediator;

namespace SolarStationMonitor.View.UserControls
{
    /// <summary>
    /// Monitoring area for one station chosen from the list: its real-time curves.
    /// </summary>
    internal class RealTimeMonitoringControl : UserControl, IView, IColleague
    {
        private readonly ControllerManager manager;
        private readonly OperationMediator operationMediator;
        private readonly ComboBox stationComboBox = new ComboBox();
        private readonly RealTimeChartControl chart;

        public RealTimeMonitoringControl(FormCallMediator mediator, ControllerManager manager, OperationMediator operationMediator)
        {
            this.manager = manager;
            this.operationMediator = operationMediator;

            stationComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            stationComboBox.Dock = DockStyle.Top;
            stationComboBox.SelectedIndexChanged += (sender, e) => chart.StationName = stationComboBox.Text;
            chart = new RealTimeChartControl(mediator, true);
            chart.Dock = DockStyle.Fill;
            Controls.Add(chart);
            Controls.Add(stationComboBox);

            manager.SqlAndManagerController.RequestAddObserver(this);
            manager.UserAndSettingsController.RequestAddObserver(this);
            operationMediator.AddColleague(this);
            FillStations();
        }

        public RealTimeChartControl Chart
        {
            get { return chart; }
        }

        private void FillStations()
        {
            string selected = stationComboBox.Text;
            stationComboBox.Items.Clear();
            foreach (string[] station in manager.SqlAndManagerController.RequestGetAllStations())
                stationComboBox.Items.Add(station[0]);
            if (stationComboBox.Items.Contains(selected))
                stationComboBox.SelectedItem = selected;
            else if (stationComboBox.Items.Count > 0)
                stationComboBox.SelectedIndex = 0;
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
