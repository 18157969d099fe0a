/*
 * Writes two device coils starting at 0x0005 to test the load: the first is always true and the
 * second is the requested on/off state. Operate returns null because nothing is read back.
 */
using System;
using System.IO.Ports;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    class LoadTestOperation : ModbusOperation<bool>
    {
        private bool loadOn;

        public LoadTestOperation(SerialPort serialPort, byte slaveID, bool loadOn) : base(serialPort, slaveID) 
        {
            this.loadOn = loadOn;
        }

        public override bool[] Operate()
        {
            Master.WriteDeviceCoil(0x0005, new bool[2] { true, loadOn });
            return null;
        }
    }
}
