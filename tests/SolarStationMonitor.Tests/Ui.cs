using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using SolarStationMonitor.Model;
using SolarStationMonitor.Model.GlobalManager;
using SolarStationMonitor.View.Frame;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolarStationMonitor.Tests
{
    /// <summary>
    /// Drives the windows as a user would: finds menu items and controls, and answers the modal
    /// dialogs that a click opens.
    /// </summary>
    static class Ui
    {
        /// <summary>The serial port the controller stand-in answers on (see tests/run-tests.sh).</summary>
        public static readonly string Port = Environment.GetEnvironmentVariable("PROGRAM_PORT") ?? "/dev/ttyS90";

        /// <summary>Opens the main window as the program starts it.</summary>
        public static MainForm Start()
        {
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Opens the main window and logs in as administrator from the toolbar.</summary>
        public static MainForm StartAsAdministrator()
        {
            MainForm form = Start();
            WithDialogs(() => ToolButton(form, "UserSwitch").PerformClick(), dialog =>
            {
                if (dialog is LogInForm)
                {
                    All<TextBox>(dialog).Single().Text = "111111";
                    ((Button)dialog.AcceptButton).PerformClick();
                }
                if (!dialog.IsDisposed)
                    dialog.Close();
            });
            return form;
        }

        /// <summary>Adds the serial port setting of Port (9600 8N1) unless it is there.</summary>
        public static void AddPortSetting()
        {
            if (SerialPortManager.Default[Port] == null)
                SerialPortManager.Default.Add(new SerialPort(Port, 9600, Parity.None, 8, StopBits.One));
        }

        /// <summary>
        /// Adds a station that allows communication, as SqlAndManagerController.RequestAddStation
        /// does, unless one of that name is there.
        /// </summary>
        public static void AddStation(string name, byte id, string port)
        {
            if (StationInfoManager.Default[name] != null)
                return;
            IStationInfoModel info = ModelFactory.CreateStationInfoModel();
            info.StationBasicInfo.Initialize(new[] { name, id.ToString(), "", "", "", "", "", "", "", "", "" });
            info.PVArrayInfo.Initialize(Enumerable.Repeat("", 10).Select((s, i) => i == 0 ? name : s).ToArray());
            info.BatteryInfo.Initialize(Enumerable.Repeat("", 9).Select((s, i) => i == 0 ? name : s).ToArray());
            info.ControllerInfo.Initialize(new[] { name, "", "", "", "", "", "True", port, "" });
            info.StationPictures.Initialize(new[] { name, "", "", "", "" });
            StationDataManager.Default.Add(ModelFactory.CreateStationDataModel(info));
            StationInfoManager.Default.Add(info);
        }

        /// <summary>Pumps the UI until the condition holds; fails after 10 s.</summary>
        public static void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(done());
        }

        /// <summary>
        /// Runs the action; every modal window that opens meanwhile is handed once to handle,
        /// which fills it in and closes it. Returns the titles of those windows.
        /// </summary>
        public static List<string> WithDialogs(Action action, Action<Form> handle)
        {
            List<Form> seen = new List<Form>();
            List<string> titles = new List<string>();
            Exception failure = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (!form.Modal || seen.Contains(form))
                        continue;
                    seen.Add(form);
                    titles.Add(form.Text);
                    form.BeginInvoke(new MethodInvoker(() =>
                    {
                        try { handle(form); }
                        catch (Exception ex)
                        {
                            // A failed check inside a dialog fails the test once the dialog is closed.
                            failure = failure ?? ex;
                            if (!form.IsDisposed)
                                form.Close();
                        }
                    }));
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (failure != null)
                throw new Exception("A dialog's check failed", failure);
            return titles;
        }

        /// <summary>Closes every dialog that opens.</summary>
        public static List<string> Dismissing(Action action)
        {
            return WithDialogs(action, form => form.Close());
        }

        public static TC Find<TC>(Control screen, string name) where TC : Control
        {
            return (TC)screen.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Clicks and waits for the message box that ends the operation (the caller's dialog
        /// handler notes each one in messages); returns its text.
        /// </summary>
        public static string Click(Control screen, string button, List<string> messages)
        {
            int count = messages.Count;
            Find<Button>(screen, button).PerformClick();
            WaitFor(() => messages.Count > count);
            return messages.Last();
        }

        public static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T)
                    yield return (T)child;
                foreach (T inner in All<T>(child))
                    yield return inner;
            }
        }

        public static ToolStripMenuItem MenuItem(Control parent, string tag)
        {
            foreach (MenuStrip strip in All<MenuStrip>(parent))
            {
                ToolStripMenuItem found = Find(strip.Items, tag);
                if (found != null)
                    return found;
            }
            return null;
        }

        private static ToolStripMenuItem Find(ToolStripItemCollection items, string tag)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                if (menuItem == null)
                    continue;
                if (tag.Equals(menuItem.Tag))
                    return menuItem;
                ToolStripMenuItem inner = Find(menuItem.DropDownItems, tag);
                if (inner != null)
                    return inner;
            }
            return null;
        }

        public static ToolStripItem ToolButton(Control parent, string tag)
        {
            return All<ToolStrip>(parent).SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => tag.Equals(i.Tag));
        }
    }
}
