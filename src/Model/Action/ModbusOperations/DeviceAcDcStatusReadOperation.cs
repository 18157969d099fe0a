// <date>2012/5/29 1:09:29</date>
// <summary>实时数据监控界面，监控的操作类</summary>
namespace SolarStationMonitor.Model.Action.ModbusOperations {
    using System;
    using System.Collections.Generic;
    using System.IO.Ports;

    /// <summary>
    /// 设备交直流状态数据读取操作
    /// </summary>
    internal class DeviceAcDcStatusReadOperation : ModbusOperation<ushort> {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceAcDcStatusReadOperation"/> 
        /// class.
        /// </summary>
        /// <param name="serialPort">串行端口.</param>
        /// <param name="slaveID">从机ID.</param>
        public DeviceAcDcStatusReadOperation(System.IO.Ports.SerialPort serialPort, Byte slaveID)
            : base(serialPort, slaveID) {
        }

        /// <summary>
        /// 设备交直流状态数据读取监控操作<see cref="ModbusOperation{T}.Operate()"/>.
        /// </summary>
        /// <returns>返回数据19个数据的数组</returns>
        public override ushort[] Operate() {
            List<ushort> buffer = new List<ushort>();
            // Reads nineteen registers from 12552 onward, the same start address as the real-time
            // read.
            var nullable = this.Master.ForceToReadRegisters(12552, 19);
            // 空就抛出异常
            ushort length = 19;
            // This must match the count requested above, or indexing runs past the read.
            ushort[] data = new ushort[length];
            for (int i = 0; i < length; i++) {
                // An empty register makes this cast throw. Unlike the other reads, no
                // RegisterNotFoundException is raised.
                data[i] = (ushort)nullable[i];
            }

            buffer.AddRange(data);
            return buffer.ToArray();
        }
    }
}
