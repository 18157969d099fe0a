/*
 * Gathers configuration values by reading ten register blocks from the slave one after another and
 * concatenating selected values into one flat array. Six blocks are filtered through offset tables
 * on Monitor, which list the positions to keep and their order. Three blocks are copied whole, and
 * one comes from input registers. Because callers see only the flat array, the block order and
 * each table's length decide where every value lands. Any register read back without a value
 * throws RegisterNotFoundException with a localized message, so either the whole array is returned
 * or nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO.Ports;
using SolarStationMonitor.Model.Data.ModbusDatas;
using Unme.Common;

using SolarStationMonitor.MultiLanguage;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    class LedLoadConfigReadOperation2 : ModbusOperation<ushort>
    {
        public LedLoadConfigReadOperation2(SerialPort serialPort, byte slaveID)
            : base(serialPort, slaveID)
        {
        }

        public override ushort[] Operate()
        {
            // Blocks are appended in read order, so the final length is the sum of the six
            // offset-table lengths plus 1 + 4 + 10 + 16 = 31 unfiltered values.
            List<ushort> readResults = new List<ushort>();

            // Example: if LedLoadConfigRegOffset is {0, 2}, the first two results are the values
            // at addresses 36894 and 36896, since each offset indexes the buffer returned for this
            // block.
            System.Nullable<ushort>[] regsBuffer = Master.ForceToReadRegisters(36894, 5);
            int ledLoadRegOffsetLength = Monitor.LedLoadConfigRegOffset.Length;
            ushort[] ledLoadResults = new ushort[ledLoadRegOffsetLength];
            for (int i = 0; i < ledLoadRegOffsetLength; i++)
            {
                int offset = Monitor.LedLoadConfigRegOffset[i];
                if (regsBuffer[offset].HasValue)
                {
                    ledLoadResults[i] = regsBuffer[offset].Value;
                }
                else
                {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            readResults.AddRange(ledLoadResults);

            // regsBuffer is reassigned for each block; the previous block's chosen values are
            // already in readResults, so reusing the variable loses nothing.
            regsBuffer = Master.ForceToReadRegisters(36924, 20);
            int ledLoadRegOffset3Length = Monitor.LedLoadConfigRegOffset3.Length;
            ushort[] ledLoadResults3 = new ushort[ledLoadRegOffset3Length];
            for (int i = 0; i < ledLoadRegOffset3Length; i++)
            {
                int offset = Monitor.LedLoadConfigRegOffset3[i];
                if (regsBuffer[offset].HasValue)
                {
                    ledLoadResults3[i] = regsBuffer[offset].Value;
                }
                else
                {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            readResults.AddRange(ledLoadResults3);

            regsBuffer = Master.ForceToReadRegisters(36964, 10);
            int ledLoadRegOffset4Length = Monitor.LedLoadConfigRegOffset4.Length;
            ushort[] ledLoadResults4 = new ushort[ledLoadRegOffset4Length];
            for (int i = 0; i < ledLoadRegOffset4Length; i++)
            {
                int offset = Monitor.LedLoadConfigRegOffset4[i];
                if (regsBuffer[offset].HasValue)
                {
                    ledLoadResults4[i] = regsBuffer[offset].Value;
                }
                else
                {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            readResults.AddRange(ledLoadResults4);

            // This single register at 36928 has no offset table: the loop runs once and copies
            // buffer slot 0 directly.
            regsBuffer = Master.ForceToReadRegisters(36928, 1);
            ushort[] result = new ushort[1];
            for (int i = 0; i < 1; i++)
            {
                if (regsBuffer[i].HasValue)
                {
                    result[i] = regsBuffer[i].Value;
                }
                else
                {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            readResults.AddRange(result);

            // Five registers from 36954, kept according to LedLoadConfigRegOffset6.
            regsBuffer = Master.ForceToReadRegisters(36954, 5);

            int ledLoadRegOffset6Length = Monitor.LedLoadConfigRegOffset6.Length;
            ushort[] ledLoadResults6 = new ushort[ledLoadRegOffset6Length];
            for (int i = 0; i < ledLoadRegOffset6Length; i++)
            {
                int offset = Monitor.LedLoadConfigRegOffset6[i];
                if (regsBuffer[offset].HasValue)
                {
                    ledLoadResults6[i] = regsBuffer[offset].Value;
                }
                else
                {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            readResults.AddRange(ledLoadResults6);

            // Twenty registers from 36974, kept according to LedLoadConfigRegOffset2.
            regsBuffer = Master.ForceToReadRegisters(36974, 20);

            int ledLoadRegOffset2Length = Monitor.LedLoadConfigRegOffset2.Length;
            ushort[] ledLoadResults2 = new ushort[ledLoadRegOffset2Length];
            for (int i = 0; i < ledLoadRegOffset2Length; i++)
            {
                int offset = Monitor.LedLoadConfigRegOffset2[i];
                if (regsBuffer[offset].HasValue)
                {
                    ledLoadResults2[i] = regsBuffer[offset].Value;
                }
                else
                {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            readResults.AddRange(ledLoadResults2);
            
            // This block uses ReadDeviceInputRegister, which returns plain ushort values, so there
            // is no per-slot presence check here and all four values are appended unfiltered.
            ushort[] dataBuffer = Master.ReadDeviceInputRegister(12301, 4);
            readResults.AddRange(dataBuffer);     

            // Twenty-nine registers from 36929, kept according to LedLoadConfigRegOffset8.
            regsBuffer = Master.ForceToReadRegisters(36929, 29);
            int ledLoadRegOffset8Length = Monitor.LedLoadConfigRegOffset8.Length;
            ushort[] ledLoadResults8 = new ushort[ledLoadRegOffset8Length];
            for (int i = 0; i < ledLoadRegOffset8Length; i++)
            {
                int offset = Monitor.LedLoadConfigRegOffset8[i];
                if (regsBuffer[offset].HasValue)
                {
                    ledLoadResults8[i] = regsBuffer[offset].Value;
                }
                else
                {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            readResults.AddRange(ledLoadResults8);

            // Ten registers from 36994 are copied whole in address order; the loop bound of 10
            // matches the requested count.
            regsBuffer = Master.ForceToReadRegisters(36994, 10);
            ushort[] result7 = new ushort[10];
            for (int i = 0; i < 10; i++)
            {
                if (regsBuffer[i].HasValue)
                {
                    result7[i] = regsBuffer[i].Value;
                }
                else
                {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            readResults.AddRange(result7);

            // The final sixteen registers from 37136 are also copied whole, so they fill the last
            // 16 slots of the result in address order.
            regsBuffer = Master.ForceToReadRegisters(37136, 16);
            ushort[] result8 = new ushort[16];
            for (int i = 0; i < 16; i++)
            {
                if (regsBuffer[i].HasValue)
                {
                    result8[i] = regsBuffer[i].Value;
                }
                else
                {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            readResults.AddRange(result8);

            // ToArray copies the accumulated list into the array handed back to callers.
            return readResults.ToArray();
        }
    }
}
