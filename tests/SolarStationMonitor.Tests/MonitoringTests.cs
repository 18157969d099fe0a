/*
 * Drives the main window end to end to check monitoring. The constructor sets both monitor periods
 * to 1, adds the port setting, logs in as administrator and adds two stations from the Add Station
 * screen. Dispose closes the window, removes those stations and restores the saved periods and
 * time-synchronisation settings. Each test starts monitoring from the toolbar and reads the
 * results back from the window's controls, from the station's table through the Mono.Data.Sqlite
 * provider, from print previews rendered to images, or from the print queue through lpstat. Waits
 * pump the message loop so that the port worker's reports reach the controls.
 */
using System;
using System.Data.Common;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SolarStationMonitor.Controller;
using SolarStationMonitor.Model;
using SolarStationMonitor.Model.Data.ModbusDatas;
using SolarStationMonitor.Model.Data.SettingsDatas;
using SolarStationMonitor.Model.GlobalManager;
using SolarStationMonitor.View.Frame;
using SolarStationMonitor.View.Frame.Print;
using SolarStationMonitor.View.UserControls;
using Xunit;

namespace SolarStationMonitor.Tests
{
    /// <summary>
    /// Monitoring from the main window against the controller stand-in: station A (Ui.Port, ID 1)
    /// answers, station B (Ui.Port, ID 2) does not. Both are added from the Add Station screen (which
    /// makes their tables) and removed afterwards; the monitor periods are 1 s meanwhile.
    /// </summary>
    public class MonitoringTests : IDisposable
    {
        /// <summary>
        /// A six-character slice of a new GUID gives each test instance station names, and so table
        /// names, of its own, such as "MonA" followed by six hex digits.
        /// </summary>
        private readonly string stationA = "MonA" + Guid.NewGuid().ToString("N").Substring(0, 6);
        private readonly string stationB = "MonB" + Guid.NewGuid().ToString("N").Substring(0, 6);
        private readonly ISoftwareSettingsModel settings = ModelFactory.CreateSoftwareSettingsModel();
        private readonly SoftwareSettingData saved;
        private readonly MainForm form;

        public MonitoringTests()
        {
            // Rebuilt from WriteArray so that saved holds its own copy of the settings rather than
            // the object Data returns, which SetRecordSettings may change; Dispose restores from
            // this copy.
            saved = (SoftwareSettingData)settings.Data;
            saved = new SoftwareSettingData(saved.WriteArray);
            // LastUser is passed back unchanged, so only the two periods move.
            settings.SetRecordSettings(1, 1, saved.LastUser);
            // The port setting must exist before the Add Station screen opens, because that screen
            // selects Ui.Port in its port list.
            Ui.AddPortSetting();
            form = Ui.StartAsAdministrator();
            AddStation(stationA, "1");
            AddStation(stationB, "2");
        }

        public void Dispose()
        {
            // Closing is skipped if the window is already disposed, which would make Close fail.
            if (!form.IsDisposed)
                form.Close();
            foreach (string name in new[] { stationA, stationB })
            {
                // Removal runs only for a station that exists, so a station that was never added
                // is not requested away.
                if (StationInfoManager.Default[name] != null)
                    new SqlAndManagerController().RequestRemoveStation(name);
            }
            // Synchronisation is restored as well, because the clock test switches it on and off
            // through the configuration dialog.
            settings.SetRecordSettings(saved.GlobalMonitorePeriod, saved.RealtimeMonitorPeriod, saved.LastUser);
            settings.SetSynchronization(saved.SynchronizeTime, saved.DoSychronization);
        }

