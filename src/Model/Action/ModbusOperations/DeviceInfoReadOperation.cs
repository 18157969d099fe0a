/*
 * Reads device-information groups 1 and 2 from the slave and joins their strings into one array.
 * The strings of group 1 always come before those of group 2.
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
    /// 读取ID为1，2的设备信息，作为ModbusOperation的读数据的接口
    /// </summary>
    internal class DeviceInfoReadOperation : ModbusOperation<string> {
        public DeviceInfoReadOperation(SerialPort serialPort, byte slaveID)
            : base(serialPort, slaveID) {
        }

        public override string[] Operate() {
            List<string> infoReadList = new List<string>();
            infoReadList.AddRange(Master.ReadDeviceInformation(1,0));
            infoReadList.AddRange(Master.ReadDeviceInformation(2,0));
            // An exception from either read propagates, so the caller never gets a list holding
            // only one group.
            return infoReadList.ToArray();
        }
    }
}
