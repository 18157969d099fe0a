using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using SolarStationMonitor.Controller;
using SolarStationMonitor.Model;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.Model.Data.SettingsDatas;
using SolarStationMonitor.Model.GlobalManager;
using SolarStationMonitor.MultiLanguage;
using SolarStationMonitor.View.Mediator;

namespace SolarStationMonitor.View.UserControls
{
    /// <summary>
    /// Monitoring area for one station chosen from the list: its latest readings and real-time curves.
    /// While the OperationMediator runs, every station that allows communication is read every
    /// real-time monitor period on its own processor, and each reading is recorded in the station's
    /// table in RealTimeDB.mdb.
    /// </summary>
    internal class RealTimeMonitoringControl : UserControl, IView, IColleague
    {
        private readonly ControllerManager manager;
        private readonly OperationMediator operationMediator;
        private readonly ComboBox stationComboBox = new ComboBox();
        private readonly ListView readingListView = new ListView();
        private readonly RealTimeChartControl chart;
        private readonly Timer monitorTimer = new Timer();
        /// <summary>
        /// Stations whose last reading is still queued or running, so a slow port is not given a
        /// second one.
        /// </summary>
        private readonly HashSet<string> pending = new HashSet<string>();
        private string temperatureUnit = "℃";
        /// <summary>
        /// Time synchronisation (software settings): while monitoring runs, the PC's time is written
        /// to each station's clock when monitoring starts and again every synchronizeDays days.
        /// </summary>
        private bool synchronize;
        private int synchronizeDays = 10;
        private DateTime lastSynchronized;
        /// <summary>
        /// The Access file beside the executable; each station's table is named port + station
        /// name + controller ID (StationInformationForm creates it).
        /// </summary>
        private string dbPath = Application.StartupPath + "\\RealTimeDB.mdb";

        public RealTimeMonitoringControl(FormCallMediator mediator, ControllerManager manager, OperationMediator operationMediator)
        {
            this.manager = manager;
            this.operationMediator = operationMediator;

            stationComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            stationComboBox.Dock = DockStyle.Top;
            stationComboBox.SelectedIndexChanged += (sender, e) => ChangeStation();
            readingListView.View = System.Windows.Forms.View.Details;
            readingListView.HeaderStyle = ColumnHeaderStyle.None;
            readingListView.FullRowSelect = true;
            readingListView.Dock = DockStyle.Left;
            readingListView.Width = 230;
            readingListView.Columns.Add("", 140);
            readingListView.Columns.Add("", 80);
            SetReadingNames();
            chart = new RealTimeChartControl(mediator, true);
            chart.Dock = DockStyle.Fill;
            Controls.Add(chart);
            Controls.Add(readingListView);
            Controls.Add(stationComboBox);

            monitorTimer.Interval = 30000;
            monitorTimer.Tick += (sender, e) => MonitorStations();
            manager.SqlAndManagerController.RequestAddObserver(this);
            manager.UserAndSettingsController.RequestAddObserver(this);
            operationMediator.AddColleague(this);
            Disposed += (sender, e) =>
            {
                monitorTimer.Dispose();
                operationMediator.RemoveColleague(this);
                manager.SqlAndManagerController.RequestRemoveObserver(this);
                manager.UserAndSettingsController.RequestRemoveObserver(this);
            };
            FillStations();
        }

        public RealTimeChartControl Chart
        {
            get { return chart; }
        }

        /// <summary>
        /// Names of the readings, in the order of the real-time data's display array.
        /// </summary>
        internal static string[] ReadingNames(string temperatureUnit)
        {
            string array = MultiLanguageBunble.GetString("Array") + " ";
            string load = MultiLanguageBunble.GetString("Load") + " ";
            string battery = MultiLanguageBunble.GetString("Battery") + " ";
            string current = MultiLanguageBunble.GetString("CurrentWithA");
            string voltage = MultiLanguageBunble.GetString("VoltageWithV");
            string power = MultiLanguageBunble.GetString("Power") + "(W)";
            return new string[] {
                array + current, array + voltage, array + power,
                load + current, load + voltage, load + power,
                battery + current, battery + voltage, battery + "(" + temperatureUnit + ")", battery + "SOC(%)" };
        }

        /// <summary>
        /// The station's latest readings, the battery temperature in the chosen unit.
        /// </summary>
        internal static string[] Readings(IStationDataModel station, IUserAndSettingController userController)
        {
            string[] readings = station.RealTimeData.GetDisplayArray();
            readings[8] = userController.GetTemperature(readings[8]);
            return readings;
        }

        private void SetReadingNames()
        {
            string[] names = ReadingNames(temperatureUnit);
            for (int i = 0; i < names.Length; i++)
            {
                if (readingListView.Items.Count <= i)
                    readingListView.Items.Add(new ListViewItem(new string[] { names[i], "" }));
                else
                    readingListView.Items[i].Text = names[i];
            }
        }

