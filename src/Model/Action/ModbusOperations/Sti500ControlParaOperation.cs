namespace SolarStationMonitor.Model.Action.ModbusOperations {
    using System;
    using System.IO.Ports;

    /// <summary>
    /// Sti500控制器的控制逻辑设定参数的操作
    /// </summary>
    internal class Sti500ControlParaOperation : ModbusOperation<ushort> {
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
        /// STI500数据组
        /// </summary>
        private ushort[] stidata = new ushort[8];

        /// <summary>
        /// Initializes a new instance of the
        ///  <see cref="Sti500ControlParaOperation"/> class.
        /// </summary>
        /// <param name="serialPort">串行端口.</param>
        /// <param name="slaveID">从机ID.</param>
        /// <param name="data">写入数据.</param>
        public Sti500ControlParaOperation(SerialPort serialPort, Byte slaveID, ushort[] data)
            : base(serialPort, slaveID) {
            for (int i = 0; i < 4; i++) {
                // The four input values go to slots 1 to 4, so data needs at least four
                // entries. Slots 0 and 5 to 7 are set in Operate.
                this.stidata[i + 1] = data[i];
            }                 
        }

        /// <summary>
        /// Operates this instance.
        /// </summary>
        /// <returns><see cref="ModbusOperation{T}.Operate()"/>.</returns>
        public override ushort[] Operate() {
            // Slot 0 is always 20 * 51 = 1020. Slots 5 to 7 are also fixed, whatever was passed
            // in.
            this.stidata[0] = 20 * 51;
            this.stidata[5] = 1630;
            this.stidata[6] = 4000;
            this.stidata[7] = 3000;
            // A single write sends all eight slots to 36911-36918. Slots 1 to 4 land on
            // 36912-36915, the block RealTimeSti500DataReadOperation reads back.
            this.Master.WriteDeviceHoldingRegister(36911, this.stidata); 
            return null;
        }
    }
}