        /// <summary>Adds the station from the Add Station screen; its message box is closed.</summary>
        private void AddStation(string name, string id)
        {
            // The handler sees every modal window the click opens: the station form is filled in
            // and submitted, and anything else, such as the message box after adding, is only
            // closed.
            Ui.WithDialogs(Ui.MenuItem(form, "AddStation").PerformClick, dialog =>
            {
                if (dialog is StationInformationForm)
                {
                    dialog.Controls.Find("stationNameTextBox", true)[0].Text = name;
                    dialog.Controls.Find("controllerIDTextBox", true)[0].Text = id;
                    dialog.Controls.Find("districtTextBox", true)[0].Text = "District";
                    ((ComboBox)dialog.Controls.Find("serialPortNameComboBox", true)[0]).SelectedItem = Ui.Port;
                    ((Button)dialog.Controls.Find("addButton", true)[0]).PerformClick();
                }
                // The station form may already have closed itself after addButton, so Close is
                // called only on a window still alive.
                if (!dialog.IsDisposed)
                    dialog.Close();
            });
            Assert.NotNull(StationInfoManager.Default[name]);
        }

        /// <summary>
        /// Unlike Ui.WaitFor, this waits the full time with no condition, so a caller can show that
        /// nothing changed; events are pumped every 10 ms so timers and invoked updates still run.
        /// </summary>
        private static void Wait(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (DateTime.Now < end);
        }

        /// <summary>Rows of the station's table in RealTimeDB.mdb (the SQLite file behind the OleDb stand-in).</summary>
        private static long Rows(string station, string id)
        {
            // A new connection is opened on each call, so every count reads the file as it is at
            // that moment.
            using (DbConnection connection = DbProviderFactories.GetFactory("Mono.Data.Sqlite").CreateConnection())
            {
                connection.ConnectionString = "Data Source=" + Path.Combine(Application.StartupPath, "RealTimeDB.mdb");
                connection.Open();
                DbCommand command = connection.CreateCommand();
                // The table is named port + station + ID, for example Ui.Port followed by stationA
                // and "1"; double quotes let the slashes of the port path appear in the name.
                command.CommandText = "SELECT count(*) FROM \"" + Ui.Port + station + id + "\"";
                // SQLite returns count(*) as a 64-bit integer, hence the cast to long.
                return (long)command.ExecuteScalar();
            }
        }

        private RealTimeMonitoringControl RealTime
        {
            // Single throws unless the window holds exactly one real-time control.
            get { return Ui.All<RealTimeMonitoringControl>(form).Single(); }
        }

        private void Choose(string station)
        {
            // Selecting the station in the real-time control's only combo box makes its readings
            // and curves the ones shown.
            Ui.All<ComboBox>(RealTime).Single().SelectedItem = station;
        }

        /// <summary>The array curve of the tab shown (the voltage).</summary>
        private static double[] ArrayCurve(RealTimeChartControl chart)
        {
            // Takes the first Y value of each point in the series named "Array".
            return chart.AppearedChart.GetDataPoints("Array").Select(p => p.YValues[0]).ToArray();
        }

        private TreeNode StationNode(string station)
        {
            TreeView tree = Ui.All<TreeView>(Ui.All<StationTreeControl>(form).Single()).Single();
            // Under the tree's first root node are the port nodes, tagged with the port name; the
            // station is then found among that port's children by its text.
            return tree.Nodes[0].Nodes.Cast<TreeNode>().Single(node => Ui.Port.Equals(node.Tag)).Nodes.Cast<TreeNode>().Single(node => node.Text == station);
        }

        /// <summary>Starts monitoring from the toolbar and waits for a reading of A and an error of B.</summary>
        private void StartMonitoring()
        {
            Ui.ToolButton(form, "Start").PerformClick();
            // Monitoring counts as started once A has written a row and B's tree node shows image
            // 2.
            Ui.WaitFor(() => Rows(stationA, "1") > 0 && StationNode(stationB).ImageIndex == 2);
        }

