using System;
using System.IO.Ports;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    /// <summary>
    /// Leaves the root menu, the counterpart of LogInRootOperation (mode 1 instead of 0).
    /// </summary>
    class LogOutRootOperation : ModbusOperation<ushort>
    {
        string password;

        public LogOutRootOperation(SerialPort serialPort, byte slaveID, string password)
            : base(serialPort, slaveID)
        {
            this.password = password;
        }

        public override ushort[] Operate()
        {
            Master.AuthenticateUser(1, "root", password);
            return null;
        }
    }
}
