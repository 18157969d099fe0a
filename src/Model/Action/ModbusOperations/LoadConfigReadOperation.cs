/*
 * Reads the load configuration from the device as two forced 40-register reads, at 0x901E and then
 * 0x9046. From each block it keeps only the registers listed in Monitor.LoadConfigRegOffset and
 * LoadConfigRegOffset2, in list order. If any listed register came back without a value, the whole
 * read stops with a RegisterNotFoundException carrying a localized message, so a caller never
 * receives a partial array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO.Ports;
using SolarStationMonitor.Controller;
using SolarStationMonitor.MultiLanguage;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    class LoadConfigReadOperation : ModbusOperation<ushort>
    {
        public LoadConfigReadOperation(SerialPort serialPort, byte slaveID) : base(serialPort, slaveID) { }

        public override ushort[] Operate()
        {
            List<ushort> readDatas = new List<ushort>();
            ushort[] data = null;
            var readData = Master.ForceToReadRegisters(0x901E, 40);
            int offsetLength = Monitor.LoadConfigRegOffset.Length;
            data = new ushort[offsetLength];
            for (int i = 0; i < offsetLength; i++)
            {
                int offset = Monitor.LoadConfigRegOffset[i];
                if (readData[offset].HasValue)
                {
                    data[i] = readData[offset].Value;
                }
                else
                {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            // AddRange copies the values into readDatas, so data can be replaced for the second
            // block without touching what is already collected.
            readDatas.AddRange(data);

            // The second block from 0x9046 is appended after the first;
            // LoadConfigData.Initialize depends on this concatenation order.
            readData = Master.ForceToReadRegisters(0x9046, 40);
            offsetLength = Monitor.LoadConfigRegOffset2.Length;
            data = new ushort[offsetLength];
            for (int i = 0; i < offsetLength; i++)
            {
                int offset = Monitor.LoadConfigRegOffset2[i];
                if (readData[offset].HasValue)
                {
                    data[i] = readData[offset].Value;
                }
                else
                {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            readDatas.AddRange(data);

            // The result length is the sum of the two offset lists' lengths; for example, 30 and
            // 20 offsets give 50 words.
            return readDatas.ToArray();
        }
    }
}
