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
        private const string Station = "LoadConfigStation";
        private readonly MainForm form = Ui.StartAsAdministrator();
        /// <summary>Texts of the message boxes shown, in order.</summary>
        private readonly List<string> messages = new List<string>();
        /// <summary>What to do in each kind of window that opens; other windows are file dialogs.</summary>
        private readonly Dictionary<Type, Action<Form>> jobs = new Dictionary<Type, Action<Form>>();
        private readonly string file = Path.Combine(Path.GetTempPath(), "LoadConfigTests" + Guid.NewGuid().ToString("N") + ".txt");
        private Exception failure;
        /// <summary>
        /// The under-voltage control words 0x9072-0x9073 as found. The LED screens write them each
        /// their own way (form 1: 0xFFFF and the percentage x100; forms 2-4: 15 and the plain
        /// percentage), so they are put back directly.
        /// </summary>
        private readonly ushort[] underVoltage;

        public LoadConfigTests()
        {
            Ui.AddPortSetting();
            Ui.AddStation(Station, 1, Ui.Port);
            File.Delete(file);
            underVoltage = OnDevice(master => master.ReadDeviceHoldingRegister(0x9072, 2));
        }

        public void Dispose()
        {
            if (!form.IsDisposed)
                form.Close();
            File.Delete(file);
            OnDevice(master => { master.WriteDeviceHoldingRegister(0x9072, underVoltage); return null; });
        }

        /// <summary>Runs a request on the station's port queue and waits for it.</summary>
        private static ushort[] OnDevice(Func<ModbusMasterOperator, ushort[]> request)
        {
            ushort[] result = null;
            ManualResetEvent done = new ManualResetEvent(false);
            StationDataManager.Default[Station].Processor.Add(() =>
            {
                try { result = request(new ModbusMasterOperator(SerialPortManager.Default[Ui.Port], 1)); }
                finally { done.Set(); }
            });
            Assert.True(done.WaitOne(15000));
            return result;
        }

        /// <summary>
        /// Opens the screen from its menu item, picks the station and runs the job in it. Message
        /// boxes are noted and closed; a file dialog is answered with the test's file.
        /// </summary>
        private void Open<T>(string tag, Action<T> job) where T : Form
        {
            Run<T>(() => Ui.MenuItem(form, tag).PerformClick(), job);
        }

        /// <summary>
        /// Opens a screen and runs the job in it; a screen opened from another one is handled by
        /// the outer screen's WithDialogs.
        /// </summary>
        private void Run<T>(Action open, Action<T> job) where T : Form
        {
            bool opened = false;
            jobs[typeof(T)] = screen =>
            {
                opened = true;
                Find<ComboBox>(screen, "stationNameComboBox").SelectedItem = Station;
                job((T)screen);
            };
            if (jobs.Count > 1)
                open();
            else
                Ui.WithDialogs(open, Handle);
            Assert.True(opened);
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
        }

        private void Handle(Form dialog)
        {
            FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            Action<Form> job;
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
                ComboBox name = Ui.All<ComboBox>(dialog).First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox));
                name.Text = file;
                ((Button)dialog.AcceptButton).PerformClick();
            }
            if (!dialog.IsDisposed)
                dialog.Close();
        }

        private static TC Find<TC>(Form screen, string name) where TC : Control
        {
            return (TC)screen.Controls.Find(name, true)[0];
        }

        /// <summary>Clicks and waits for the message box that ends the operation; returns its text.</summary>
        private string Click(Form screen, string button)
        {
            int count = messages.Count;
            Find<Button>(screen, button).PerformClick();
            Ui.WaitFor(() => messages.Count > count);
            return messages.Last();
        }

        private static string Text(params string[] keys)
        {
            return string.Concat(keys.Select(MultiLanguageBunble.GetString));
        }

        private static readonly string Succeeded = Text("OperationSucceeded");

        [Fact]
        public void GeneralLoadConfigurationIsReadWrittenExportedAndImported()
        {
            Open<LoadConfigurationForm>("GeneralLoadConfiguration", screen =>
            {
                TextBox onVolt = Find<TextBox>(screen, "turnOnVoltTextBox");
                RadioButton lightAndTiming = Find<RadioButton>(screen, "lightAndTimingRadioButton");
                Assert.Equal(Succeeded, Click(screen, "readControllerButton"));
                Assert.True(lightAndTiming.Checked);
                Assert.Equal(new[] { "5.00", "10", "04:00", "12" }, new[] { onVolt.Text, Find<TextBox>(screen, "turnOnDelayTextBox").Text,
                    Find<DateTimePicker>(screen, "turnOnPeriod1DateTimePicker").Text, Find<DateTimePicker>(screen, "nightHourDateTimePicker").Text });

                onVolt.Text = "";
                Assert.Equal(Text("NullInput"), Click(screen, "writeControllerButton"));
                onVolt.Text = "120";
                Assert.Equal(Text("TurnOnV", "NotInRange"), Click(screen, "writeControllerButton"));

                onVolt.Text = "7.5";
                Assert.Equal(Succeeded, Click(screen, "writeControllerButton"));
                onVolt.Text = "";
                Click(screen, "readControllerButton");
                Assert.Equal("7.50", onVolt.Text);

                Assert.Equal(Text("ExportDataSuccessfully"), Click(screen, "exportSettingsButton"));
                onVolt.Text = "1";
                Find<RadioButton>(screen, "timingRadioButton").Checked = true;
                Assert.Equal(Text("ImportSettingSuccessfully"), Click(screen, "importSettingsButton"));
                Assert.True(lightAndTiming.Checked);
                Assert.Equal("7.50", onVolt.Text);

                onVolt.Text = "5.00";
                Assert.Equal(Succeeded, Click(screen, "writeControllerButton"));
            });
        }

        [Fact]
        public void LedLoadConfigurationSwitchesToDoubleAndBackToSingleTiming()
        {
            Open<LedLoadConfigurationForm>("LEDLoadConfig", screen =>
            {
                RadioButton mode2 = Find<RadioButton>(screen, "mode2RadioButton");
                CheckBox doubleTiming = Find<CheckBox>(screen, "doubleTimingCheckBox");
                TextBox ledCurrent = Find<TextBox>(screen, "ledRatedCurTextBox");
                Assert.Equal(Succeeded, Click(screen, "readControllerButton"));
                Assert.True(mode2.Checked);
                Assert.Equal(new[] { "1.5", "1.5", "70" }, new[] { ledCurrent.Text, Find<TextBox>(screen, "ratedCurrentTextBox").Text,
                    Find<NumericUpDown>(screen, "mode2Period2NumericUpDown").Text });

                ledCurrent.Text = "2";
                Assert.Equal(Text("ledRatedCur", "MustSmaller", "RatedOutputCur"), Click(screen, "writeControllerButton"));
                ledCurrent.Text = "1.5";

                Find<RadioButton>(screen, "timingRadioButton").Checked = true;
                doubleTiming.Checked = true;
                Assert.Equal(Succeeded, Click(screen, "writeControllerButton"));
                mode2.Checked = true;
                Click(screen, "readControllerButton");
                Assert.True(Find<RadioButton>(screen, "timingRadioButton").Checked && doubleTiming.Checked);

                doubleTiming.Checked = false;
                Assert.Equal(Succeeded, Click(screen, "writeControllerButton"));
                doubleTiming.Checked = true;
                Click(screen, "readControllerButton");
                Assert.False(doubleTiming.Checked);

                mode2.Checked = true;
                Assert.Equal(Text("ExportDataSuccessfully"), Click(screen, "exportSettingsButton"));
                Find<RadioButton>(screen, "lightControlRadioButton").Checked = true;
                Assert.Equal(Text("ImportSettingSuccessfully"), Click(screen, "importSettingsButton"));
                Assert.True(mode2.Checked);
                Assert.Equal(Succeeded, Click(screen, "writeControllerButton"));
                Click(screen, "readControllerButton");
                Assert.True(mode2.Checked);
            });
        }

        /// <summary>Reads the IRD block, refuses bad delays, writes one and puts the old one back.</summary>
        private void IrdParameters(Form ledScreen)
        {
            Run<IrdParameterForm>(() => Find<Button>(ledScreen, "IrdButton").PerformClick(), screen =>
            {
                TextBox delay = Find<TextBox>(screen, "IrdDelayTextBox");
                NumericUpDown period2 = Find<NumericUpDown>(screen, "IrdPeriod2NumericUpDown");
                Assert.Equal(Succeeded, Click(screen, "readControllerButton"));
                Assert.Equal(new[] { "30", "100", "80" }, new[] { delay.Text, Find<NumericUpDown>(screen, "IrdPeriod1NumericUpDown").Text, period2.Text });

                delay.Text = "";
                Assert.Equal(Text("NullInput"), Click(screen, "writeControllerButton"));
                delay.Text = "1000";
                Assert.Equal(Text("TurnOnDelay", "NotInRange"), Click(screen, "writeControllerButton"));

                delay.Text = "45";
                period2.Value = 75;
                Assert.Equal(Succeeded, Click(screen, "writeControllerButton"));
                delay.Text = "";
                period2.Value = 0;
                Click(screen, "readControllerButton");
                Assert.Equal(new[] { "45", "75" }, new[] { delay.Text, period2.Text });

                delay.Text = "30";
                period2.Value = 80;
                Assert.Equal(Succeeded, Click(screen, "writeControllerButton"));
            });
        }

        [Fact]
        public void LedLoadConfiguration2KeepsMidNightModeAndReachesTheIrdParameters()
        {
            Open<LedLoadConfigurationForm2>("LEDLoadConfig2", screen =>
            {
                RadioButton mode2 = Find<RadioButton>(screen, "mode2RadioButton");
                RadioButton midNight = Find<RadioButton>(screen, "MidNightRadioButton");
                Assert.Equal(Succeeded, Click(screen, "readControllerButton"));
                Assert.True(mode2.Checked);
                Assert.Equal(new[] { "1", "05:00:00", "30" }, new[] { Find<TextBox>(screen, "ledRatedCurTextBox2").Text,
                    Find<DateTimePicker>(screen, "turnOnTime6DateTimePicker").Text, Find<NumericUpDown>(screen, "mode2Period6NumericUpDown").Text });

                midNight.Checked = true;
                Assert.Equal(Succeeded, Click(screen, "writeControllerButton"));
                mode2.Checked = true;
                Click(screen, "readControllerButton");
                Assert.True(midNight.Checked);

                Assert.Equal(Text("ExportDataSuccessfully"), Click(screen, "exportSettingsButton"));
                mode2.Checked = true;
                Assert.Equal(Text("ImportSettingSuccessfully"), Click(screen, "importSettingsButton"));
                Assert.True(midNight.Checked);

                mode2.Checked = true;
                Assert.Equal(Succeeded, Click(screen, "writeControllerButton"));
                IrdParameters(screen);
            });
        }

        [Fact]
        public void LedLoadConfiguration3WritesExportsAndImportsTheInductionSettings()
        {
            Open<LEDConfigurationForm3>("LEDLoadConfig3", screen =>
            {
                TextBox delay = Find<TextBox>(screen, "IrdDelayTextBox");
                NumericUpDown period1 = Find<NumericUpDown>(screen, "IrdPeriod1NumericUpDown");
                Assert.Equal(Succeeded, Click(screen, "readControllerButton"));
                Assert.Equal(new[] { "30", "100", "40" }, new[] { delay.Text, period1.Text, Find<NumericUpDown>(screen, "IrdPeriod5NumericUpDown").Text });

                delay.Text = "40";
                period1.Value = 90;
                Assert.Equal(Succeeded, Click(screen, "writeControllerButton"));
                delay.Text = "";
                Click(screen, "readControllerButton");
                Assert.Equal(new[] { "40", "90" }, new[] { delay.Text, period1.Text });

                Assert.Equal(Text("ExportDataSuccessfully"), Click(screen, "exportSettingsButton"));
                delay.Text = "50";
                period1.Value = 100;
                Assert.Equal(Text("ImportSettingSuccessfully"), Click(screen, "importSettingsButton"));
                Assert.Equal(new[] { "40", "90" }, new[] { delay.Text, period1.Text });

                delay.Text = "30";
                period1.Value = 100;
                Assert.Equal(Succeeded, Click(screen, "writeControllerButton"));
            });
        }

        [Fact]
        public void LedLoadConfiguration4WritesTheTurnOnOffDelaysAndReachesTheIrdParameters()
        {
            Open<LEDConfigurationForm4>("LEDLoadConfig4", screen =>
            {
                NumericUpDown delays = Find<NumericUpDown>(screen, "turnOnOffDelaysNumericUpDown");
                Assert.Equal(Succeeded, Click(screen, "readControllerButton"));
                Assert.Equal(5, delays.Value);

                delays.Value = 20;
                Assert.Equal(Succeeded, Click(screen, "writeControllerButton"));
                delays.Value = 0;
                Click(screen, "readControllerButton");
                Assert.Equal(20, delays.Value);

                delays.Value = 5;
                Assert.Equal(Succeeded, Click(screen, "writeControllerButton"));
                Run<IrdParameterForm>(() => Find<Button>(screen, "IrdButton").PerformClick(), ird =>
                {
                    Assert.Equal(Succeeded, Click(ird, "readControllerButton"));
                    Assert.Equal("30", Find<TextBox>(ird, "IrdDelayTextBox").Text);
                });
            });
        }

        [Fact]
        public void DecimalLimiterRefusesADigitPastTheAllowedPlaces()
        {
            TextBox box = new TextBox { Text = "3.14" };
            Func<int, char, bool> refused = (caret, key) =>
            {
                box.SelectionStart = caret;
                KeyPressEventArgs press = new KeyPressEventArgs(key);
                LimitInput.LimitInputAllowDot(box, press, 2);
                return press.Handled;
            };
            Assert.True(refused(2, '5'));
            Assert.True(refused(4, '5'));
            Assert.False(refused(1, '5'));
            Assert.True(refused(0, '.'));
        }
    }
}
