/*
 * Reads a slave device's status through the base class's Master: input registers from 0x3200 are
 * followed by one discrete input from 0x2000, all returned as a single UInt16 array.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    /// <summary>
    /// 设备状态读取操作
    /// </summary>
    class DeviceStatusReadOperation : ModbusOperation<UInt16>
    {
        /// <summary>
        /// 构建指定通讯移交器
        /// </summary>
        /// <param name="serialPort">串口通讯移交器</param>
        /// <param name="slaveID">从设备标识</param>
        public DeviceStatusReadOperation(SerialPort serialPort, Byte slaveID) : base(serialPort, slaveID) { }
        /// <summary>
        /// 执行操作
        /// </summary>
        /// <returns>操作结果</returns>
        public override UInt16[] Operate()
        {
            List<UInt16> result = new List<ushort>();
            // Register values go first, in the order read, so callers index them before the
            // trailing input value.
            result.AddRange(Master.ReadDeviceInputRegister(0x3200, 3));
            // Only the first element of the read is used, converted to UInt16 so it fits the same
            // array as the register values.
            result.Add(Convert.ToUInt16(Master.ReadDeviceInputs(0x2000,1)[0]));
            return result.ToArray();
        }
    }
}
