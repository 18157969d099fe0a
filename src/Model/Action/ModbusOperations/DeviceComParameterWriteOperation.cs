/*
 * Writes the communication parameters held in a DeviceComParameterData to the device's holding
 * registers starting at address 37126, in one Modbus write; Operate returns null because nothing
 * is read back.
 */
using System;
using System.IO.Ports;
using SolarStationMonitor.Model.Data.ModbusDatas;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    class DeviceComParameterWriteOperation:ModbusOperation<ushort>
    {
        public DeviceComParameterWriteOperation(SerialPort serialPort, byte slaveID, DeviceComParameterData data)
            : base(serialPort, slaveID, data)
        {
        }
        #region IOperation 成员

        public override ushort[] Operate()
        {
            Master.WriteDeviceHoldingRegister(37126, WriteData.WriteArray);
            return null;
        }

        #endregion
    }
}
