/*
 * Writes a load configuration to holding registers, picking the target addresses from the
 * ControlMode of the LoadConfigData given to the constructor. The WriteArray is split by position:
 * its first element (the first three in mode 3) goes to 36925, and the rest goes to start
 * addresses that depend on the mode. Nothing is read back, and Operate always returns null.
 */
using System;
using System.IO.Ports;
using System.Linq;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.Model.Data.ModbusDatas;
using Unme.Common;

namespace SolarStationMonitor.Model.Action.ModbusOperations {
    internal class LoadConfigWriteOperation : ModbusOperation<ushort> {
        public LoadConfigWriteOperation(SerialPort serialPort,
            byte slaveID, LoadConfigData data) : base(serialPort, slaveID, data) {
        }

        public override ushort[] Operate() {
			// writeCount sizes the final slice of each case, which carries the rest of the array.
			int writeCount = this.WriteData.WriteArray.Length;
			// 控制模式  0：电压控制  1：电流控制  2：定时控制  3：定时电压控制  4：恒压带降负载  5：带降压恒压  
			switch (((LoadConfigData)this.WriteData).ControlMode) {
				// Modes 0 and 1 use only two elements. Modes 4 and 5 differ from them only in
				// where element 1 goes (36969 instead of 36970) and in also writing the remainder.
				case 0: // 电压控制
                case 1: // 电流控制
                    Master.WriteDeviceHoldingRegister(36925, WriteData.WriteArray.Slice(0, 1).ToArray());
                    Master.WriteDeviceHoldingRegister(36970, WriteData.WriteArray.Slice(1, 1).ToArray());
                    break;
		        case 4: // 恒压带降负载
		        case 5: // 带降压恒压
                    Master.WriteDeviceHoldingRegister(36925, WriteData.WriteArray.Slice(0, 1).ToArray());
                    Master.WriteDeviceHoldingRegister(36969, WriteData.WriteArray.Slice(1, 1).ToArray());
                    // Example: a 5-element array in mode 4 sends element 0 to 36925, element 1 to
                    // 36969, and elements 2 to 4 to the three registers starting at 36930.
                    Master.WriteDeviceHoldingRegister(36930, WriteData.WriteArray.Slice(2, writeCount - 2).ToArray());
                    break;
		        case 2: // 定时控制
                    Master.WriteDeviceHoldingRegister(36925, WriteData.WriteArray.Slice(0, 1).ToArray());
                    Master.WriteDeviceHoldingRegister(36894, WriteData.WriteArray.Slice(1, writeCount - 1).ToArray());
                    break;
                case 3: // 定时电压控制
                    // Mode 3 writes three consecutive registers from 36925. The element at index 3
                    // goes to 36965, and the remainder starts at 36894, as in mode 2.
                    Master.WriteDeviceHoldingRegister(36925, WriteData.WriteArray.Slice(0, 3).ToArray());
                    Master.WriteDeviceHoldingRegister(36965, WriteData.WriteArray.Slice(3, 1).ToArray());
                    Master.WriteDeviceHoldingRegister(36894, WriteData.WriteArray.Slice(4, writeCount - 4).ToArray());
                    break;
			}
			// A ControlMode outside 0–5 matches no case, so nothing is written and null is still
			// returned.
			return null;
		}
    }
}
