/*
 * Writes true to coil 19 on the configured slave through the base class's Master, then returns
 * null instead of any read values.
 */
using System;
using System.IO.Ports;

namespace SolarStationMonitor.Model.Action.ModbusOperations {
    internal class RestoreDefaultOperation : ModbusOperation<bool> {
        public RestoreDefaultOperation(SerialPort serialPort, byte slaveID)
            : base(serialPort, slaveID) {
        }
        public override bool[] Operate() {
            Master.WriteDeviceCoil(19, true);
            return null;
        }
    }
}
