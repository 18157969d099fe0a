/*
 * Reads the control parameters over Modbus in three register blocks, starting at 36864 (15
 * registers), 36964 (20) and 37127 (1). Each block has its own offset table on Monitor, because
 * the useful parameters are not stored next to each other, and that table picks which registers to
 * keep. The kept values are appended block by block into one flat array, so the order of the three
 * offset tables decides each value's position in the result. If any picked register came back
 * without a value, the whole read stops with RegisterNotFoundException and no partial array is
 * returned.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using Modbus;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.Model.Data.ModbusDatas;
using SolarStationMonitor.MultiLanguage;
using Unme.Common;

namespace SolarStationMonitor.Model.Action.ModbusOperations {
    /// <summary>
    /// “控制参数”的读数据的实现
    /// </summary>
    internal class ControlParameterReadOperation : ModbusOperation<ushort> {
        public ControlParameterReadOperation(SerialPort serialPOrt,
            byte slaveID) : base(serialPOrt, slaveID) {
        }

	    /// <summary>
	    /// 具体的读取的数据的实现
	    /// </summary>
	    /// <returns></returns>
	    public override ushort[] Operate() {
            List<ushort> results = new List<ushort>();

            // 这里都已经将数据读了进来
            ushort?[] r1 = this.Master.ForceToReadRegisters(36864, 15);
            // Each entry of ControlParaRegOffset indexes r1 directly, so every offset must be a
            // valid index of the returned array. The entry's position i, not the offset, decides
            // where the value lands in the result.
            int len1 = Monitor.ControlParaRegOffset.Length;
            ushort[] array1 = new ushort[len1]; 
            for (int i = 0; i < len1; i++) {
                int offset = Monitor.ControlParaRegOffset[i]; // offset表示有用的控制参数在读取的数据作为的偏移，也就是说控制参数没有连续存储，要根据协议中给出的具体地址
                if (r1[offset].HasValue) { // 寄存器读到了数据
                    array1[i] = r1[offset].Value; // 将控制参数放到array里
                } else {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            results.AddRange(array1);

            // The second block uses the same pick-by-offset pattern. Its values are appended after
            // all of the first block's.
            ushort?[] r2 = this.Master.ForceToReadRegisters(36964, 20);
            int len2 = Monitor.ControlParaRegOffset2.Length;
            ushort[] array2 = new ushort[len2];
            for (int i = 0; i < len2; i++) {
                int offset = Monitor.ControlParaRegOffset2[i];
                if (r2[offset].HasValue) {
                    array2[i] = r2[offset].Value;
                } else {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            results.AddRange(array2);

            // This block reads a single register, and its picked value or values end the result
            // array.
            ushort?[] r3 = this.Master.ForceToReadRegisters(37127,1);
            int len3 = Monitor.ControlParaRegOffset3.Length;
            ushort[] array3 = new ushort[len3];
            for (int i = 0; i < len3; i++) {
                int offset = Monitor.ControlParaRegOffset3[i];
                if (r3[offset].HasValue) {
                    array3[i] = r3[offset].Value;
                } else {
                    throw new RegisterNotFoundException( MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            results.AddRange(array3);
            return results.ToArray();
        }
    }
}
