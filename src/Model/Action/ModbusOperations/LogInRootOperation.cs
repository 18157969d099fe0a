/*
 * Logs into the device as user "root" with the given password through the Modbus master. Operate
 * treats only a return value of 2 as success and returns null then; any other value throws an
 * exception with a localized message.
 */
using System;
using System.Text;
using System.IO.Ports;
using SolarStationMonitor.MultiLanguage;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    class LogInRootOperation : ModbusOperation<ushort>
    {
        string password;

        public LogInRootOperation(SerialPort serialPort,byte slaveID,string password)
            :base(serialPort,slaveID)
        {
            this.password = password;
        }
        #region IOperation 成员

        public override ushort[] Operate()
        {
            ushort val = Master.AuthenticateUser(0, "root", password);
            if (val == 2)
                return null;//成功登录
            else
                throw new Exception(MultiLanguageBunble.GetString("LogInFailed"));
        }

        #endregion
    }
}