        [Fact]
        public void MonitoringShowsRecordsAndFlagsEachStationUntilPausedOrStopped()
        {
            Choose(stationA);
            RealTimeChartControl chart = RealTime.Chart;
            ListView readings = Ui.All<ListView>(RealTime).Single();
            StartMonitoring();
            // The stand-in's array voltage and battery temperature (℃ unless the setting says ℉).
            Ui.WaitFor(() => readings.Items[1].SubItems[1].Text == "18.50" && ArrayCurve(chart).Length >= 2);
            // Both strings are accepted because the temperature unit comes from the saved
            // settings.
            Assert.Contains(readings.Items[8].SubItems[1].Text, new[] { "25.30", "77.54" });
            Assert.Equal(18.5, ArrayCurve(chart).Last());
            Assert.Equal(3, StationNode(stationA).ImageIndex);
            string messages = Ui.All<RichTextBox>(Ui.All<RunningStatusControl>(form).Single()).Single().Text;
            // Only the failing station writes "name: " lines to the running-status box.
            Assert.Contains(stationB + ": ", messages);
            Assert.DoesNotContain(stationA + ": ", messages);

            // For each button, 1.5 s lets a reading already under way land; the counts taken then
            // must stay the same over the next 2.5 s, more than two 1 s periods.
            foreach (string key in new[] { "Pause", "Stop" })
            {
                Ui.ToolButton(form, key).PerformClick();
                Wait(1500);
                long rows = Rows(stationA, "1");
                int points = ArrayCurve(chart).Length;
                Wait(2500);
                Assert.Equal(rows, Rows(stationA, "1"));
                Assert.Equal(points, ArrayCurve(chart).Length);
                if (key == "Pause")
                {
                    // The same button resumes.
                    Ui.ToolButton(form, "Pause").PerformClick();
                    // New rows after the second click show that monitoring resumed, so the Stop
                    // pass starts from a running monitor.
                    Ui.WaitFor(() => Rows(stationA, "1") > rows);
                }
            }
        }

        [Fact]
        public void GlobalMonitoringListsBothStationsWithTheirReadingsAndState()
        {
            StartMonitoring();
            Ui.MenuItem(form, "GlobalMonitoring").PerformClick();
            GlobalMonitoringControl global = Ui.All<GlobalMonitoringControl>(form).Single();
            // Switching to the global view hides the real-time control.
            Assert.True(global.Visible && !RealTime.Visible);
            // Row lookup returns null until the station's row exists, which is why the wait below
            // checks for null first.
            Func<string, ListViewItem> row = name => global.StationListView.Items.Cast<ListViewItem>().SingleOrDefault(item => item.Text == name);
            // Column 4 holds A's voltage; B is matched on its image alone.
            Ui.WaitFor(() => row(stationA) != null && row(stationA).SubItems[4].Text == "18.50" && row(stationB) != null && row(stationB).ImageIndex == 2);
            Assert.Equal("1", row(stationA).SubItems[1].Text);
            Assert.Equal(3, row(stationA).ImageIndex);
            Assert.Equal("2", row(stationB).SubItems[1].Text);
            Assert.Equal("", row(stationA).SubItems[2].Text);
            Assert.StartsWith(stationB + ": ", row(stationB).SubItems[2].Text);
            // B's row ends after the message column, so no readings are shown for it.
            Assert.Equal(3, row(stationB).SubItems.Count);
        }

        [Fact]
        public void CurvesOpenInANewWindowAndSaveAsAPicture()
        {
            Choose(stationA);
            RealTimeChartControl chart = RealTime.Chart;
            StartMonitoring();
            Ui.WaitFor(() => ArrayCurve(chart).Length >= 2);
            // Monitoring is stopped and given 1.5 s to settle, so the curve cannot grow between
            // the two reads that are compared.
            Ui.ToolButton(form, "Stop").PerformClick();
            Wait(1500);

            ContextMenuStrip menu = chart.AppearedChart.ContextMenuStrip;
            menu.Items.Cast<ToolStripItem>().Single(item => "ShowInNewForm".Equals(item.Tag)).PerformClick();
            // The new window is recognised by its title, which is the station name.
            Form window = Application.OpenForms.Cast<Form>().Single(f => f.Text == stationA);
            RealTimeChartControl copy = Ui.All<RealTimeChartControl>(window).Single();
            Assert.Equal(ArrayCurve(chart), ArrayCurve(copy));
            window.Close();

            string path = Path.Combine(Path.GetTempPath(), stationA + ".bmp");
            Ui.WithDialogs(menu.Items.Cast<ToolStripItem>().Single(item => "SavePicture".Equals(item.Tag)).PerformClick, dialog =>
            {
                // The save dialog's file name box is its first editable combo box; the .bmp path
                // is typed there and then accepted.
                Ui.All<ComboBox>(dialog).First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((Button)dialog.AcceptButton).PerformClick();
            });
            // The using block releases the file before File.Delete, and the saved width must match
            // the chart's on-screen width.
            using (Image picture = Image.FromFile(path))
                Assert.Equal(chart.AppearedChart.Width, picture.Width);
            File.Delete(path);
        }

