/*
 * Holds the text and error flag of a station's latest serial-port operation, and notifies views
 * each time Initialize sets them.
 */
using System;

namespace SolarStationMonitor.Model.Data.ModbusDatas
{
    /// <summary>
    /// 一个站点最近一次串口操作的结果：状态文字和是否出错。IsRealTime为true表示结果来自后台监控，
    /// 窗体此时不弹出提示。
    /// </summary>
    class OperationStatusData : Data
    {
        private string status;

        /// <summary>
        /// This constructor leaves StationName and PortName null.
        /// </summary>
        public OperationStatusData() { }

        public OperationStatusData(string stationName, string portName)
        {
            this.StationName = stationName;
            this.PortName = portName;
        }

        /// <summary>
        /// Initialize does not touch IsRealTime. A caller sets it before Initialize so that views
        /// see it when they are notified.
        /// </summary>
        public bool IsRealTime { get; set; }

        public bool IsError { get; private set; }

        public string StationName { get; private set; }

        public string PortName { get; private set; }

        /// <summary>
        /// data为{状态文字, 是否出错("True"/"False")}，状态文字可为null。
        /// </summary>
        public override void Initialize<T>(T[] data)
        {
            string[] d = data as string[];
            this.status = d[0];
            // Convert.ToBoolean takes "True" or "False" in any letter case and treats null as
            // false. Any other text throws FormatException before the views are notified.
            this.IsError = Convert.ToBoolean(d[1]);
            NotifyObserver();
        }

        public override string[] GetDisplayArray()
        {
            return new string[] { status };
        }
    }
}
