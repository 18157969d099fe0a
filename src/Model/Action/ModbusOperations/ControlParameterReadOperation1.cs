/*
 * Reads four registers starting at address 37004 from the slave and returns only the entries
 * picked by Monitor.ControlParaRegOffsetB2, in that table's order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO.Ports;
using SolarStationMonitor.Model.Data.ModbusDatas;
using SolarStationMonitor.MultiLanguage;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    class ControlParameterReadOperation1 : ModbusOperation<ushort>
    {
        public ControlParameterReadOperation1(SerialPort serialPOrt, byte slaveID)
            : base(serialPOrt, slaveID)
        {
        }

        public override ushort[] Operate()
        {
            List<ushort> readResults = new List<ushort>();

            // A slot without a value is treated as a register that was not found.
            System.Nullable<ushort>[] regsBuffer = Master.ForceToReadRegisters(37004, 4);
            int ctrParaRegOffsetB2Length = Monitor.ControlParaRegOffsetB2.Length;
            ushort[] ctrParaResultsB2 = new ushort[ctrParaRegOffsetB2Length];

            // Example: with offsets {3, 0} the result is [value at 37007, value at 37004]. One
            // missing register aborts the whole read with a localized exception, so no partial
            // array is returned.
            for (int i = 0; i < ctrParaRegOffsetB2Length; i++)
            {
                int offset = Monitor.ControlParaRegOffsetB2[i];
                if (regsBuffer[offset].HasValue)
                {
                    ctrParaResultsB2[i] = regsBuffer[offset].Value;
                }
                else
                {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            readResults.AddRange(ctrParaResultsB2);

            return readResults.ToArray();
        }
    }
}
