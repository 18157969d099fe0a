/*
 * Reads the control parameters from two holding-register blocks, 15 registers from 0x9000 and 20
 * from 0x9064, and keeps only the registers named by the offset tables
 * Monitor.ControlParaRegOffset and ControlParaRegOffset2. The values kept from the first block
 * come first in the result and those of the second follow, so callers index the flat array in that
 * order.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using SolarStationMonitor.MultiLanguage;


namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    class ControlParameterReadOperation3 : ModbusOperation<ushort>
    {


        #region Constructors

        public ControlParameterReadOperation3(SerialPort serialPOrt, byte slaveID)
            : base(serialPOrt, slaveID)
        {
        }
       
        #endregion

        #region IOperation<ushort> Members

        public override ushort[] Operate()
        {
            List<ushort> operateResult = new List<ushort>();

            #region Mapping the operation results
            // A null entry marks a register that did not come back; any such entry at a selected
            // offset aborts the whole read with RegisterNotFoundException, so no partial array is
            // returned.
            ushort?[] tempreary = Master.ForceToReadRegisters(0x9000, 15);
            int regCount = Monitor.ControlParaRegOffset.Length;
            ushort[] data = new ushort[regCount];
            for (int i = 0; i < regCount; i++)
            {
                // Example: with offsets {0, 3}, data becomes {block[0], block[3]}.
                int offset = Monitor.ControlParaRegOffset[i];
                if (tempreary[offset] != null)
                {
                    data[i] = (ushort)tempreary[offset];
                }
                else
                {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            operateResult.AddRange(data);

            ushort?[] tempData2 = Master.ForceToReadRegisters(0x9064, 20);
            int regCount2 = Monitor.ControlParaRegOffset2.Length;
            ushort[] data2 = new ushort[regCount2];
            for (int i = 0; i < regCount2; i++)
            {
                int offset = Monitor.ControlParaRegOffset2[i];
                if (tempData2[offset] != null)
                {
                    data2[i] = (ushort)tempData2[offset];
                }
                else
                {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            operateResult.AddRange(data2);
            
            #endregion

            return operateResult.ToArray();
        }
        #endregion
    }
}
