/*
 * Reads the device ID through the Modbus master and returns it as a one-element byte array.
 */
using System;
using System.IO.Ports;
using SolarStationMonitor.MultiLanguage;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    class DeviceIDReadOperation : ModbusOperation<byte>
    {


        #region Constructors

        /// <summary>
        /// The slave ID is fixed at 0xF8 instead of coming from the caller.
        /// </summary>
        public DeviceIDReadOperation(SerialPort serialPort)
            : base(serialPort, 0xF8)
        {
        }
        #endregion

        #region IOperation<byte> Members

        public override byte[] Operate()
        {
            byte DeviceID = Master.ReadDeviceID();
            return new byte[] { DeviceID };
        }
        #endregion
    }
}