        /// <summary>Dark pixels of the pages (every third pixel of every third line).</summary>
        private static int Dark(PreviewPageInfo[] pages)
        {
            int dark = 0;
            foreach (PreviewPageInfo page in pages)
            {
                // The page image is copied into a Bitmap, which provides GetPixel.
                using (Bitmap bitmap = new Bitmap(page.Image))
                {
                    // Sampling every third pixel of every third line reads about one pixel in
                    // nine; a pixel counts as dark when its brightness is below 0.5.
                    for (int y = 0; y < bitmap.Height; y += 3)
                        for (int x = 0; x < bitmap.Width; x += 3)
                            if (bitmap.GetPixel(x, y).GetBrightness() < 0.5)
                                dark++;
                }
            }
            return dark;
        }

        [Fact]
        public void PrintSetupChoosesTheContentThatThePreviewPrints()
        {
            // Each pass picks one print content and records the page count and darkness of its
            // preview.
            int[] pages = new int[4], dark = new int[4];
            for (int content = 0; content < 4; content++)
            {
                Ui.WithDialogs(Ui.MenuItem(form, "PrintSetup").PerformClick, dialog =>
                {
                    // Content 0 picks the fourth radio button found in the PrintContent group, and
                    // content 3 picks the first.
                    Ui.All<RadioButton>(Ui.All<GroupBox>(dialog).Single(box => "PrintContent".Equals(box.Tag))).ElementAt(3 - content).Checked = true;
                    ((Button)dialog.Controls.Find("btOK", true)[0]).PerformClick();
                });
                PrintDocument document = null;
                Ui.WithDialogs(Ui.MenuItem(form, "PrintPreviewShortCut").PerformClick, dialog =>
                {
                    // Only the document is kept; the preview dialog is closed without printing.
                    document = ((PrintPreviewDialog)dialog).Document;
                    dialog.Close();
                });
                // The 10 mm margins shown, in hundredths of an inch.
                Assert.Equal(39, document.DefaultPageSettings.Margins.Left);
                // The preview's document rendered again, page by page.
                PreviewPrintController controller = new PreviewPrintController();
                // A PreviewPrintController renders each page to an image instead of sending it to
                // a printer.
                document.PrintController = controller;
                document.Print();
                PreviewPageInfo[] rendered = controller.GetPreviewPageInfo();
                pages[content] = rendered.Length;
                dark[content] = Dark(rendered);
            }
            // One curve, the three curves, the list, the curves and the list.
            Assert.Equal(new[] { 1, 1 }, new[] { pages[0], pages[2] });
            // The three curves need more than one page, and the curves with the list need at least
            // as many as that.
            Assert.True(pages[1] > 1 && pages[3] >= pages[1]);
            // More content means more dark pixels: three curves outweigh one, and adding the list
            // outweighs the curves alone.
            Assert.True(dark[1] > dark[0] && dark[3] > dark[1]);
        }

