/*
 * Lists every station in a details view and refreshes it from three sources. The SQL/manager
 * controller supplies the station rows, and each row is joined by its first cell to the station
 * info and data managers. The settings controller supplies the refresh period and the temperature
 * unit, which also rebuilds the column headers. The OperationMediator's keys start the timer and
 * refill the list, or stop it and refill it. Construction registers the control with all three;
 * the Disposed handler undoes each registration, so none of them calls into a disposed control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SolarStationMonitor.Controller;
using SolarStationMonitor.Model;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.Model.Data.ModbusDatas;
using SolarStationMonitor.Model.Data.SettingsDatas;
using SolarStationMonitor.Model.GlobalManager;
using SolarStationMonitor.MultiLanguage;
using SolarStationMonitor.View.Mediator;

namespace SolarStationMonitor.View.UserControls
{
    /// <summary>
    /// Monitoring area listing every station with its state (the station tree's images: normal,
    /// error, not communicating; an error in red with its message, a station that does not
    /// communicate in grey) and its latest readings. While monitoring runs the list is refreshed
    /// every global monitor period.
    /// </summary>
    internal class GlobalMonitoringControl : UserControl, IView, IColleague
    {
        // The station tree's images.
        private const int ErrorStationImageIndex = 2;
        private const int NormalStationImageIndex = 3;
        private const int GrayStationImageIndex = 4;

        private readonly ControllerManager manager;
        private readonly ListView stationListView = new ListView();
        private readonly Timer refreshTimer = new Timer();
        /// <summary>
        /// Default unit until a SoftwareSettingData arrives; it only affects the battery
        /// temperature column header.
        /// </summary>
        private string temperatureUnit = "℃";

        public GlobalMonitoringControl(ControllerManager manager, OperationMediator operationMediator)
        {
            this.manager = manager;
            stationListView.View = System.Windows.Forms.View.Details;
            stationListView.FullRowSelect = true;
            stationListView.Dock = DockStyle.Fill;
            stationListView.SmallImageList = new ImageList();
            // The images come from StationTreeControl's resources, so the three index constants
            // refer to that tree's image list.
            stationListView.SmallImageList.ImageStream = (ImageListStreamer)new ComponentResourceManager(typeof(StationTreeControl)).GetObject("imageList.ImageStream");
            Controls.Add(stationListView);
            SetColumns();

            // Default of 30 s until UpdateView applies the configured global monitor period.
            refreshTimer.Interval = 30000;
            // A Windows Forms timer ticks on the UI thread, so FillStations can touch the ListView
            // directly.
            refreshTimer.Tick += (sender, e) => FillStations();
            manager.SqlAndManagerController.RequestAddObserver(this);
            manager.UserAndSettingsController.RequestAddObserver(this);
            operationMediator.AddColleague(this);
            Disposed += (sender, e) =>
            {
                refreshTimer.Dispose();
                operationMediator.RemoveColleague(this);
                manager.SqlAndManagerController.RequestRemoveObserver(this);
                manager.UserAndSettingsController.RequestRemoveObserver(this);
            };
            // Filled once now, so the list shows the stations before monitoring is ever started.
            FillStations();
        }

        public ListView StationListView
        {
            get { return stationListView; }
        }

        private void SetColumns()
        {
            List<string> names = new List<string>();
            names.Add(MultiLanguageBunble.GetString("StationName"));
            names.Add(MultiLanguageBunble.GetString("DeviceID"));
            names.Add(MultiLanguageBunble.GetString("Messages"));
            names.AddRange(RealTimeMonitoringControl.ReadingNames(temperatureUnit));
            stationListView.Columns.Clear();
            foreach (string name in names)
                stationListView.Columns.Add(name, 90);
            // Only the name, ID and message columns are resized; the reading columns keep the
            // width of 90.
            stationListView.Columns[0].Width = 120;
            stationListView.Columns[1].Width = 60;
            stationListView.Columns[2].Width = 200;
        }

        private void FillStations()
        {
            // Redraw is suspended while the list is cleared and rebuilt; EndUpdate repaints once.
            stationListView.BeginUpdate();
            stationListView.Items.Clear();
            // The row's own cells fill the first columns, and station[0] is the name used as the
            // key for both managers.
            foreach (string[] station in manager.SqlAndManagerController.RequestGetAllStations())
            {
                IStationInfoModel info = StationInfoManager.Default[station[0]];
                IStationDataModel model = StationDataManager.Default[station[0]];
                ListViewItem item = new ListViewItem(station);
                // A station with no data model keeps only its own cells and gets no image, since
                // ImageIndex stays at its default of -1.
                if (model != null)
                {
                    OperationStatusData status = model.OperationStatus as OperationStatusData;
                    // The Messages cell is the first entry of the status display array; null
                    // becomes an empty cell.
                    item.SubItems.Add(status.GetDisplayArray()[0] ?? "");
                    // The checks run in this order, so a station that may not communicate shows
                    // grey even when its status is an error. Grey and red rows get no reading
                    // cells.
                    if (!info.AllowCommunication)
                    {
                        item.ImageIndex = GrayStationImageIndex;
                        item.ForeColor = System.Drawing.Color.Gray;
                    }
                    else if (status.IsError)
                    {
                        item.ImageIndex = ErrorStationImageIndex;
                        item.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        item.ImageIndex = NormalStationImageIndex;
                        // Readings follow the Messages column in the same order as the
                        // ReadingNames headers that SetColumns added.
                        item.SubItems.AddRange(RealTimeMonitoringControl.Readings(model, manager.UserAndSettingsController));
                    }
                }
                stationListView.Items.Add(item);
            }
            stationListView.EndUpdate();
        }

        public void UpdateView(IData data)
        {
            if (data is ManagerData)
                FillStations();
            else if (data is SoftwareSettingData)
            {
                SoftwareSettingData settings = data as SoftwareSettingData;
                // The period is in seconds and is clamped to at least 1, because a Forms timer
                // rejects an interval below 1. For example, 0 gives 1000 ms and 60 gives 60000 ms.
                refreshTimer.Interval = Math.Max(1, settings.GlobalMonitorePeriod) * 1000;
                temperatureUnit = settings.TemperatureUnit;
                // Headers are rebuilt because the battery temperature header carries the unit.
                SetColumns();
                FillStations();
            }
        }

        /// <summary>
        /// Refreshes at once and then every period while monitoring runs; once more when it ends.
        /// </summary>
        public void UpadateColleague(object item)
        {
            // A non-string item becomes null and matches no case.
            switch (item as string)
            {
                case "Start":
                case "StartFromPause":
                    FillStations();
                    refreshTimer.Start();
                    break;
                case "Pause":
                case "Stop":
                    // The timer stops first, then one last refill shows the state at the moment of
                    // the pause or stop.
                    refreshTimer.Stop();
                    FillStations();
                    break;
            }
        }
    }
}
