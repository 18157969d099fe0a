/*
 * Serializes all Modbus work on a serial port through one queue per port name, drained by a single
 * background thread. Add pairs an operation with its processor and queues it, creating the queue
 * and its worker on first use. Work runs items in order through Run, which opens the port, runs
 * the operation and always closes the port again. The stop flag is checked both when adding and
 * when dequeuing, so stopping one processor discards its pending items while other stations on the
 * same port keep running.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using SolarStationMonitor.MultiLanguage;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    /// <summary>
    /// 在串口上执行的一个操作，通常是调用站点数据模型的一个读写方法。
    /// </summary>
    internal delegate void ModbusOperationDelegate();

    /// <summary>
    /// 站点的串口操作器。同一串口上所有站点的操作排在一个队列里，由该串口唯一的工作线程依次执行，
    /// 所以用户操作和监控操作不会在串口上冲突。每个操作前打开串口、操作后关闭串口；操作抛出的
    /// 异常以“消息(串口名)”报告为该站点的出错状态。
    /// </summary>
    internal class ModbusOperationProcessor
    {
        /// <summary>
        /// 每个串口名一个队列（和一个工作线程），由该串口上所有站点的操作器共用。
        /// </summary>
        private static readonly Dictionary<string, BlockingCollection<KeyValuePair<ModbusOperationProcessor, ModbusOperationDelegate>>> portQueues =
            new Dictionary<string, BlockingCollection<KeyValuePair<ModbusOperationProcessor, ModbusOperationDelegate>>>();

        /// <summary>
        /// Processors holding different SerialPort objects with the same PortName share one queue
        /// and one worker.
        /// </summary>
        private SerialPort serialPort;
        private IStationDataModel model;
        /// <summary>
        /// Volatile because it is set on the caller's thread and read on the port's worker thread.
        /// </summary>
        private volatile bool stopped;

        public ModbusOperationProcessor(SerialPort serialPort, IStationDataModel model)
        {
            this.serialPort = serialPort;
            this.model = model;
        }

        /// <summary>
        /// 未被StopProcess停止时为true。
        /// </summary>
        public bool IsNew
        {
            get { return !stopped; }
        }

        /// <summary>
        /// 启动本串口的工作线程（已在运行则不变）。Add在需要时也会启动它。
        /// </summary>
        public void StartProcess()
        {
            // Without a port there is no name to key a queue on, so nothing is started.
            if (serialPort != null)
                GetQueue();
        }

        /// <summary>
        /// 停止：丢弃本操作器尚未执行的操作，以后加入的操作也不再执行。
        /// </summary>
        public void StopProcess()
        {
            stopped = true;
        }

        /// <summary>
        /// 把操作排到本串口队列的末尾。没有串口时直接报告出错。
        /// </summary>
        public void Add(ModbusOperationDelegate operation)
        {
            if (stopped)
                return;
            if (serialPort == null)
            {
                model.SetOperationStatus(MultiLanguageBunble.GetString("SerialPortNotFound"), true);
                return;
            }
            // Each item carries its processor, so the worker can check that processor's stop flag
            // and use its port and model.
            GetQueue().Add(new KeyValuePair<ModbusOperationProcessor, ModbusOperationDelegate>(this, operation));
        }

        private BlockingCollection<KeyValuePair<ModbusOperationProcessor, ModbusOperationDelegate>> GetQueue()
        {
            // The lock makes lookup and creation one step, so two processors on a new port still
            // get a single queue and worker.
            lock (portQueues)
            {
                BlockingCollection<KeyValuePair<ModbusOperationProcessor, ModbusOperationDelegate>> queue;
                if (!portQueues.TryGetValue(serialPort.PortName, out queue))
                {
                    queue = new BlockingCollection<KeyValuePair<ModbusOperationProcessor, ModbusOperationDelegate>>();
                    portQueues.Add(serialPort.PortName, queue);
                    Thread worker = new Thread(() => Work(queue));
                    // A background thread does not keep the process alive; the worker blocks in
                    // its consuming loop for the rest of the process.
                    worker.IsBackground = true;
                    worker.Name = "Modbus " + serialPort.PortName;
                    worker.Start();
                }
                return queue;
            }
        }

        private static void Work(BlockingCollection<KeyValuePair<ModbusOperationProcessor, ModbusOperationDelegate>> queue)
        {
            foreach (KeyValuePair<ModbusOperationProcessor, ModbusOperationDelegate> item in queue.GetConsumingEnumerable())
            {
                // Drops items whose processor was stopped after they were queued.
                if (item.Key.stopped)
                    continue;
                try
                {
                    item.Key.Run(item.Value);
                }
                catch (Exception)
                {
                    // Reporting the error can itself fail (an observer form already closed); the
                    // port's worker must go on with the next operation.
                }
            }
        }

        private void Run(ModbusOperationDelegate operation)
        {
            try
            {
                // The port is opened for each operation and closed in finally, so it is free
                // between operations even after a failure.
                if (!serialPort.IsOpen)
                    serialPort.Open();
                operation();
            }
            catch (Exception ex)
            {
                // A failure on COM3, for example, is reported as the exception message followed by
                // (COM3).
                model.SetOperationStatus(ex.Message + "(" + serialPort.PortName + ")", true);
            }
            finally
            {
                if (serialPort.IsOpen)
                    serialPort.Close();
            }
        }
    }
}
