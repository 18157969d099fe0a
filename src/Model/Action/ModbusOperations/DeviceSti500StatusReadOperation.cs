// <date>2012/5/28 0:25:13</date>
// <summary>实时数据监控界面，监控的操作类</summary>
namespace SolarStationMonitor.Model.Action.ModbusOperations {
    using System;
    using System.Collections.Generic;
    using System.IO.Ports;

    /// <summary>
    ///  Sti500连接状态数据读取操作
    /// </summary>
    internal class DeviceSti500StatusReadOperation : ModbusOperation<ushort> {
        /// <summary>
        /// Initializes a new instance of the
        ///  <see cref="DeviceSti500StatusReadOperation"/> class.
        /// </summary>
        /// <param name="serialPort">串行端口.</param>
        /// <param name="slaveID">从机ID.</param>
        public DeviceSti500StatusReadOperation(SerialPort serialPort, Byte slaveID)
            : base(serialPort, slaveID) {
        }

        /// <summary>
        /// Sti500连接操作<see cref="ModbusOperation{T}.Operate()"/>.
        /// </summary>
        /// <returns><see cref="ModbusOperation{T}.Operate()"/>.</returns>
        public override ushort[] Operate() {
            List<ushort> buffer = new List<ushort>();

            // The connection state is a single input register at 12802, not a holding register
            // like the other reads. Its value is passed on without any null check.
            buffer.AddRange(
                this.Master.ReadDeviceInputRegister(
                12802, 
                1));
                
            return buffer.ToArray();
        }
    }
}
