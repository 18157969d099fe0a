// <date>2012/5/29 21:04:00</date>
// <summary>Sti500控制界面，监控的操作类</summary>
namespace SolarStationMonitor.Model.Action.ModbusOperations {
    using System;
    using System.IO.Ports;

    /// <summary>
    /// Sti500远程控制操作
    /// </summary>
    internal class Sti500ControlModeOperation : ModbusOperation<Boolean> {
        /// <summary>
        /// 蓄电池低电压断开时间
        /// </summary>
        private float lowVoltage5s;

        /// <summary>
        /// 蓄电池低电压恢复时间
        /// </summary>
        private float lowVoltageResume;

        /// <summary>
        /// 蓄电池过压断开时间
        /// </summary>
        private float highVoltage5s;

        /// <summary>
        /// 蓄电池过压恢复时间
        /// </summary>
        private float highVoltageResume;

        /// <summary>
        /// 远程控制
        /// </summary>
        private Boolean remoteControll;

        /// <summary>
        /// 开合
        /// </summary>
        private Boolean openOrClose;

        /// <summary>
        /// 节能模式
        /// </summary>
        private Boolean savingMode;

        /// <summary>
        /// STI500数据组
        /// </summary>
        private ushort[] stidata = new ushort[8];

        /// <summary>
        /// Initializes a new instance of the <see cref="Sti500ControlModeOperation"/> class.
        /// </summary>
        /// <param name="serialPort">串行端口.</param>
        /// <param name="slaveID">从机ID.</param>
        /// <param name="data">写入数据,0-3为电压时间参数,4-6数据写入线圈</param>
        public Sti500ControlModeOperation(SerialPort serialPort, byte slaveID, ushort[] data)
            : base(serialPort, slaveID) {
            // data must hold at least seven values, or a shorter array throws here.
            this.lowVoltage5s = data[0];
            this.lowVoltageResume = data[1];
            this.highVoltage5s = data[2];
            this.highVoltageResume = data[3];
            // Any nonzero value counts as true.
            this.remoteControll = Convert.ToBoolean(data[4]);
            this.openOrClose = Convert.ToBoolean(data[5]);
            this.savingMode = Convert.ToBoolean(data[6]);
        }

        /// <summary>
        /// Operates this instance.
        /// </summary>
        /// <returns><see cref="ModbusOperation{T}.Operate()" />.</returns>
        public override Boolean[] Operate() {
            // Coils 17, 15 and 4 are the ones read back at the end of
            // RealTimeSti500DataReadOperation. Each write is a separate request, so a failure part
            // way leaves the earlier coils already changed.
            this.Master.WriteDeviceCoil(17, this.remoteControll);
            this.Master.WriteDeviceCoil(15, this.openOrClose);
            this.Master.WriteDeviceCoil(4, this.savingMode);
            // Nothing is read back, so callers get null.
            return null;
        }
    }
}
