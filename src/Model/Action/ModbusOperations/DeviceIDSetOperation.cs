/*
 * Sends a set-device-ID command through the Modbus master; the ID written is the same byte passed
 * as slaveID, and Operate returns null.
 */
using System;
using System.IO.Ports;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    class DeviceIDSetOperation:ModbusOperation<byte>
    {
        byte newID;

        public DeviceIDSetOperation(SerialPort serialPort, byte slaveID)
            : base(serialPort, slaveID)
        {
            this.newID = slaveID;
        }

        #region IOperation 成员

        public override byte[] Operate()
        {
            Master.SetDeviceID(newID);
            return null;
        }

        #endregion
    }
}
