/*
 * Writes the enterTestMode flag to coil 5 of the device through the Modbus master; Operate returns
 * null because nothing is read back.
 */
using System;
using System.IO.Ports;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    class TestModeOperation:ModbusOperation<bool>
    {
        bool enterTestMode;

        public TestModeOperation(SerialPort serialPort, byte slaveID, bool enterTestMode)
            : base(serialPort, slaveID)
        {
            this.enterTestMode = enterTestMode;
        }

        #region IOperation 成员

        public override bool[] Operate()
        {
            Master.WriteDeviceCoil(5, enterTestMode);
            return null;
        }

        #endregion
    }
}
