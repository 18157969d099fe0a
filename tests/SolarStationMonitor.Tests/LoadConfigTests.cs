/*
 * Drives the load configuration screens and the IRD screen of a running MainForm through their
 * buttons, and checks each message box text and the values read back from slave 1 on Ui.Port. Open
 * registers a job for the screen's form type in jobs, and Run either starts Ui.WithDialogs with
 * Handle as the window callback or, when an outer screen's loop is already running, only triggers
 * the click. Handle records message box texts, runs the matching job and answers file dialogs with
 * the temporary file, so export and import round-trip through one file. The constructor snapshots
 * the under-voltage words and Dispose writes them back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using SolarStationMonitor.Model.Action.ModbusOperations;
using SolarStationMonitor.Model.GlobalManager;
using SolarStationMonitor.MultiLanguage;
using SolarStationMonitor.View.Frame;
using Xunit;

namespace SolarStationMonitor.Tests
{
    /// <summary>
    /// The load configuration screens (Parameter menu, tags GeneralLoadConfiguration and
    /// LEDLoadConfig..4) and the IRD screen against the controller stand-in (slave 1 on Ui.Port),
    /// as an administrator. Every value written is written back afterwards: the device is shared.
    /// </summary>
    public class LoadConfigTests : IDisposable
    {
        /// <summary>
        /// Name under which the constructor registers the station; OnDevice looks it up in
        /// StationDataManager and Run selects it in each screen's station combo box.
        /// </summary>
        private const string Station = "LoadConfigStation";
        /// <summary>
        /// Field initializers run before the constructor body, so the main window is already up
        /// when the port setting and station are added. xUnit creates a new instance for each test,
        /// so each test gets its own window.
        /// </summary>
        private readonly MainForm form = Ui.StartAsAdministrator();
        /// <summary>Texts of the message boxes shown, in order.</summary>
        private readonly List<string> messages = new List<string>();
        /// <summary>What to do in each kind of window that opens; other windows are file dialogs.</summary>
        private readonly Dictionary<Type, Action<Form>> jobs = new Dictionary<Type, Action<Form>>();
        /// <summary>
        /// The GUID in "N" format makes the name unique per instance, so one test's export never
        /// meets another test's file.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), "LoadConfigTests" + Guid.NewGuid().ToString("N") + ".txt");
        /// <summary>
        /// First exception thrown by a job inside Handle; Run rethrows it once the dialog has been
        /// handled, keeping its original stack trace.
        /// </summary>
        private Exception failure;
        /// <summary>
        /// The under-voltage control words 0x9072-0x9073 as found. The LED screens write them each
        /// their own way (form 1: 0xFFFF and the percentage x100; forms 2-4: 15 and the plain
        /// percentage), so they are put back directly.
        /// </summary>
        private readonly ushort[] underVoltage;

        public LoadConfigTests()
        {
            // The port setting and the station must exist before any screen opens, because each
            // screen's station combo box and OnDevice look the station up by name.
            Ui.AddPortSetting();
            Ui.AddStation(Station, 1, Ui.Port);
            // Starts without an export file; File.Delete does nothing when the file is missing.
            File.Delete(file);
            // Reads two holding registers starting at 0x9072 so that Dispose can put them back,
            // whatever the LED screens wrote.
            underVoltage = OnDevice(master => master.ReadDeviceHoldingRegister(0x9072, 2));
        }

        public void Dispose()
        {
            // A job may already have closed the main window; the guard skips Close for a disposed
            // form.
            if (!form.IsDisposed)
                form.Close();
            File.Delete(file);
            // Restores the under-voltage words through the same port queue as every other request;
            // the lambda returns null only because OnDevice needs a result.
            OnDevice(master => { master.WriteDeviceHoldingRegister(0x9072, underVoltage); return null; });
        }

        /// <summary>Runs a request on the station's port queue and waits for it.</summary>
        private static ushort[] OnDevice(Func<ModbusMasterOperator, ushort[]> request)
        {
            // Filled by the queued request; it stays null when the request throws.
            ushort[] result = null;
            // Signalled from the processor's thread when the request finishes, so the test thread
            // can block on it.
            ManualResetEvent done = new ManualResetEvent(false);
            // Queues the request on the station's own processor, so it takes its turn with the
            // application's traffic on that port and does not interleave with it.
            StationDataManager.Default[Station].Processor.Add(() =>
            {
                // A new ModbusMasterOperator for slave 1 over the port object kept by
                // SerialPortManager is made for each call. The finally sets the event even when
                // the request throws, so the wait below never runs into its timeout because of a
                // failed request.
                try { result = request(new ModbusMasterOperator(SerialPortManager.Default[Ui.Port], 1)); }
                finally { done.Set(); }
            });
            // Fails the test when the queue has not run the request within 15000 ms.
            Assert.True(done.WaitOne(15000));
            return result;
        }

        /// <summary>
        /// Opens the screen from its menu item, picks the station and runs the job in it. Message
        /// boxes are noted and closed; a file dialog is answered with the test's file.
        /// </summary>
        private void Open<T>(string tag, Action<T> job) where T : Form
        {
            // PerformClick on the menu item opens the screen; Handle, through Run, handles
            // everything the screen shows.
            Run<T>(() => Ui.MenuItem(form, tag).PerformClick(), job);
        }

        /// <summary>
        /// Opens a screen and runs the job in it; a screen opened from another one is handled by
        /// the outer screen's WithDialogs.
        /// </summary>
        private void Run<T>(Action open, Action<T> job) where T : Form
        {
            // Stays false when no window of type T appeared, and the assertion below turns that
            // into a failure.
            bool opened = false;
            // Keyed by the exact runtime type, because Handle finds a job through
            // dialog.GetType(); a window whose class derives from T would not match.
            jobs[typeof(T)] = screen =>
            {
                opened = true;
                // The station is selected before the job runs, so the screen's read and write
                // buttons address this station's slave 1.
                Ui.Find<ComboBox>(screen, "stationNameComboBox").SelectedItem = Station;
                job((T)screen);
            };
            // Count is at least 1 here because of the job just added. Example: IrdParameters calls
            // Run from inside the LEDLoadConfig2 job, jobs then holds two entries, and the IRD
            // window is caught by the outer WithDialogs loop, so only the click is needed. A first
            // Open leaves one entry and starts the loop.
            if (jobs.Count > 1)
                open();
            else
                Ui.WithDialogs(open, Handle);
            // Fails when the expected window never opened.
            Assert.True(opened);
            // Rethrows a failure captured in Handle, so an assertion that fails inside a modal
            // window still fails the test.
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
        }

        private void Handle(Form dialog)
        {
            // Message boxes are recognised by a private instance field named msgbox_text;
            // reflection reads their text without searching their controls.
            FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            Action<Form> job;
            // Checked in this order: message box first, then a screen with a registered job, and
            // anything else is treated as a file dialog.
            if (text != null)
                messages.Add((string)text.GetValue(dialog));
            else if (jobs.TryGetValue(dialog.GetType(), out job))
            {
                // A failure inside the dialog's own message loop would be lost.
                try { job(dialog); }
                catch (Exception ex) { failure = failure ?? ex; }
            }
            else
            {
                // The name box of the file dialog is taken to be the first ComboBox of exactly
                // that class with the DropDown style; First throws when there is none, so an
                // unexpected window fails the test instead of hanging.
                ComboBox name = Ui.All<ComboBox>(dialog).First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox));
                // Typing the test's file and taking the accept button sends both export and import
                // to the same path.
                name.Text = file;
                ((Button)dialog.AcceptButton).PerformClick();
            }
            // Closes whatever the job or the click left open so that the dialog's modal loop can
            // return; a window its own button already closed is skipped.
            if (!dialog.IsDisposed)
                dialog.Close();
        }

        /// <summary>
        /// Joins the localised strings of the keys with nothing in between, matching messages the
        /// screens build from several resources, such as Text("TurnOnV", "NotInRange").
        /// </summary>
        private static string Text(params string[] keys)
        {
            return string.Concat(keys.Select(MultiLanguageBunble.GetString));
        }

        /// <summary>
        /// Built once when the class is first used, in the language active at that moment.
        /// </summary>
        private static readonly string Succeeded = Text("OperationSucceeded");

        [Fact]
        public void GeneralLoadConfigurationIsReadWrittenExportedAndImported()
        {
            // Reads the device, refuses bad input, writes 7.5 and reads it back, round-trips the
            // settings through a file, and writes the starting value 5.00 back.
            Open<LoadConfigurationForm>("GeneralLoadConfiguration", screen =>
            {
                TextBox onVolt = Ui.Find<TextBox>(screen, "turnOnVoltTextBox");
                RadioButton lightAndTiming = Ui.Find<RadioButton>(screen, "lightAndTimingRadioButton");
                // Each click is judged by the message it shows, which Ui.Click returns for
                // comparison.
                Assert.Equal(Succeeded, Ui.Click(screen, "readControllerButton", messages));
                Assert.True(lightAndTiming.Checked);
                // These are the values the device holds when the test starts; the end of the job
                // writes the turn-on voltage back to 5.00.
                Assert.Equal(new[] { "5.00", "10", "04:00", "12" }, new[] { onVolt.Text, Ui.Find<TextBox>(screen, "turnOnDelayTextBox").Text,
                    Ui.Find<DateTimePicker>(screen, "turnOnPeriod1DateTimePicker").Text, Ui.Find<DateTimePicker>(screen, "nightHourDateTimePicker").Text });

                // An empty field and then 120 must both be refused before anything is written,
                // each with its own message.
                onVolt.Text = "";
                Assert.Equal(Text("NullInput"), Ui.Click(screen, "writeControllerButton", messages));
                onVolt.Text = "120";
                Assert.Equal(Text("TurnOnV", "NotInRange"), Ui.Click(screen, "writeControllerButton", messages));

                // The screen writes 7.5 and reads back "7.50", so the value it shows after a read
                // has two decimals.
                onVolt.Text = "7.5";
                Assert.Equal(Succeeded, Ui.Click(screen, "writeControllerButton", messages));
                // Clearing the box before reading proves that the value shown afterwards came from
                // the device.
                onVolt.Text = "";
                Ui.Click(screen, "readControllerButton", messages);
                Assert.Equal("7.50", onVolt.Text);

                Assert.Equal(Text("ExportDataSuccessfully"), Ui.Click(screen, "exportSettingsButton", messages));
                // Both the voltage and the mode are changed, so the import has to restore each of
                // them from the file.
                onVolt.Text = "1";
                Ui.Find<RadioButton>(screen, "timingRadioButton").Checked = true;
                Assert.Equal(Text("ImportSettingSuccessfully"), Ui.Click(screen, "importSettingsButton", messages));
                Assert.True(lightAndTiming.Checked);
                Assert.Equal("7.50", onVolt.Text);

                // Puts the starting value back on the shared device.
                onVolt.Text = "5.00";
                Assert.Equal(Succeeded, Ui.Click(screen, "writeControllerButton", messages));
            });
        }

        [Fact]
        public void LedLoadConfigurationSwitchesToDoubleAndBackToSingleTiming()
        {
            // Checks the rated-current limit, writes double timing and then single timing, and
            // round-trips mode 2 through a file, leaving the device in mode 2.
            Open<LedLoadConfigurationForm>("LEDLoadConfig", screen =>
            {
                RadioButton mode2 = Ui.Find<RadioButton>(screen, "mode2RadioButton");
                CheckBox doubleTiming = Ui.Find<CheckBox>(screen, "doubleTimingCheckBox");
                TextBox ledCurrent = Ui.Find<TextBox>(screen, "ledRatedCurTextBox");
                Assert.Equal(Succeeded, Ui.Click(screen, "readControllerButton", messages));
                Assert.True(mode2.Checked);
                Assert.Equal(new[] { "1.5", "1.5", "70" }, new[] { ledCurrent.Text, Ui.Find<TextBox>(screen, "ratedCurrentTextBox").Text,
                    Ui.Find<NumericUpDown>(screen, "mode2Period2NumericUpDown").Text });

                // 2 is greater than the rated output current of 1.5 read above, so the write is
                // refused with the message built from three resources.
                ledCurrent.Text = "2";
                Assert.Equal(Text("ledRatedCur", "MustSmaller", "RatedOutputCur"), Ui.Click(screen, "writeControllerButton", messages));
                // Puts back a valid value so the following writes are accepted.
                ledCurrent.Text = "1.5";

                Ui.Find<RadioButton>(screen, "timingRadioButton").Checked = true;
                doubleTiming.Checked = true;
                Assert.Equal(Succeeded, Ui.Click(screen, "writeControllerButton", messages));
                // Changing the screen before reading proves that the timing mode and the
                // double-timing tick come back from the device.
                mode2.Checked = true;
                Ui.Click(screen, "readControllerButton", messages);
                Assert.True(Ui.Find<RadioButton>(screen, "timingRadioButton").Checked && doubleTiming.Checked);

                // Writing with the tick cleared must switch the device back to single timing;
                // ticking it again before the read proves that.
                doubleTiming.Checked = false;
                Assert.Equal(Succeeded, Ui.Click(screen, "writeControllerButton", messages));
                doubleTiming.Checked = true;
                Ui.Click(screen, "readControllerButton", messages);
                Assert.False(doubleTiming.Checked);

                // Mode 2 is selected before the export so that the file holds mode 2, and the
                // import at the end restores it for the final write.
                mode2.Checked = true;
                Assert.Equal(Text("ExportDataSuccessfully"), Ui.Click(screen, "exportSettingsButton", messages));
                Ui.Find<RadioButton>(screen, "lightControlRadioButton").Checked = true;
                Assert.Equal(Text("ImportSettingSuccessfully"), Ui.Click(screen, "importSettingsButton", messages));
                Assert.True(mode2.Checked);
                Assert.Equal(Succeeded, Ui.Click(screen, "writeControllerButton", messages));
                Ui.Click(screen, "readControllerButton", messages);
                Assert.True(mode2.Checked);
            });
        }

        /// <summary>Reads the IRD block, refuses bad delays, writes one and puts the old one back.</summary>
        private void IrdParameters(Form ledScreen)
        {
            // Opened from inside the LED screen's job, so Run only clicks IrdButton and the outer
            // dialog loop handles the IRD window.
            Run<IrdParameterForm>(() => Ui.Find<Button>(ledScreen, "IrdButton").PerformClick(), screen =>
            {
                TextBox delay = Ui.Find<TextBox>(screen, "IrdDelayTextBox");
                NumericUpDown period2 = Ui.Find<NumericUpDown>(screen, "IrdPeriod2NumericUpDown");
                Assert.Equal(Succeeded, Ui.Click(screen, "readControllerButton", messages));
                // The IRD values the device holds at the start; the end of the job writes 30 and
                // 80 back.
                Assert.Equal(new[] { "30", "100", "80" }, new[] { delay.Text, Ui.Find<NumericUpDown>(screen, "IrdPeriod1NumericUpDown").Text, period2.Text });

                // Empty and then 1000 are refused, each with its own message, before a valid
                // write.
                delay.Text = "";
                Assert.Equal(Text("NullInput"), Ui.Click(screen, "writeControllerButton", messages));
                delay.Text = "1000";
                Assert.Equal(Text("TurnOnDelay", "NotInRange"), Ui.Click(screen, "writeControllerButton", messages));

                delay.Text = "45";
                period2.Value = 75;
                Assert.Equal(Succeeded, Ui.Click(screen, "writeControllerButton", messages));
                // The fields are cleared before the read so the asserted 45 and 75 must come from
                // the device.
                delay.Text = "";
                period2.Value = 0;
                Ui.Click(screen, "readControllerButton", messages);
                Assert.Equal(new[] { "45", "75" }, new[] { delay.Text, period2.Text });

                delay.Text = "30";
                period2.Value = 80;
                Assert.Equal(Succeeded, Ui.Click(screen, "writeControllerButton", messages));
            });
        }

        [Fact]
        public void LedLoadConfiguration2KeepsMidNightModeAndReachesTheIrdParameters()
        {
            // Writes midnight mode, proves it through a read and a file round trip, restores mode
            // 2 and then opens the IRD screen from this screen.
            Open<LedLoadConfigurationForm2>("LEDLoadConfig2", screen =>
            {
                RadioButton mode2 = Ui.Find<RadioButton>(screen, "mode2RadioButton");
                RadioButton midNight = Ui.Find<RadioButton>(screen, "MidNightRadioButton");
                Assert.Equal(Succeeded, Ui.Click(screen, "readControllerButton", messages));
                Assert.True(mode2.Checked);
                // The time picker shows seconds, so the expected text is "05:00:00".
                Assert.Equal(new[] { "1", "05:00:00", "30" }, new[] { Ui.Find<TextBox>(screen, "ledRatedCurTextBox2").Text,
                    Ui.Find<DateTimePicker>(screen, "turnOnTime6DateTimePicker").Text, Ui.Find<NumericUpDown>(screen, "mode2Period6NumericUpDown").Text });

                midNight.Checked = true;
                Assert.Equal(Succeeded, Ui.Click(screen, "writeControllerButton", messages));
                // Selecting mode 2 before the read proves that midnight mode came back from the
                // device.
                mode2.Checked = true;
                Ui.Click(screen, "readControllerButton", messages);
                Assert.True(midNight.Checked);

                Assert.Equal(Text("ExportDataSuccessfully"), Ui.Click(screen, "exportSettingsButton", messages));
                mode2.Checked = true;
                Assert.Equal(Text("ImportSettingSuccessfully"), Ui.Click(screen, "importSettingsButton", messages));
                Assert.True(midNight.Checked);

                // Mode 2 is written back before the IRD screen opens, so the device ends up in its
                // starting mode.
                mode2.Checked = true;
                Assert.Equal(Succeeded, Ui.Click(screen, "writeControllerButton", messages));
                IrdParameters(screen);
            });
        }

        /// <summary>
        /// After a single-timing read the export records single timing (the double-timing tick is
        /// hidden on screens 2-4); the device is left in light and time mode.
        /// </summary>
        private void SingleTimingReadIsExportedAsSingleTiming(Form screen)
        {
            // Writes timing mode with one period and reads it back, so the export that follows
            // reflects a single-timing read.
            Ui.Find<RadioButton>(screen, "timingRadioButton").Checked = true;
            // This is the same box that LedLoadConfiguration2KeepsTimingWithFourWorkPeriods fills
            // with the number of periods; 1 asks for one period.
            Ui.Find<TextBox>(screen, "ledRatedCurTextBox2").Text = "1";
            Assert.Equal(Succeeded, Ui.Click(screen, "writeControllerButton", messages));
            Ui.Click(screen, "readControllerButton", messages);
            // Removes any earlier export so the assertion reads only this one.
            File.Delete(file);
            Assert.Equal(Text("ExportDataSuccessfully"), Ui.Click(screen, "exportSettingsButton", messages));
            // Contains on the array of lines needs a line exactly equal to "DoubleTiming: 0".
            Assert.Contains("DoubleTiming: 0", File.ReadAllLines(file));
            // Writes mode 2 back, which the other tests' starting values expect.
            Ui.Find<RadioButton>(screen, "mode2RadioButton").Checked = true;
            Assert.Equal(Succeeded, Ui.Click(screen, "writeControllerButton", messages));
        }

        [Fact]
        public void LedLoadConfiguration2KeepsTimingWithFourWorkPeriods()
        {
            // Writes timing mode with four periods and a new third turn-on time, checks the device
            // register and the read, and then returns to one period and mode 2.
            Open<LedLoadConfigurationForm2>("LEDLoadConfig2", screen =>
            {
                RadioButton timing = Ui.Find<RadioButton>(screen, "timingRadioButton");
                RadioButton mode2 = Ui.Find<RadioButton>(screen, "mode2RadioButton");
                TextBox periods = Ui.Find<TextBox>(screen, "ledRatedCurTextBox2");
                DateTimePicker turnOn3 = Ui.Find<DateTimePicker>(screen, "turnOnTime3DateTimePicker");
                Ui.Click(screen, "readControllerButton", messages);
                timing.Checked = true;
                periods.Text = "4";
                // Only the time of day matters here; the date part is arbitrary.
                turnOn3.Value = new DateTime(2000, 1, 1, 21, 15, 0);
                Assert.Equal(Succeeded, Ui.Click(screen, "writeControllerButton", messages));
                // Reads register 0x903D directly from the device: after four periods were entered,
                // the test expects 3 there.
                Assert.Equal(new ushort[] { 3 }, OnDevice(master => master.ReadDeviceHoldingRegister(0x903D, 1)));

                // The screen is scrambled before the read, so the timing mode, "4" and "21:15:00"
                // must come from the device.
                mode2.Checked = true;
                periods.Text = "";
                turnOn3.Value = new DateTime(2000, 1, 1, 6, 0, 0);
                Ui.Click(screen, "readControllerButton", messages);
                Assert.True(timing.Checked);
                Assert.Equal(new[] { "4", "21:15:00" }, new[] { periods.Text, turnOn3.Text });

                // Writes one period in mode 2 before the helper does its own single-timing write
                // and export.
                mode2.Checked = true;
                periods.Text = "1";
                Assert.Equal(Succeeded, Ui.Click(screen, "writeControllerButton", messages));
                SingleTimingReadIsExportedAsSingleTiming(screen);
            });
        }

        /// <summary>
        /// Exports with a mode 2 time on the hidden mode 2 panel, changes it and imports the file.
        /// </summary>
        private void ExportsAndImportsAHiddenTime<T>(string tag) where T : Form
        {
            // Clears the jobs so that each call starts its own WithDialogs loop. Without this, the
            // second call would find jobs.Count above 1, only click the menu item, and no loop
            // would be running to handle the screen.
            jobs.Clear();
            // Starts from no file, so the exported line asserted below comes from this export.
            File.Delete(file);
            Open<T>(tag, screen =>
            {
                DateTimePicker period1 = Ui.Find<DateTimePicker>(screen, "mode2Period1DateTimePicker");
                // The panel is hidden, so the export and import must handle controls that are not
                // shown.
                Assert.False(period1.Parent.Visible);
                period1.Value = new DateTime(2000, 1, 1, 18, 30, 0);
                Assert.Equal(Text("ExportDataSuccessfully"), Ui.Click(screen, "exportSettingsButton", messages));
                // The exported line holds the time as hours and minutes.
                Assert.Contains("Mode2P1: 18:30", File.ReadAllLines(file));
                period1.Value = new DateTime(2000, 1, 1, 6, 0, 0);
                Assert.Equal(Text("ImportSettingSuccessfully"), Ui.Click(screen, "importSettingsButton", messages));
                // Only the time of day is compared, because the file line holds no date.
                Assert.Equal(new TimeSpan(18, 30, 0), period1.Value.TimeOfDay);
            });
        }

        [Fact]
        public void LedLoadConfigurations2To4ExportAndImportTimesOfHiddenPanels()
        {
            ExportsAndImportsAHiddenTime<LedLoadConfigurationForm2>("LEDLoadConfig2");
            ExportsAndImportsAHiddenTime<LEDConfigurationForm3>("LEDLoadConfig3");
            ExportsAndImportsAHiddenTime<LEDConfigurationForm4>("LEDLoadConfig4");
        }

        /// <summary>Each light-control period's time and percentage stand on the row of its caption.</summary>
        private static void PeriodsStandOnTheirRows(Form screen)
        {
            // Checks the six periods; each picker and each numeric box may sit up to 6 pixels
            // above or below its caption label.
            for (int n = 1; n <= 6; n++)
            {
                int row = Ui.Find<Label>(screen, "timingPeriod" + n + "Label2").Top;
                Assert.InRange(Ui.Find<DateTimePicker>(screen, "mode2Period" + n + "DateTimePicker").Top - row, -6, 6);
                Assert.InRange(Ui.Find<NumericUpDown>(screen, "mode2Period" + n + "NumericUpDown").Top - row, -6, 6);
            }
        }

        [Fact]
        public void LedLoadConfiguration3WritesExportsAndImportsTheInductionSettings()
        {
            // Checks the period layout, writes IRD delay 40 and first period 90, round-trips them
            // through a file and writes 30 and 100 back before the single-timing export check.
            Open<LEDConfigurationForm3>("LEDLoadConfig3", screen =>
            {
                PeriodsStandOnTheirRows(screen);
                TextBox delay = Ui.Find<TextBox>(screen, "IrdDelayTextBox");
                NumericUpDown period1 = Ui.Find<NumericUpDown>(screen, "IrdPeriod1NumericUpDown");
                Assert.Equal(Succeeded, Ui.Click(screen, "readControllerButton", messages));
                // Starting IRD values on this screen; the end of the job writes delay 30 and first
                // period 100 back.
                Assert.Equal(new[] { "30", "100", "40" }, new[] { delay.Text, period1.Text, Ui.Find<NumericUpDown>(screen, "IrdPeriod5NumericUpDown").Text });

                delay.Text = "40";
                period1.Value = 90;
                Assert.Equal(Succeeded, Ui.Click(screen, "writeControllerButton", messages));
                // Clearing the delay before the read proves that 40 came from the device.
                delay.Text = "";
                Ui.Click(screen, "readControllerButton", messages);
                Assert.Equal(new[] { "40", "90" }, new[] { delay.Text, period1.Text });

                Assert.Equal(Text("ExportDataSuccessfully"), Ui.Click(screen, "exportSettingsButton", messages));
                // The values are changed before the import, so the asserted 40 and 90 must come
                // from the file.
                delay.Text = "50";
                period1.Value = 100;
                Assert.Equal(Text("ImportSettingSuccessfully"), Ui.Click(screen, "importSettingsButton", messages));
                Assert.Equal(new[] { "40", "90" }, new[] { delay.Text, period1.Text });

                delay.Text = "30";
                period1.Value = 100;
                Assert.Equal(Succeeded, Ui.Click(screen, "writeControllerButton", messages));
                SingleTimingReadIsExportedAsSingleTiming(screen);
            });
        }

        [Fact]
        public void LedLoadConfiguration4WritesTheTurnOnOffDelaysAndReachesTheIrdParameters()
        {
            // Writes the turn-on/off delay as 20, reads it back, restores 5, checks the
            // single-timing export and opens the IRD screen from this form.
            Open<LEDConfigurationForm4>("LEDLoadConfig4", screen =>
            {
                PeriodsStandOnTheirRows(screen);
                NumericUpDown delays = Ui.Find<NumericUpDown>(screen, "turnOnOffDelaysNumericUpDown");
                Assert.Equal(Succeeded, Ui.Click(screen, "readControllerButton", messages));
                Assert.Equal(5, delays.Value);

                delays.Value = 20;
                Assert.Equal(Succeeded, Ui.Click(screen, "writeControllerButton", messages));
                // Zeroing the box before the read proves that 20 came from the device.
                delays.Value = 0;
                Ui.Click(screen, "readControllerButton", messages);
                Assert.Equal(20, delays.Value);

                delays.Value = 5;
                Assert.Equal(Succeeded, Ui.Click(screen, "writeControllerButton", messages));
                SingleTimingReadIsExportedAsSingleTiming(screen);
                // A nested Run: the outer LEDLoadConfig4 loop handles the IRD window, and this
                // only checks that a read succeeds and shows delay 30.
                Run<IrdParameterForm>(() => Ui.Find<Button>(screen, "IrdButton").PerformClick(), ird =>
                {
                    Assert.Equal(Succeeded, Ui.Click(ird, "readControllerButton", messages));
                    Assert.Equal("30", Ui.Find<TextBox>(ird, "IrdDelayTextBox").Text);
                });
            });
        }

        [Fact]
        public void DecimalLimitersRefuseADigitPastTheAllowedPlacesOrBeforeTheMinus()
        {
            // With two decimals allowed and "3.14" in the box: caret 2 would give "3.514" and
            // caret 4 "3.145", three decimals, so both are refused. Caret 1 gives "35.14", which
            // is accepted, and a dot at caret 0 would be a second dot.
            TextBox box = new TextBox { Text = "3.14" };
            Func<int, char, bool> refused = (caret, key) =>
            {
                box.SelectionStart = caret;
                KeyPressEventArgs press = new KeyPressEventArgs(key);
                LimitInput.LimitInputAllowDot(box, press, 2);
                // Handled set to true means the limiter swallowed the key.
                return press.Handled;
            };
            Assert.True(refused(2, '5'));
            Assert.True(refused(4, '5'));
            Assert.False(refused(1, '5'));
            Assert.True(refused(0, '.'));

            // A digit may follow a minus sign but not stand in front of it.
            box.Text = "-5";
            // On "-5", caret 0 would give "3-5" and is refused; caret 1 gives "-35" and is
            // accepted.
            foreach (int caret in new[] { 0, 1 })
            {
                box.SelectionStart = caret;
                KeyPressEventArgs press = new KeyPressEventArgs('3');
                LimitInput.LimitInputAllowDotMinus(box, press);
                Assert.Equal(caret == 0, press.Handled);
            }
        }
    }
}
