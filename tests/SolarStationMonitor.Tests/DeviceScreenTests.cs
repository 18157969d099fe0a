using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using SolarStationMonitor.Controller;
using SolarStationMonitor.MultiLanguage;
using SolarStationMonitor.View.Frame;
using SolarStationMonitor.View.Mediator;
using Xunit;

namespace SolarStationMonitor.Tests
{
    /// <summary>
    /// The Parameter menu's device screens against the controller stand-in (slave 1 on Ui.Port),
    /// as an administrator. Every value written is written back afterwards: the device is shared.
    /// </summary>
    public class DeviceScreenTests : IDisposable
    {
        /// <summary>
        /// Station name added in the constructor for the test class; the later tests select it by
        /// this name.
        /// </summary>
        private const string Station = "DeviceScreenStation";
        /// <summary>
        /// Created as each test instance is constructed, before the constructor body adds the port
        /// setting and station.
        /// </summary>
        private readonly MainForm form = Ui.StartAsAdministrator();
        /// <summary>Texts of the message boxes shown, in order.</summary>
        private readonly List<string> messages = new List<string>();

        /// <summary>
        /// xUnit builds a fresh instance per test, so the port setting and station are added again
        /// before every test.
        /// </summary>
        public DeviceScreenTests()
        {
            Ui.AddPortSetting();
            Ui.AddStation(Station, 1, Ui.Port);
        }

        /// <summary>
        /// A test may have closed the form already; closing a disposed form would throw.
        /// </summary>
        public void Dispose()
        {
            if (!form.IsDisposed)
                form.Close();
        }

