/*
 * Reads input register 12573 and turns its raw value into a voltage-level index, returned as a
 * one-element array.
 */
using System;
using System.IO.Ports;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.MultiLanguage;

namespace SolarStationMonitor.Model.Action.ModbusOperations {
    /// <summary>
    /// 读取设备的电压等级，作为ModbusOperation的读数据的接口
    /// </summary>
    internal class DeviceVoltageLevelReadOperation : ModbusOperation<int> {
        public DeviceVoltageLevelReadOperation(SerialPort serialPort, byte slaveID)
            : base(serialPort, slaveID) {
        }

        public override int[] Operate() {
            ushort[] registers = Master.ReadDeviceInputRegister(12573, 1);
            // Integer division truncates. A raw 2400 gives 2400 / 1200 - 1 = 1, 3599 also gives 1,
            // and anything below 1200 gives -1.
            int voltageLevel = registers[0] / 1200 - 1;
            return new int[]{voltageLevel};
        }
    }
}
