/*
 * Drives the main window as an administrator against the device on Ui.Port (controller ID 1),
 * through the control parameter, device information and factory operation screens. Each check is
 * made twice: by the title of the message box a button raises, and by reading the device itself.
 * OnScreen clicks a menu item and handles each form that comes up: the station screen gets the
 * test station selected and the test's script run on it, while every other form has its title
 * recorded in boxes. Press depends on that recording, so it works only inside an OnScreen script.
 * Device puts its read in the same queue as the program's own traffic on the port.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SolarStationMonitor.Model.Action.ModbusOperations;
using SolarStationMonitor.Model.GlobalManager;
using SolarStationMonitor.MultiLanguage;
using SolarStationMonitor.View.Frame;
using SolarStationMonitor.View.UserControls;
using Xunit;

namespace SolarStationMonitor.Tests
{
    /// <summary>
    /// Control parameters, device information and factory operations, as an administrator against
    /// the controller stand-in (station on Ui.Port, controller ID 1).
    /// </summary>
    public class FactoryAndControlTests : IDisposable
    {
        /// <summary>
        /// One name serves three purposes: AddStation uses it to create the station, the screens'
        /// StationName combo box uses it to select the station, and Device uses it to look the
        /// station up in StationDataManager.
        /// </summary>
        private const string Station = "Factory stand-in";
        private readonly MainForm form;
        /// <summary>Titles of the message boxes met so far.</summary>
        private readonly List<string> boxes = new List<string>();

        /// <summary>
        /// The expected titles come from the language bundle, so the assertions hold in whatever
        /// language the program runs.
        /// </summary>
        private static string Succeeded { get { return MultiLanguageBunble.GetString("OperationSucceeded"); } }
        private static string Failed { get { return MultiLanguageBunble.GetString("OperationFailed"); } }

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own main window, port
        /// setting and station. The port setting is added before the station that uses Ui.Port.
        /// </summary>
        public FactoryAndControlTests()
        {
            form = Ui.StartAsAdministrator();
            Ui.AddPortSetting();
            Ui.AddStation(Station, 1, Ui.Port);
        }

        /// <summary>
        /// Skips Close when the form is already disposed.
        /// </summary>
        public void Dispose()
        {
            if (!form.IsDisposed)
                form.Close();
        }

        /// <summary>
        /// Opens the screen of a menu tag on the test station, runs the script on it and closes it.
        /// </summary>
        private void OnScreen(string tag, Action<Form> script)
        {
            // An exception from the script is kept here rather than thrown, so the station screen
            // is still closed below. It is thrown again afterwards, wrapped with the menu tag as
            // its message.
            Exception failure = null;
            bool opened = false;
            Ui.WithDialogs(() => Ui.MenuItem(form, tag).PerformClick(), dialog =>
            {
                if (dialog is StationOperationForm)
                {
                    opened = true;
                    try
                    {
                        // The station is selected before the script runs, so the script's reads
                        // and writes go to the test station.
                        Input<ComboBox>(dialog, "StationName").SelectedItem = Station;
                        script(dialog);
                    }
                    catch (Exception ex) { failure = ex; }
                }
                else
                    boxes.Add(dialog.Text);
                // Each form met is closed here: the station screen once its script is done, and
                // each message box once its title has been recorded.
                dialog.Close();
            });
            // Fails with the menu tag if the click never brought up a StationOperationForm.
            Assert.True(opened, tag);
            if (failure != null)
                throw new Exception(tag, failure);
        }

        /// <summary>
        /// Single throws when no control, or more than one, has the name, so a renamed or
        /// duplicated field fails the test.
        /// </summary>
        private static T Input<T>(Form screen, string name) where T : Control
        {
            return Ui.All<T>(screen).Single(c => c.Name == name);
        }

        /// <summary>
        /// Clicks a button and returns the title of the message box that reports the result.
        /// </summary>
        private string Press(Form screen, string button)
        {
            // The count is taken before the click. Waiting for it to grow therefore returns the
            // box raised by this click, not an earlier one.
            int count = boxes.Count;
            // Buttons are found by their Tag, not by Name or Text. Writing button.Equals(b.Tag)
            // also copes with buttons whose Tag is null.
            Ui.All<Button>(screen).Single(b => button.Equals(b.Tag)).PerformClick();
            Ui.WaitFor(() => boxes.Count > count);
            return boxes.Last();
        }

        /// <summary>
        /// Reads the device directly, queued with the program's own operations on the station's port.
        /// </summary>
        private static T Device<T>(Func<ModbusMasterOperator, T> read)
        {
            // value is assigned on the processor's thread. done is set in finally, so the wait
            // ends even when the read throws; value then stays default(T).
            T value = default(T);
            ManualResetEventSlim done = new ManualResetEventSlim();
            StationDataManager.Default[Station].Processor.Add(() =>
            {
                // The read uses the SerialPort that SerialPortManager keeps for Ui.Port, with
                // device ID 1.
                try { value = read(new ModbusMasterOperator(SerialPortManager.Default[Ui.Port], 1)); }
                finally { done.Set(); }
            });
            Ui.WaitFor(() => done.IsSet);
            return value;
        }

        [Theory]
        [InlineData("ControlParameter2", "BatteryCapacity", "201")]
        [InlineData("ControlParameter1", "BoostChargingVoltage", "14.50")]
        [InlineData("ControlParameter3", "EqualizeDuration", "125")]
        public void ControlParametersAreReadWrittenAndReadBack(string tag, string field, string changed)
        {
            // The expected text takes the current culture's decimal separator. Under a comma
            // culture, for example, "14.50" becomes "14,50", which is the form the text box must
            // show after reading it back.
            changed = changed.Replace(".", Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            OnScreen(tag, screen =>
            {
                TextBox box = Input<TextBox>(screen, field);
                // The first read fills the box with the device's value. The NotEqual check then
                // ensures a write that changed nothing cannot pass.
                Assert.Equal(Succeeded, Press(screen, "Read"));
                string read = box.Text;
                Assert.NotEqual(changed, read);
                box.Text = changed;
                Assert.Equal(Succeeded, Press(screen, "Write"));
                // The box is emptied before the read back, so the text compared must have come
                // from the device.
                box.Text = "";
                Assert.Equal(Succeeded, Press(screen, "Read"));
                Assert.Equal(changed, box.Text);
                // Writes the value first read back to the device.
                box.Text = read;
                Assert.Equal(Succeeded, Press(screen, "Write"));
            });
        }

        [Fact]
        public void DeviceInformationShowsCompanyModelVersionAndSerialNumber()
        {
            OnScreen("DeviceInformation", screen =>
            {
                Assert.Equal(Succeeded, Press(screen, "Read"));
                // The four text boxes, in this order, must show exactly these values.
                Assert.Equal(new[] { "Stand-in Solar Co.", "SSC-1024LED", "V3.01", "SN120500123" },
                    new[] { "CompanyName", "DeviceModel", "DeviceVersion", "SerialNumber" }.Select(k => Input<TextBox>(screen, k).Text));
            });
        }

        [Fact]
        public void RootLogInRefusesAWrongPasswordAndLogsOut()
        {
            // Reads holding register 0x9139 directly. The test expects 0 while logged out and 2
            // while logged in.
            Func<ushort> loggedIn = () => Device(m => m.ReadDeviceHoldingRegister(0x9139, 1)[0]);
            // The messages pane is the single RichTextBox inside the main window's single
            // RunningStatusControl.
            RichTextBox messages = Ui.All<RichTextBox>(Ui.All<RunningStatusControl>(form).Single()).Single();
            OnScreen("FactoryOperation", screen =>
            {
                TextBox password = Input<TextBox>(screen, "Password");
                password.Text = "654321";
                Assert.Equal(Failed, Press(screen, "LogIn"));
                // A refused log-in must also post the bundle's LogInFailed text to the messages
                // pane.
                Ui.WaitFor(() => messages.Text.Contains(MultiLanguageBunble.GetString("LogInFailed")));
                Assert.Equal(0, loggedIn());
                password.Text = "123456";
                Assert.Equal(Succeeded, Press(screen, "LogIn"));
                Assert.Equal(2, loggedIn());
                Assert.Equal(Succeeded, Press(screen, "LogOff"));
                Assert.Equal(0, loggedIn());
            });
        }

        [Fact]
        public void TestModeSwitchesTheLoadOnAndOff()
        {
            // Coils 5 (test mode) and 6 (load in test).
            Func<bool[]> coils = () => Device(m => m.ReadDeviceCoils(5, 2));
            // Each check reads coils 5 and 6 together as one pair.
            OnScreen("FactoryOperation", screen =>
            {
                Assert.Equal(Succeeded, Press(screen, "EnterTestMode"));
                Assert.Equal(new[] { true, false }, coils());
                Assert.Equal(Succeeded, Press(screen, "LoadOn"));
                Assert.Equal(new[] { true, true }, coils());
                Assert.Equal(Succeeded, Press(screen, "LoadOff"));
                Assert.Equal(new[] { true, false }, coils());
                Assert.Equal(Succeeded, Press(screen, "ExitTestMode"));
                Assert.Equal(new[] { false, false }, coils());
            });
        }

        [Fact]
        public void ClearStatisticsZeroesThemAndRestoreDefaultsBringsBackTheDataFile()
        {
            // Reads 18 input registers starting at 0x3302.
            Func<ushort[]> statistics = () => Device(m => m.ReadDeviceInputRegister(0x3302, 18));
            Func<ushort> capacity = () => Device(m => m.ReadDeviceHoldingRegister(0x9001, 1)[0]);
            OnScreen("FactoryOperation", screen =>
            {
                // The statistics must be nonzero at first, so that their clearing can be seen.
                Assert.Contains(statistics(), w => w != 0);
                Assert.Equal(Succeeded, Press(screen, "ClearStatistics"));
                Assert.All(statistics(), w => Assert.Equal(0, w));

                // Writes 150 to holding register 0x9001 directly. RestoreDefault then has a value
                // to undo, and the test expects 200 afterwards.
                Device(m => { m.WriteDeviceHoldingRegister(0x9001, new ushort[] { 150 }); return 0; });
                Assert.Equal(Succeeded, Press(screen, "RestoreDefault"));
                Assert.Equal(200, capacity());
                Assert.Contains(statistics(), w => w != 0);
            });
        }
    }
}
