/*
 * Gathers the LED and load configuration in one pass by issuing eleven reads in a fixed order and
 * appending each block's selected values to one flat list. Most holding-register blocks are
 * filtered through a Monitor offset table that picks which registers of the block to keep. The
 * single registers at 0x9040 and 0x922C and the blocks at 0x9082 and 0x9110 are copied whole, and
 * the input registers from 0x300D are appended as returned. Callers read the result by position,
 * so adding, removing or reordering a read shifts every later value.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using SolarStationMonitor.MultiLanguage;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    class LedLoadConfigReadOperation4 : ModbusOperation<ushort>
    {
        #region Constructors
        public LedLoadConfigReadOperation4(SerialPort serialPort, byte slaveID)
            : base(serialPort,slaveID)
        {
        }
        #endregion

        #region IOperation<ushort> Members

        public override ushort[] Operate()
        {
            List<ushort> operateResult = new List<ushort>();

            // Block 1: five registers from 0x901E, kept per LedLoadConfigRegOffset; every offset
            // in that table must index into the returned block.
            ushort?[] tempData1 = Master.ForceToReadRegisters(0x901E, 5);
            int regCount1 = Monitor.LedLoadConfigRegOffset.Length;
            ushort[] data1 = new ushort[regCount1];
            for (int i = 0; i < regCount1; i++)
            {
                int offset = Monitor.LedLoadConfigRegOffset[i];
                // A null entry means the register was not read; it aborts the whole operation with
                // RegisterNotFoundException and discards the values already gathered.
                if (tempData1[offset] != null)
                {
                    data1[i] = (ushort)tempData1[offset];
                }
                else
                {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            operateResult.AddRange(data1);

            // Block 2: twenty registers from 0x903C, filtered by LedLoadConfigRegOffset3; the
            // tables are not used in numeric order, with Offset3 here and Offset2 later for
            // 0x906E.
            ushort?[] tempData2 = Master.ForceToReadRegisters(0x903C, 20);
            int regCount2 = Monitor.LedLoadConfigRegOffset3.Length;
            ushort[] data2 = new ushort[regCount2];
            for (int i = 0; i < regCount2; i++)
            {
                int offset = Monitor.LedLoadConfigRegOffset3[i];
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

            // Block 3: ten registers from 0x9064, filtered by LedLoadConfigRegOffset4.
            ushort?[] tempData3 = Master.ForceToReadRegisters(0x9064, 10);
            int regCount3 = Monitor.LedLoadConfigRegOffset4.Length;
            ushort[] data3 = new ushort[regCount3];
            for (int i = 0; i < regCount3; i++)
            {
                int offset = Monitor.LedLoadConfigRegOffset4[i];
                if (tempData3[offset] != null)
                {
                    data3[i] = (ushort)tempData3[offset];
                }
                else
                {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            operateResult.AddRange(data3);

            // Block 4: the single register 0x9040 is read on its own and appended without an
            // offset table, so it adds exactly one value.
            ushort?[] tempData4 = Master.ForceToReadRegisters(0x9040, 1);
            ushort[] data4 = new ushort[1];
            for (int i = 0; i < 1; i++)
            {
                if (tempData4[i] != null)
                {
                    data4[i] = (ushort)tempData4[i];
                }
                else
                {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            operateResult.AddRange(data4);

            // Block 5: five registers from 0x905A, filtered by LedLoadConfigRegOffset6.
            ushort?[] tempData5 = Master.ForceToReadRegisters(0x905A, 5);
            int regCount5 = Monitor.LedLoadConfigRegOffset6.Length;
            ushort[] data5 = new ushort[regCount5];
            for (int i = 0; i < regCount5; i++)
            {
                int offset = Monitor.LedLoadConfigRegOffset6[i];
                if (tempData5[offset] != null)
                {
                    data5[i] = (ushort)tempData5[offset];
                }
                else
                {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            operateResult.AddRange(data5);
            // Block 6: twenty registers from 0x906E, filtered by LedLoadConfigRegOffset2.
            ushort?[] tempData6 = Master.ForceToReadRegisters(0x906E, 20);
            int regCount6 = Monitor.LedLoadConfigRegOffset2.Length;
            ushort[] data6 = new ushort[regCount6];
            for (int i = 0; i < regCount6; i++)
            {
                int offset = Monitor.LedLoadConfigRegOffset2[i];
                if (tempData6[offset] != null)
                {
                    data6[i] = (ushort)tempData6[offset];
                }
                else
                {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            operateResult.AddRange(data6);


            // These are input registers, not holding registers: the values read from 0x300D go in
            // as returned, with no null check and no offset filtering.
            ushort[] tempdata7 = Master.ReadDeviceInputRegister(0x300D, 4);
            operateResult.AddRange(tempdata7);

            // Block 8: twenty-nine registers from 0x9041, filtered by LedLoadConfigRegOffset8.
            ushort?[] tempData8 = Master.ForceToReadRegisters(0x9041, 29);
            int regCount8 = Monitor.LedLoadConfigRegOffset8.Length;
            ushort[] data8 = new ushort[regCount8];
            for (int i = 0; i < regCount8; i++)
            {
                int offset = Monitor.LedLoadConfigRegOffset8[i];
                if (tempData8[offset] != null)
                {
                    data8[i] = (ushort)tempData8[offset];
                }
                else
                {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            operateResult.AddRange(data8);

            // Blocks 9 to 11 copy every register read: ten from 0x9082, sixteen from 0x9110 and
            // one from 0x922C, so together they add 27 values after the filtered ones.
            ushort?[] tempData9 = Master.ForceToReadRegisters(0x9082, 10);
            ushort[] data9 = new ushort[10];
            for (int i = 0; i < 10; i++)
            {
                if (tempData9[i] != null)
                {
                    data9[i] = (ushort)tempData9[i];
                }
                else
                {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            operateResult.AddRange(data9);

            ushort?[] tempData10 = Master.ForceToReadRegisters(0x9110, 16);
            ushort[] data10 = new ushort[16];
            for (int i = 0; i < 16; i++)
            {
                if (tempData10[i] != null)
                {
                    data10[i] = (ushort)tempData10[i];
                }
                else
                {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            operateResult.AddRange(data10);

            ushort?[] tempData11 = Master.ForceToReadRegisters(0x922C, 1);
            ushort[] data11 = new ushort[1];
            for (int i = 0; i < 1; i++)
            {
                if (tempData11[i] != null)
                {
                    data11[i] = (ushort)tempData11[i];
                }
                else
                {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            operateResult.AddRange(data11);

            // The length is the total of the six offset-table lengths, plus 28 registers copied
            // whole, plus the input registers returned; with four input registers that is the
            // table total plus 32.
            return operateResult.ToArray();
        }
        #endregion
    }
}