        private void FillStations()
        {
            string selected = stationComboBox.Text;
            stationComboBox.Items.Clear();
            foreach (string[] station in manager.ModbusController.RequestGetDisplayStations())
                stationComboBox.Items.Add(station[0]);
            if (stationComboBox.Items.Contains(selected))
                stationComboBox.SelectedItem = selected;
            else if (stationComboBox.Items.Count > 0)
                stationComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Another station clears the readings and the curves of the last one.
        /// </summary>
        private void ChangeStation()
        {
            if (chart.StationName == stationComboBox.Text)
                return;
            chart.StationName = stationComboBox.Text;
            chart.ClearAll();
            foreach (ListViewItem item in readingListView.Items)
                item.SubItems[1].Text = "";
        }

        #region 监控
        /// <summary>
        /// Queues one reading on the processor of each station that allows communication, after
        /// the clock's synchronisation when it is due.
        /// </summary>
        private void MonitorStations()
        {
            bool synchronizing = synchronize && DateTime.Now >= lastSynchronized.AddDays(synchronizeDays);
            if (synchronizing)
                lastSynchronized = DateTime.Now;
            foreach (string[] stationRow in manager.ModbusController.RequestGetDisplayStations())
            {
                IStationDataModel station = StationDataManager.Default[stationRow[0]];
                if (station == null)
                    continue;
                if (synchronizing)
                    station.Processor.Add(() => station.WriteDeviceDateTime(DateTime.Now));
                lock (pending)
                {
                    if (!pending.Add(station.StationName))
                        continue;
                }
                station.IsRealTime = true;
                station.Processor.Add(() => Read(station));
            }
        }

        /// <summary>
        /// Runs on the port's worker. A failure is reported by the processor as the station's error
        /// status; a reading clears it.
        /// </summary>
        private void Read(IStationDataModel station)
        {
            try
            {
                // A reading queued before a pause or stop is dropped.
                if (!operationMediator.OnProcess)
                    return;
                station.IsRealTime = true;
                station.ReadRealTimeData();
                station.ReadStatisticsData();
                station.ReadDeviceStatus();
                Record(station);
                station.SetOperationStatus(null, false);
            }
            finally
            {
                lock (pending)
                    pending.Remove(station.StationName);
            }
            if (!IsDisposed)
                BeginInvoke(new MethodInvoker(() => ShowReading(station)));
        }

        /// <summary>
        /// Adds one row to the station's table, in the order of its columns.
        /// </summary>
        private void Record(IStationDataModel station)
        {
            IStationInfoModel info = StationInfoManager.Default[station.StationName];
            string tableName = "[" + (info.PortName + info.StationName + info.ControllerID).Replace("]", "]]") + "]";
            string[] statistics = station.StatisticsData.GetDisplayArray();
            string[] status = station.DeviceStatus.GetDisplayArray();
            List<object> values = new List<object>(station.RealTimeData.GetDisplayArray());
            // BatteryMaxVol, BatteryMinVol; ArrayStatus (charging), BatteryStatus, DeviceStatus
            // (discharging); generated and consumed energy of the day, month, year and in total.
            values.Add(statistics[0]);
            values.Add(statistics[1]);
            values.Add(status[1]);
            values.Add(status[0]);
            values.Add(status[2]);
            for (int i = 2; i < statistics.Length; i++)
                values.Add(statistics[i]);
            // Whole seconds: Jet refuses a date parameter with milliseconds.
            DateTime now = DateTime.Now;
            values.Add(now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond)));

            string connStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data source='" + dbPath + "'";
            using (OleDbConnection conn = new OleDbConnection(connStr))
            {
                conn.Open();
                OleDbCommand count = new OleDbCommand("select count(*) from " + tableName, conn);
                values.Insert(0, Convert.ToInt32(count.ExecuteScalar()) + 1);
                OleDbCommand insert = new OleDbCommand("insert into " + tableName + " values (" + String.Join(", ", values.ConvertAll(value => "?")) + ")", conn);
                foreach (object value in values)
                    insert.Parameters.AddWithValue("?", value);
                insert.ExecuteNonQuery();
                conn.Close();
            }
        }

        /// <summary>
        /// Shows the reading when it is the chosen station's.
        /// </summary>
        private void ShowReading(IStationDataModel station)
        {
            if (station.StationName != chart.StationName)
                return;
            string[] readings = Readings(station, manager.UserAndSettingsController);
            for (int i = 0; i < readings.Length; i++)
                readingListView.Items[i].SubItems[1].Text = readings[i];
            chart.UpdateView(station.RealTimeData);
        }
        #endregion

        public void UpdateView(IData data)
        {
            if (data is ManagerData)
                FillStations();
            else if (data is SoftwareSettingData)
            {
                SoftwareSettingData settings = data as SoftwareSettingData;
                monitorTimer.Interval = Math.Max(1, settings.RealtimeMonitorPeriod) * 1000;
                temperatureUnit = settings.TemperatureUnit;
                synchronize = settings.DoSychronization;
                synchronizeDays = settings.SynchronizeTime;
                SetReadingNames();
            }
        }

        /// <summary>
        /// Start and StartFromPause read at once and then every period; Pause and Stop end it.
        /// </summary>
        public void UpadateColleague(object item)
        {
            switch (item as string)
            {
                case "Start":
                    lock (pending)
                        pending.Clear();
                    lastSynchronized = DateTime.MinValue;
                    MonitorStations();
                    monitorTimer.Start();
                    break;
                case "StartFromPause":
                    MonitorStations();
                    monitorTimer.Start();
                    break;
                case "Pause":
                case "Stop":
                    monitorTimer.Stop();
                    break;
            }
        }
    }
}