        /// <summary>
        /// Opens the screen from its menu item and runs the job in it; message boxes are noted
        /// and closed.
        /// </summary>
        private void Open<T>(string tag, Action<T> job) where T : Form
        {
            // Stays false if the menu click never shows a dialog of type T; the assertion after
            // WithDialogs then fails.
            bool opened = false;
            Exception failure = null;
            // The click runs first; the handler then gets each dialog that opens while it runs,
            // the screen and any message boxes raised inside it.
            Ui.WithDialogs(() => Ui.MenuItem(form, tag).PerformClick(), dialog =>
            {
                if (dialog is T)
                {
                    opened = true;
                    // A failure inside the dialog's own message loop would be lost.
                    try { job((T)dialog); }
                    catch (Exception ex) { failure = ex; }
                    finally { dialog.Close(); }
                }
                else
                {
                    // Takes the message from a private msgbox_text field when the dialog's type
                    // has one, otherwise from the dialog's Text.
                    FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    messages.Add(text == null ? dialog.Text : (string)text.GetValue(dialog));
                    dialog.Close();
                }
            });
            // Fails the test if the screen never opened, even when the job never got to throw.
            Assert.True(opened);
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>
        /// Selects by item value; a name not in the list leaves the selection as it is.
        /// </summary>
        private static void Choose(Form screen, string station)
        {
            Ui.Find<ComboBox>(screen, "stationNameComboBox").SelectedItem = station;
        }

        private static string Succeeded
        {
            // Read from the current language bundle at each use, so comparisons hold whatever
            // language the form runs in.
            get { return MultiLanguageBunble.GetString("OperationSucceeded"); }
        }

        [Fact]
        public void RealTimeClockReadsAndWritesATypedAndTheLocalTime()
        {
            Open<RealTimeClockForm>("RealTimeClock", screen =>
            {
                Choose(screen, Station);
                // Cleared before each later read, so a matching value proves that read refilled
                // it.
                TextBox shown = screen.controllerTimeTextBox;
                Assert.Equal(Succeeded, Ui.Click(screen, "readDeviceButton", messages));
                // Throws, failing the test, if the device time is not a parseable date.
                DateTime.Parse(shown.Text);

                // Switches to typed time so the pickers hold the set value instead of following
                // the clock.
                Ui.Find<Button>(screen, "timeControlMethodButton").PerformClick();
                Ui.Find<DateTimePicker>(screen, "localDateDateTimePicker").Value = new DateTime(2031, 2, 3);
                Ui.Find<DateTimePicker>(screen, "localTimeDateTimePicker").Value = new DateTime(2031, 2, 3, 4, 5, 6);
                Assert.Equal(Succeeded, Ui.Click(screen, "writeControllerButton", messages));
                shown.Text = "";
                Assert.Equal(Succeeded, Ui.Click(screen, "readDeviceButton", messages));
                Assert.Equal(new DateTime(2031, 2, 3, 4, 5, 6), DateTime.Parse(shown.Text));

                // Back to the local time: the pickers follow the clock from the next tick.
                Ui.Find<Button>(screen, "timeControlMethodButton").PerformClick();
                // The pickers update on a timer tick, so the test waits until they show today's
                // date before writing.
                Ui.WaitFor(() => Ui.Find<DateTimePicker>(screen, "localDateDateTimePicker").Value.Date == DateTime.Today);
                Assert.Equal(Succeeded, Ui.Click(screen, "writeControllerButton", messages));
                shown.Text = "";
                Assert.Equal(Succeeded, Ui.Click(screen, "readDeviceButton", messages));
                // Allows ten seconds for the write, read and tick delays, and one second for clock
                // skew.
                Assert.InRange(DateTime.Parse(shown.Text), DateTime.Now.AddSeconds(-10), DateTime.Now.AddSeconds(1));
            });
        }

        [Fact]
        public void DeviceIdIsReadAndSetOnAPort()
        {
            var seen = new List<string>();
            Open<DeviceIDSettingForm>("DeviceIDSetting", screen =>
            {
                // This screen is chosen by serial port, not by station.
                Ui.Find<ComboBox>(screen, "serialPortComboBox").SelectedItem = Ui.Port;
                TextBox id = Ui.Find<TextBox>(screen, "newIDTextBox");
                Action read = () =>
                {
                    // Clearing first lets WaitFor tell when the read has filled in a fresh ID.
                    id.Text = "";
                    Ui.Find<Button>(screen, "readIDButton").PerformClick();
                    Ui.WaitFor(() => id.Text != "");
                    seen.Add(id.Text);
                };
                read();
                try
                {
                    id.Text = "7";
                    seen.Add(Ui.Click(screen, "setDeviceIDButton", messages));
                    read();
                }
                finally
                {
                    // Runs even if the first set or read fails, so the device answers as slave 1
                    // again for other tests.
                    id.Text = "1";
                    seen.Add(Ui.Click(screen, "setDeviceIDButton", messages));
                }
                read();
            });
            // Sequence: initial ID, set reply, new ID, reset reply, restored ID.
            Assert.Equal(new[] { "1", Succeeded, "7", Succeeded, "1" }, seen);
        }

        [Fact]
        public void DeviceComParametersAreReadAndWritten()
        {
            Open<DeviceComParameterForm>("DeviceCOMSetting", screen =>
            {
                Choose(screen, Station);
                ComboBox[] boxes = new[] { "baudRateComboBox", "dataBitsComboBox", "parityComboBox", "stopBitsComboBox" }
                    .Select(name => Ui.Find<ComboBox>(screen, name)).ToArray();
                Func<int[]> shown = () => boxes.Select(b => b.SelectedIndex).ToArray();
                Assert.Equal(Succeeded, Ui.Click(screen, "readDeviceButton", messages));
                Assert.Equal(new[] { 5, 0, 0, 0 }, shown()); // 9600 8 N 1

                // Differs from the initial indices in every box, so a box that is not written back
                // shows up.
                int[] written = { 3, 1, 2, 2 };
                for (int i = 0; i < 4; i++)
                    boxes[i].SelectedIndex = written[i];
                Assert.Equal(Succeeded, Ui.Click(screen, "updateDeviceButton", messages));
                // Resetting to index 0 ensures the read values come from the device and not from
                // what was typed.
                foreach (ComboBox box in boxes)
                    box.SelectedIndex = 0;
                Ui.Click(screen, "readDeviceButton", messages);
                int[] read = shown();

                // The original settings are restored before the assertion, so a mismatch does not
                // leave the device changed.
                boxes[0].SelectedIndex = 5;
                foreach (ComboBox box in boxes.Skip(1))
                    box.SelectedIndex = 0;
                Assert.Equal(Succeeded, Ui.Click(screen, "updateDeviceButton", messages));
                // Compared only now, after the restore.
                Assert.Equal(written, read);
            });
        }

        [Fact]
        public void DeviceParametersCommonLithiumAndPasswordAreReadAndWritten()
        {
            Open<DeviceParameterSettingForm>("DeviceParameterSetting", screen =>
            {
                Choose(screen, Station);
                Func<string, TextBox> box = name => Ui.Find<TextBox>(screen, name);
                string[] common = { "batUpperTempLimitCurrentTextBox", "batLowerTempLimitCurrentTextBox",
                    "devUpperTempLimitCurrentTextBox", "devRecoveryTempCurrentTextBox", "backLightCurrentTextBox" };
                string[] lithium = { "ChargingLimitTemperatureTextBox", "DischargingLimitTemperatureTextBox" };
                Func<string[], string[]> shown = names => names.Select(n => box(n).Text).ToArray();
                Action<string[], string[]> type = (names, values) => { for (int i = 0; i < names.Length; i++) box(names[i]).Text = values[i]; };

                Assert.Equal(Succeeded, Ui.Click(screen, "readDeviceButton", messages));
                string[] before = shown(common);
                // Temperatures come back with two decimals and the backlight as a whole number.
                Assert.Equal(new[] { "65.00", "-40.00", "85.00", "75.00", "60" }, before);
                string[] beforeLi = shown(lithium);
                Assert.Equal("1234", box("ControllerPasswordTextBox").Text);

                // Each Write looks only at its own boxes: the others are left empty.
                type(lithium, new string[2]);
                // A backlight of 1.5 is rejected with the InvalidInput message, while -10.5 for a
                // temperature is accepted.
                type(common, new[] { "70", "-10.5", "90", "70", "1.5" });
                Assert.Equal(MultiLanguageBunble.GetString("InvalidInput"), Ui.Click(screen, "updateDeviceButton", messages));
                type(common, new[] { "70", "-10.5", "90", "70", "120" });
                Assert.Equal(Succeeded, Ui.Click(screen, "updateDeviceButton", messages));
                box("ControllerPasswordTextBox").Text = "5678";
                // The second lithium button writes the password; the lithium temperature boxes
                // stay empty for it.
                Assert.Equal(Succeeded, Ui.Click(screen, "updateLiDeviceButton2", messages));
                box("ControllerPasswordTextBox").Text = "";
                type(lithium, new[] { "5", "-20" });
                Assert.Equal(Succeeded, Ui.Click(screen, "updateLiDeviceButton", messages));
                // Seven nulls clear every box so the following read alone fills the values in
                // after.
                type(common.Concat(lithium).ToArray(), new string[7]);
                box("ControllerPasswordTextBox").Text = "";
                Ui.Click(screen, "readDeviceButton", messages);
                string[] after = shown(common.Concat(lithium).Concat(new[] { "ControllerPasswordTextBox" }).ToArray());

                type(lithium, beforeLi);
                Assert.Equal(Succeeded, Ui.Click(screen, "updateLiDeviceButton", messages));
                box("ControllerPasswordTextBox").Text = "1234";
                // Restores the password read at the start (checked as 1234 above); its outcome is
                // not asserted.
                Ui.Click(screen, "updateLiDeviceButton2", messages);
                type(common, before);
                Assert.Equal(Succeeded, Ui.Click(screen, "updateDeviceButton", messages));

                // Checked only after every value has been written back.
                Assert.Equal(new[] { "70.00", "-10.50", "90.00", "70.00", "120", "5.00", "-20.00", "5678" }, after);
            });
        }

        [Fact]
        public void EachScreenPausesMonitoringWhileOpen()
        {
            // Read by reflection since the mediator is a private field of the main form.
            OperationMediator mediator = (OperationMediator)typeof(MainForm)
                .GetField("operationMediator", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            Ui.ToolButton(form, "Start").PerformClick();
            foreach (string tag in new[] { "RealTimeClock", "DeviceIDSetting", "DeviceCOMSetting", "DeviceParameterSetting" })
            {
                // Starts true so only a job that saw monitoring stopped makes the first assertion
                // pass.
                bool runningInside = true;
                Open<Form>(tag, screen => runningInside = mediator.OnProcess);
                Assert.False(runningInside, tag);
                // Monitoring must be running again once the screen has closed.
                Assert.True(mediator.OnProcess, tag);
            }
            Ui.ToolButton(form, "Stop").PerformClick();
        }

        [Fact]
        public void AStationWhosePortIsMissingOrSilentShowsTheFailureAndTheScreenStaysUsable()
        {
            // A port name that does not exist, so opening it fails and the message names the port.
            Ui.AddStation("DeviceScreenNoPort", 1, Ui.Port + "-missing");
            Ui.AddStation("DeviceScreenSilent", 9, Ui.Port);
            try
            {
                Open<RealTimeClockForm>("RealTimeClock", screen =>
                {
                    ComboBox stations = Ui.Find<ComboBox>(screen, "stationNameComboBox");
                    Choose(screen, "DeviceScreenNoPort");
                    Assert.Contains(Ui.Port + "-missing", Ui.Click(screen, "readDeviceButton", messages));
                    Assert.True(stations.Enabled);

                    Choose(screen, "DeviceScreenSilent");
                    // Set to a marker so the test can see that a failed read clears the box.
                    screen.controllerTimeTextBox.Text = "x";
                    Assert.Equal(MultiLanguageBunble.GetString("OperationFailed"), Ui.Click(screen, "readDeviceButton", messages));
                    Assert.Equal("", screen.controllerTimeTextBox.Text);
                    Assert.True(stations.Enabled);

                    // The screen still reads from a working station after the two failures.
                    Choose(screen, Station);
                    Assert.Equal(Succeeded, Ui.Click(screen, "readDeviceButton", messages));
                    Assert.NotEqual("", screen.controllerTimeTextBox.Text);
                });
            }
            finally
            {
                // Removed in finally so the extra stations do not remain for other tests even when
                // this one fails.
                new SqlAndManagerController().RequestRemoveStation("DeviceScreenNoPort");
                new SqlAndManagerController().RequestRemoveStation("DeviceScreenSilent");
            }
        }
    }
}
