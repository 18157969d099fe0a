/*
 * Sets coil 0x0014 on the given slave to true through the inherited Master, and returns null
 * because nothing is read back.
 */
using System.IO.Ports;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    internal class ClearStatisticsOperation : ModbusOperation<bool>
    {
        public ClearStatisticsOperation(SerialPort serialPort, byte slaveID)
            : base(serialPort, slaveID) { }

        public override bool[] Operate()
        {
            Master.WriteDeviceCoil(0x0014, true);
            return null;
        }
    }
}