        /// <summary>
        /// Runs the request on station A's port queue and waits for it, the UI running meanwhile
        /// (the port's worker reports to the windows).
        /// </summary>
        private void OnStationA(Action<IStationDataModel> request)
        {
            // The request is queued on the station's port processor, so it runs in turn with the
            // monitor's own requests on that port.
            IStationDataModel station = StationDataManager.Default[stationA];
            bool done = false;
            station.Processor.Add(() =>
            {
                // done is set in finally, so the wait ends even when the request throws.
                try { request(station); }
                finally { done = true; }
            });
            Ui.WaitFor(() => done);
        }

        [Fact]
        public void MonitoringSetsTheClocksWhenItStartsOnlyWithTimeSynchronisationOn()
        {
            foreach (bool synchronize in new[] { false, true })
            {
                // The device clock is first set to a fixed old date, so only a start with
                // synchronisation can bring it to today.
                OnStationA(station => station.WriteDeviceDateTime(new DateTime(2001, 2, 3, 4, 5, 6)));
                // The checkbox is applied with timeSyncSetUpButton; other dialogs that open are
                // just closed.
                Ui.WithDialogs(Ui.MenuItem(form, "SystemConfiguration").PerformClick, dialog =>
                {
                    if (dialog is SystemConfigurationForm)
                    {
                        ((CheckBox)dialog.Controls.Find("timeSynchronizeCheckBox", true)[0]).Checked = synchronize;
                        ((Button)dialog.Controls.Find("timeSyncSetUpButton", true)[0]).PerformClick();
                    }
                    if (!dialog.IsDisposed)
                        dialog.Close();
                });
                StartMonitoring();
                DateTime clock = DateTime.MinValue;
                OnStationA(station =>
                {
                    station.ReadDeviceDateTime();
                    clock = ((DeviceDateTimeData)station.DeviceDateTime).DateTime;
                });
                Ui.ToolButton(form, "Stop").PerformClick();
                // With synchronisation on, starting writes the computer's clock, so the date is
                // today; with it off, the old date stays.
                Assert.Equal(synchronize ? DateTime.Today : new DateTime(2001, 2, 3), clock.Date);
            }
        }

        /// <summary>The print jobs that the default queue has had, done or not.</summary>
        private static int PrintJobs()
        {
            // "-W all -o" lists completed jobs as well as pending ones, one per line, so the count
            // only grows.
            ProcessStartInfo start = new ProcessStartInfo("lpstat", "-W all -o") { RedirectStandardOutput = true, UseShellExecute = false };
            using (Process lpstat = Process.Start(start))
            {
                string jobs = lpstat.StandardOutput.ReadToEnd();
                // Output is read to the end before waiting, so a full pipe cannot block lpstat
                // from exiting.
                lpstat.WaitForExit();
                return jobs.Split('\n').Count(line => line.Trim() != "");
            }
        }

        [Fact]
        public void TwoPreviewsShowPagesAndPrintAfterThemReachesThePrinter()
        {
            // The private field page_infos is read by reflection; once it is non-null and
            // non-empty, the preview has produced its pages.
            FieldInfo pages = typeof(PrintPreviewControl).GetField("page_infos", BindingFlags.NonPublic | BindingFlags.Instance);
            for (int i = 0; i < 2; i++)
            {
                Ui.WithDialogs(Ui.MenuItem(form, "PrintPreviewShortCut").PerformClick, dialog =>
                {
                    PrintPreviewControl preview = ((PrintPreviewDialog)dialog).PrintPreviewControl;
                    Ui.WaitFor(() => pages.GetValue(preview) != null && ((Array)pages.GetValue(preview)).Length > 0);
                    dialog.Close();
                });
            }
            // The job count is taken before printing so the wait below can see a new job arrive.
            int jobs = PrintJobs();
            Ui.WithDialogs(Ui.MenuItem(form, "PrintSetup").PerformClick, dialog =>
            {
                // Only the page setting dialog has printButton; any other dialog is closed.
                if (dialog is formPageSetting)
                    ((Button)dialog.Controls.Find("printButton", true)[0]).PerformClick();
                if (!dialog.IsDisposed)
                    dialog.Close();
            });
            Ui.WaitFor(() => PrintJobs() > jobs);
        }
    }
}
