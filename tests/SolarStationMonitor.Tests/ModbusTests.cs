/*
 * Tests the station data model without screens. Each test makes an IStationDataModel for device 1
 * on Ui.Port through ModelFactory, queues model calls on its Processor, and watches what the model
 * pushes to registered views. Status queues a call followed by a success status; the first status
 * to arrive shows whether the call went through. Run builds on Status: it also checks that the
 * data object was pushed, and returns its display strings. WriteChangesNextRead reads raw words,
 * writes a changed copy through the model, checks both the model's reading and the raw words, and
 * then writes the originals back. The last two tests cover a port that is dead or absent, and two
 * models sharing one SerialPort.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using SolarStationMonitor.Model;
using SolarStationMonitor.Model.Action;
using SolarStationMonitor.Model.Action.ModbusOperations;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.Model.Data.ModbusDatas;
using SolarStationMonitor.View;
using Xunit;

namespace SolarStationMonitor.Tests
{
    /// <summary>
    /// Every family of device operations through the station's data model, queued on its
    /// ModbusOperationProcessor over the port of the controller stand-in (slave 1 on Ui.Port), and
    /// observed as the screens observe them: a view registered on the model's data and operation
    /// status. What a test changes on the shared device it writes back.
    /// </summary>
    public class ModbusTests
    {
        /// <summary>Collects what the model pushes to its views (on the port's worker thread).</summary>
        private class Recorder : IView
        {
            /// <summary>
            /// Locked by both UpdateView and Status, because pushes arrive on another thread while
            /// the test polls.
            /// </summary>
            public readonly List<IData> Updates = new List<IData>();

            public void UpdateView(IData data)
            {
                lock (Updates)
                    Updates.Add(data);
            }

            /// <summary>The first operation status pushed within the time given, or null.</summary>
            public OperationStatusData Status(int seconds)
            {
                // Polls every 20 ms until the deadline. It returns the earliest status in arrival
                // order, so a failure reported before the "done" status is the one returned.
                for (DateTime end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(20))
                {
                    lock (Updates)
                    {
                        OperationStatusData status = Updates.OfType<OperationStatusData>().FirstOrDefault();
                        if (status != null)
                            return status;
                    }
                }
                // Returns null after the timeout; the caller's Assert.NotNull turns that into a
                // failure.
                return null;
            }
        }

        /// <summary>
        /// xUnit makes a new instance for each test, so each test has its own SerialPort object at
        /// 9600 baud, 8 data bits, no parity and one stop bit. Every model made within a test
        /// shares it.
        /// </summary>
        private readonly SerialPort port = new SerialPort(Ui.Port, 9600, Parity.None, 8, StopBits.One);

        /// <summary>
        /// Each call makes a new model named "ModbusTest" on the same port object, passing id on as
        /// the device ID.
        /// </summary>
        private IStationDataModel Station(byte id = 1)
        {
            return ModelFactory.CreateStationDataModel("ModbusTest", port, id);
        }

        /// <summary>
        /// Queues the call on the station's processor with a success status after it, as
        /// ModbusController does (a failure is reported by the processor), waits for the status and
        /// returns it.
        /// </summary>
        private static OperationStatusData Status(IStationDataModel station, Action<IStationDataModel> call, Recorder view = null, int seconds = 10)
        {
            // A caller may pass its own Recorder, so that status and data pushes land in one list.
            view = view ?? new Recorder();
            station.OperationStatus.AddObserver(view);
            // The success status is set inside the same job, after the call. It arrives only if
            // the call returns without throwing.
            station.Processor.Add(() => { call(station); station.SetOperationStatus("done", false); });
            OperationStatusData status = view.Status(seconds);
            // The view is removed before the assertion, so even a failing test leaves no recorder
            // attached to the model.
            station.OperationStatus.RemoveObserver(view);
            Assert.NotNull(status);
            return status;
        }

        /// <summary>Runs the call successfully; returns what the data (pushed to the view) shows.</summary>
        private static string[] Run(IStationDataModel station, IData data, Action<IStationDataModel> call)
        {
            Recorder view = new Recorder();
            if (data != null)
                data.AddObserver(view);
            OperationStatusData status = Status(station, call, view);
            // When the status is an error, its first display string becomes the assertion message.
            Assert.False(status.IsError, status.GetDisplayArray()[0]);
            // With no data object given, only the call's success is checked.
            if (data == null)
                return null;
            data.RemoveObserver(view);
            // Checks that the model pushed this data object to its observers, not merely that it
            // changed.
            Assert.Contains(data, view.Updates);
            return data.GetDisplayArray();
        }

        /// <summary>
        /// Reads the words with the operation, writes them through the model changed, reads through
        /// the model: the data shows the change and every word reads back as written. Then writes
        /// the words first read back.
        /// </summary>
        private void WriteChangesNextRead(IStationDataModel station, IData data, Func<IOperation<ushort>> read,
            Action<IStationDataModel, ushort[]> write, Action<IStationDataModel> modelRead, Action<ushort[]> change, int shown, string expected)
        {
            // before and after are assigned inside queued jobs on the processor's thread. They are
            // read only after Run has seen the status that follows those jobs.
            ushort[] before = null, after = null;
            // Each call to read() creates a fresh operation. Operate returns the raw register
            // words.
            Run(station, null, s => before = read().Operate());
            // The copy keeps before untouched, so it can be written back at the end.
            ushort[] changed = (ushort[])before.Clone();
            change(changed);
            // Write, model read and raw read all run in one job. The model read pushes the data to
            // the view, and the display array is taken after that.
            string[] display = Run(station, data, s => { write(s, changed); modelRead(s); after = read().Operate(); });
            // display[shown] checks how the model interprets the change. Comparing after with
            // changed checks every word, including the ones left unchanged.
            Assert.Equal(expected, display[shown]);
            Assert.Equal(changed, after);
            Run(station, null, s => write(s, before));
        }

        private void WriteChangesNextRead(IStationDataModel station, IData data, Func<IOperation<ushort>> read,
            Action<IStationDataModel, ushort[]> write, Action<IStationDataModel> modelRead, int word, ushort value, int shown, string expected)
        {
            // Single-word form: sets w[word] = value. For example, word 0 set to 550 with shown 5
            // expects display[5] to be "5.50".
            WriteChangesNextRead(station, data, read, write, modelRead, w => w[word] = value, shown, expected);
        }

        /// <summary>
        /// The program's load modes 0-7 as {controller mode 0x903D (word 4), timing select 0x9069
        /// (word 20, with controller mode 3), manual default 0x906A (word 21, with controller mode 0)}.
        /// </summary>
        private static readonly ushort[][] LoadModes =
        {
            new ushort[] { 0, 0, 0 }, new ushort[] { 0, 0, 1 }, new ushort[] { 1, 0, 1 }, new ushort[] { 2, 0, 1 },
            new ushort[] { 3, 0, 1 }, new ushort[] { 3, 1, 1 }, new ushort[] { 4, 0, 1 }, new ushort[] { 5, 0, 1 },
        };

        /// <summary>
        /// Each load mode up to the last given is written and read back with all its words (mode 5
        /// before 4, so that the timing select is left at 0 as the data file has it).
        /// </summary>
        private void EachModeWrittenIsReadBack(IStationDataModel station, IData data, Func<IOperation<ushort>> read,
            Action<IStationDataModel, ushort[]> write, Action<IStationDataModel> modelRead, int lastMode)
        {
            // Modes are filtered by lastMode. With lastMode 5, the sequence is 0, 1, 2, 3, 5, 4.
            foreach (int mode in new[] { 0, 1, 2, 3, 5, 4, 6, 7 }.Where(m => m <= lastMode))
            {
                ushort[] words = LoadModes[mode];
                WriteChangesNextRead(station, data, read, write, modelRead, w =>
                {
                    w[4] = words[0];
                    // The timing select is written only for controller mode 3, and the manual
                    // default only for controller mode 0; otherwise the word read keeps its value.
                    // For example, mode 1 {0,0,1} sets w[4]=0 and w[21]=1, and expects display[0]
                    // to be "1". Mode 5 {3,1,1} sets w[4]=3 and w[20]=1.
                    w[20] = words[0] == 3 ? words[1] : w[20];
                    w[21] = words[0] == 0 ? words[2] : w[21];
                }, 0, mode.ToString());
            }
        }

        private bool[] Coils(ushort start, ushort count)
        {
            bool[] coils = null;
            // Makes a fresh model only to queue the raw coil read on a processor for the shared
            // port.
            Run(Station(), null, s => coils = new ModbusMasterOperator(port, 1).ReadDeviceCoils(start, count));
            return coils;
        }

        [Fact]
        public void DateTimeWrittenIsReadBack()
        {
            IStationDataModel station = Station();
            DeviceDateTimeData data = (DeviceDateTimeData)station.DeviceDateTime;
            Run(station, data, s => s.ReadDeviceDateTime());
            // The date set is any fixed value to write and compare.
            DateTime before = data.DateTime, set = new DateTime(2031, 12, 24, 23, 59, 58);
            // DateTime is reset to MinValue before the read, so the equality below proves the
            // value came from the device.
            Run(station, data, s => { s.WriteDeviceDateTime(set); data.DateTime = DateTime.MinValue; s.ReadDeviceDateTime(); });
            Assert.Equal(set, data.DateTime);
            // Writes back the clock value first read.
            Run(station, null, s => s.WriteDeviceDateTime(before));
        }

        [Fact]
        public void DeviceIdSetIsReadBackAndTheDeviceAnswersAtIt()
        {
            IStationDataModel station = Station();
            byte id = 0;
            try
            {
                // Sets the ID to 7 and reads the ID back within one job on the original model.
                Run(station, null, s => { s.SetDeviceID(7); id = s.ReadDeviceID(); });
                Assert.Equal(7, id);
                // A second model with ID 7 must get its read answered, and display[0] must be "5".
                IStationDataModel renumbered = Station(7);
                Assert.Equal("5", Run(renumbered, renumbered.DeviceComParameterData, s => s.ReadDeviceComParameter())[0]);
            }
            finally
            {
                // The ID goes back to 1 in finally, through the original model, and 1 is asserted
                // afterwards.
                Run(station, null, s => { s.SetDeviceID(1); id = s.ReadDeviceID(); });
            }
            Assert.Equal(1, id);
        }

        [Fact]
        public void CommunicationParametersWrittenAreReadBack()
        {
            IStationDataModel station = Station();
            // Word 0 is set to 3 * 2048 + 1 * 256 + 2 * 32 + 2 = 6466, and display[0] is expected
            // to be "3".
            WriteChangesNextRead(station, station.DeviceComParameterData, () => OperationFactory.CreateDeviceComParameterReadOperation(port, 1),
                (s, words) => s.WriteDeviceComParameter(words), s => s.ReadDeviceComParameter(), 0, 3 * 2048 + 1 * 256 + 2 * 32 + 2, 0, "3");
            // After the originals are written back, all four display strings must read "5", "0",
            // "0", "0".
            Assert.Equal(new[] { "5", "0", "0", "0" }, Run(station, station.DeviceComParameterData, s => s.ReadDeviceComParameter()));
        }

        [Fact]
        public void DeviceParametersOfEachKindWrittenAreReadBack()
        {
            IStationDataModel station = Station();
            string[] shown = Run(station, station.DeviceParameter, s => s.ReadDeviceParameter(0));
            // Only the first nine display strings are checked against the device's initial values.
            Assert.Equal(new[] { "65.00", "-40.00", "85.00", "75.00", "60", "0.00", "-20.00", "12594", "13108" }, shown.Take(9));
            // 0: temperatures and backlight, 1: lithium temperature limits, 2: password
            foreach (int[] kind in new[] { new[] { 0, 4, 90, 4 }, new[] { 1, 5, 4000, 5 }, new[] { 2, 7, 0x3939, 7 } })
            {
                // Each kind array is {kind, word, value, shown index}. The write uses that kind,
                // while the raw and model reads always use kind 0. Kind 1's 4000 displays as
                // "40.00"; the others display the value in decimal, with 0x3939 shown as "14649".
                WriteChangesNextRead(station, station.DeviceParameter, () => OperationFactory.CreateDeviceParameterReadOperation(port, 1, 0),
                    (s, words) => s.WriteDeviceParameter(words, kind[0]), s => s.ReadDeviceParameter(0), kind[1], (ushort)kind[2], kind[3],
                    kind[1] == 5 ? "40.00" : kind[2].ToString());
            }
        }

        [Fact]
        public void LoadConfigurationWrittenIsReadBack()
        {
            IStationDataModel station = Station();
            // Before any change, the load configuration's display[0] must be "3".
            Assert.Equal("3", Run(station, station.LoadConfig, s => s.ReadLoadConfiguration())[0]);
            // Word 0 is set to 550, and display[5] must then read "5.50".
            WriteChangesNextRead(station, station.LoadConfig, () => OperationFactory.CreateLoadConfigReadOperation(port, 1),
                (s, words) => s.WriteLoadConfiguration(words), s => s.ReadLoadConfiguration(), 0, 550, 5, "5.50");
            // The general load configuration has no modes 6 and 7.
            EachModeWrittenIsReadBack(station, station.LoadConfig, () => OperationFactory.CreateLoadConfigReadOperation(port, 1),
                (s, words) => s.WriteLoadConfiguration(words), s => s.ReadLoadConfiguration(), 5);
        }

        [Fact]
        public void EachLedConfigurationWrittenIsReadBack()
        {
            IStationDataModel station = Station();
            // Each tuple holds a data object, a factory for the raw read, the model write and the
            // model read, all for one LED layout.
            var versions = new[]
            {
                Tuple.Create(station.LedLoadConfig, (Func<IOperation<ushort>>)(() => OperationFactory.CreateLedLoadConfigReadOperation(port, 1)),
                    (Action<IStationDataModel, ushort[]>)((s, w) => s.WriteLedLoadConfiguration(w)), (Action<IStationDataModel>)(s => s.ReadLedLoadConfiguration())),
                Tuple.Create(station.LedLoadConfig2, (Func<IOperation<ushort>>)(() => OperationFactory.CreateLedLoadConfigReadOperation2(port, 1)),
                    (Action<IStationDataModel, ushort[]>)((s, w) => s.WriteLedLoadConfiguration2(w)), (Action<IStationDataModel>)(s => s.ReadLedLoadConfiguration2())),
                Tuple.Create(station.LedLoadConfig3, (Func<IOperation<ushort>>)(() => OperationFactory.CreateLedLoadConfigReadOperation3(port, 1)),
                    (Action<IStationDataModel, ushort[]>)((s, w) => s.WriteLedLoadConfiguration3(w)), (Action<IStationDataModel>)(s => s.ReadLedLoadConfiguration3())),
                Tuple.Create(station.LedLoadConfig4, (Func<IOperation<ushort>>)(() => OperationFactory.CreateLedLoadConfigReadOperation4(port, 1)),
                    (Action<IStationDataModel, ushort[]>)((s, w) => s.WriteLedLoadConfiguration4(w)), (Action<IStationDataModel>)(s => s.ReadLedLoadConfiguration4())),
            };
            foreach (var v in versions)
            {
                // Before any change, each layout's display[5] must be "5.00".
                Assert.Equal("5.00", Run(station, v.Item1, v.Item4)[5]);
                WriteChangesNextRead(station, v.Item1, v.Item2, v.Item3, v.Item4, 0, 550, 5, "5.50");
                // The first layout has no mode 7.
                EachModeWrittenIsReadBack(station, v.Item1, v.Item2, v.Item3, v.Item4, v.Item1 == station.LedLoadConfig ? 6 : 7);
            }
        }

        [Fact]
        public void EachControlParameterVersionWrittenIsReadBack()
        {
            IStationDataModel station = Station();
            ushort[] first = null;
            // The raw control parameter words as first read. The finally block restores from them.
            Run(station, null, s => first = OperationFactory.CreateControlParameterReadOperation(port, 1).Operate());
            // Before any change, ControlParameter3's display[1] must be "200".
            Assert.Equal("200", Run(station, station.ControlParameter3, s => s.ReadControlParameter3())[1]);
            // {battery type, charging mode, word, value}: a preset battery type (1) writes only its
            // type, capacity and temperature coefficient of 0x9000-0x900E, the user types (0, 20)
            // all of them; SOC mode (1) writes the SOC limits as well.
            int[][] cases = { new[] { 1, 0, 1, 250 }, new[] { 0, 0, 3, 1610 }, new[] { 0, 1, 18, 95 }, new[] { 1, 1, 19, 25 }, new[] { 20, 0, 4, 1510 } };
            // shown[i] is what display[c[2]] must read for cases[i]. For example, {0,0,3,1610}
            // sets word 0 to 0, word 20 to 0 and word 3 to 1610, and expects "16.10".
            string[] shown = { "250", "16.10", "95", "25", "15.10" };
            try
            {
                for (int i = 0; i < cases.Length; i++)
                {
                    int[] c = cases[i];
                    // Sets the battery type in word 0, the charging mode in word 20, and the
                    // case's value in its word.
                    Action<ushort[]> change = w => { w[0] = (ushort)c[0]; w[20] = (ushort)c[1]; w[c[2]] = (ushort)c[3]; };
                    // Each case runs through ControlParameter3 first, then through
                    // ControlParameter, with the same change and the same expected display.
                    WriteChangesNextRead(station, station.ControlParameter3, () => OperationFactory.CreateControlParameterReadOperation3(port, 1),
                        (s, words) => s.WriteControlParameter3(words), s => s.ReadControlParameter3(), change, c[2], shown[i]);
                    WriteChangesNextRead(station, station.ControlParameter, () => OperationFactory.CreateControlParameterReadOperation(port, 1),
                        (s, words) => s.WriteControlParameter(words), s => s.ReadControlParameter(), change, c[2], shown[i]);
                }
            }
            finally
            {
                // What a preset type leaves alone goes back through the user type in SOC mode.
                ushort[] all = (ushort[])first.Clone();
                all[0] = 0;
                all[20] = 1;
                // Both writes run in one job. The first write, with type 0 and mode 1, restores
                // every word. The second write puts back the original type and mode.
                Run(station, null, s => { s.WriteControlParameter(all); s.WriteControlParameter(first); });
            }
            // After restoring, ControlParameter1 must show exactly these four values.
            Assert.Equal(new[] { "1", "14.40", "13.80", "120" }, Run(station, station.ControlParameter1, s => s.ReadControlParameter1()));
            // Word 3 is set to 150, and display[3] must read "150".
            WriteChangesNextRead(station, station.ControlParameter1, () => OperationFactory.CreateControlParameterReadOperation1(port, 1),
                (s, words) => s.WriteControlParameter1(words), s => s.ReadControlParameter1(), 3, 150, 3, "150");
        }

        [Fact]
        public void MeasurementsStatisticsStatusAndRatingsReadTheDevicesValues()
        {
            IStationDataModel station = Station();
            Assert.Equal(new[] { "5.20", "18.50", "96.20", "1.50", "12.80", "19.20", "7.20", "12.80", "25.30", "78" },
                Run(station, station.RealTimeData, s => s.ReadRealTimeData()));
            Assert.Equal(new[] { "14.10", "12.25", "0.85", "25.50", "306.00", "850.25", "0.42", "12.60", "151.20", "420.50" },
                Run(station, station.StatisticsData, s => s.ReadStatisticsData()));
            Assert.Equal(new[] { "0", "5", "1", "0" }, Run(station, station.DeviceStatus, s => s.ReadDeviceStatus()));
            Assert.Equal(new[] { "12.00", "20.00", "20.00" }, Run(station, station.BatRatedParameter, s => s.ReadBatRateParameter()));
            // Starts at -1, so a job that never assigns level cannot pass as 0.
            int level = -1;
            Run(station, null, s => level = s.ReadDeviceVoltageLevel());
            Assert.Equal(0, level);
        }

        [Fact]
        public void DeviceInformationReadsCompanyModelVersionAndSerialNumber()
        {
            IStationDataModel station = Station();
            Assert.Equal(new[] { "Stand-in Solar Co.", "SSC-1024LED", "V3.01", "SN120500123" },
                Run(station, station.DeviceInfo, s => s.ReadDeviceInformation()));
        }

        [Fact]
        public void RootLogInNeedsThePasswordAndLogOutEndsIt()
        {
            IStationDataModel station = Station();
            ushort[] result = null;
            Action<IStationDataModel> readResult = s => result = new ModbusMasterOperator(port, 1).ReadDeviceHoldingRegister(0x9139, 1);
            // Uses Status rather than Run because this call is expected to fail, and Run asserts
            // success.
            Assert.True(Status(station, s => s.LogInRoot("654321")).IsError);
            Run(station, null, s => { s.LogInRoot("123456"); readResult(s); });
            Assert.Equal(2, result[0]);
            Run(station, null, s => { s.LogOutRoot("123456"); readResult(s); });
            Assert.Equal(0, result[0]);
        }

        [Fact]
        public void CoilCommandsSwitchTheDevice()
        {
            IStationDataModel station = Station();
            Run(station, null, s => s.SetTestMode(true));
            Assert.True(Coils(5, 1)[0]);
            Run(station, null, s => s.TestLoad(false));
            Assert.Equal(new[] { true, false }, Coils(5, 2));
            Run(station, null, s => s.TestLoad(true));
            Assert.Equal(new[] { true, true }, Coils(5, 2));
            Run(station, null, s => s.SetTestMode(false));
            Assert.False(Coils(5, 1)[0]);
            Run(station, null, s => s.WriteLoadManuallyControl(false));
            Assert.False(Coils(2, 1)[0]);
            Run(station, null, s => s.WriteLoadManuallyControl(true));
            Assert.True(Coils(2, 1)[0]);

            Run(station, null, s => s.ClearStatisticsData());
            // Every statistic must display as "0.00" after the clear.
            Assert.All(Run(station, station.StatisticsData, s => s.ReadStatisticsData()), v => Assert.Equal("0.00", v));
            // Restoring the defaults also switches the test load (coil 6) back off.
            Run(station, null, s => s.RestoreDefault());
            // The first statistic is back to "14.10", the value read before any clearing.
            Assert.Equal("14.10", Run(station, station.StatisticsData, s => s.ReadStatisticsData())[0]);
            Assert.False(Coils(6, 1)[0]);
        }

        [Fact]
        public void NoDeviceOnThePortOrNoPortReportsAFailedStatusWithinSeconds()
        {
            // The process ID in the directory name keeps concurrent test runs apart.
            string dir = Path.Combine(Path.GetTempPath(), "modbus-tests-" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(dir);
            string silent = Path.Combine(dir, "silent");
            // socat links two pseudo-terminals at "silent" and "nobody". Since nothing answers on
            // "nobody", "silent" opens but gets no reply. "missing" is never created.
            Process socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + silent + " pty,raw,echo=0,link=" + Path.Combine(dir, "nobody")) { UseShellExecute = false });
            try
            {
                // Waits up to 50 × 100 ms = 5 s for socat to create the link.
                for (int i = 0; i < 50 && !File.Exists(silent); i++)
                    Thread.Sleep(100);
                foreach (string portName in new[] { silent, Path.Combine(dir, "missing") })
                {
                    IStationDataModel station = ModelFactory.CreateStationDataModel("ModbusTest", new SerialPort(portName, 9600, Parity.None, 8, StopBits.One), 1);
                    Stopwatch watch = Stopwatch.StartNew();
                    // Waits at most 5 s for the status. The status must be an error that names the
                    // port and carries the station name, and it must arrive within 5000 ms.
                    OperationStatusData status = Status(station, s => s.ReadRealTimeData(), null, 5);
                    Assert.True(status.IsError, portName);
                    Assert.Contains(portName, status.GetDisplayArray()[0]);
                    Assert.Equal("ModbusTest", status.StationName);
                    Assert.InRange(watch.ElapsedMilliseconds, 0, 5000);
                }
                // A station whose port is not among the configured ones has none.
                Assert.True(Status(ModelFactory.CreateStationDataModel("ModbusTest", null, 1), s => s.ReadRealTimeData()).IsError);
            }
            finally
            {
                // socat is stopped and waited for before its directory is deleted.
                socat.Kill();
                socat.WaitForExit();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void UserOperationsAndMonitoringOfTwoStationsOnOnePortDoNotCollide()
        {
            // Stations on one port share its SerialPort object, as SerialPortManager hands it out.
            IStationDataModel monitored = Station(), operated = Station();
            // Only the monitored model is in real-time mode; the operated one is not.
            monitored.IsRealTime = true;
            Recorder view = new Recorder();
            // One recorder watches both models' statuses. These jobs set no status of their own,
            // so any update means a failure was reported.
            monitored.OperationStatus.AddObserver(view);
            operated.OperationStatus.AddObserver(view);
            int done = 0;
            // Two threads queue 10 jobs each at the same time, one thread per model, both on one
            // port.
            Thread[] threads =
            {
                new Thread(() => { for (int i = 0; i < 10; i++) monitored.Processor.Add(() => { monitored.ReadRealTimeData(); monitored.ReadDeviceStatus(); Interlocked.Increment(ref done); }); }),
                new Thread(() => { for (int i = 0; i < 10; i++) operated.Processor.Add(() => { operated.ReadDeviceComParameter(); operated.ReadDeviceDateTime(); Interlocked.Increment(ref done); }); }),
            };
            foreach (Thread thread in threads)
                thread.Start();
            // Waits until all 20 jobs are done, any status arrives, or 20 s pass.
            for (DateTime end = DateTime.Now.AddSeconds(20); done < 20 && view.Updates.Count == 0 && DateTime.Now < end; )
                Thread.Sleep(20);
            Assert.Empty(view.Updates);
            Assert.Equal(20, done);
            // Once the jobs have run, each model must show the values the device holds.
            Assert.Equal("18.50", monitored.RealTimeData.GetDisplayArray()[1]);
            Assert.Equal("5", operated.DeviceComParameterData.GetDisplayArray()[0]);
        }
    }
}
