/*
 * A message-only exception type that adds no fields or behaviour to Exception.
 */
using System;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    /// <summary>
    /// 强制读取时，需要的寄存器没有读到。
    /// </summary>
    class RegisterNotFoundException : Exception
    {
        public RegisterNotFoundException(string message)
            : base(message)
        {
        }
    }
}
