/*
 * Reads the LED load configuration of one Modbus slave as a single flat array of 16-bit values.
 * Operate reads eleven register blocks in a fixed order, mostly holding registers through
 * Master.ForceToReadRegisters plus one input-register block. For six of these blocks it keeps only
 * the entries named by an offset table on Monitor. The values are appended block after block, so a
 * reader of the result depends on this order and on the table lengths. Any register that comes
 * back without a value throws RegisterNotFoundException with a localized message, so the call
 * yields the whole array or nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Modbus;
using System.IO.Ports;
using SolarStationMonitor.MultiLanguage;
using Unme.Common;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    class LedLoadConfigReadOperation3 : ModbusOperation<UInt16>
    {
        public LedLoadConfigReadOperation3(SerialPort serialPort, byte slaveID)
            : base(serialPort, slaveID)
        { }

        /// <summary>
        /// The result length is the summed length of the six offset tables plus 38 directly copied
        /// values: 1 from 36928, 4 input registers, 10 from 36994, 16 from 37136 and 7 from 37069.
        /// </summary>
        public override ushort[] Operate()
        {
            List<ushort> receiveData = new List<ushort>();
            //读取36894开始的5个16位寄存器
            UInt16?[] r36894New = Master.ForceToReadRegisters(36894, 5);
            // The kept count comes from the offset table, not from the five registers read. Each
            // offset indexes the block, so it must lie in 0..4; for example, offset 2 keeps
            // register 36896.
            int count36894New = Monitor.LedLoadConfigRegOffset.Length;
            UInt16[] _36894New = new UInt16[count36894New];
            for (int i = 0; i < count36894New; i++)
            {
                int offset = Monitor.LedLoadConfigRegOffset[i];
                if (r36894New[offset].HasValue)
                {
                    _36894New[i] = r36894New[offset].Value;
                }
                else
                {
                    // A missing register ends the whole read, and the values gathered so far are
                    // dropped.
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            receiveData.AddRange(_36894New);
            //读取36924开始的20个16位寄存器
            UInt16?[] r36924 = Master.ForceToReadRegisters(36924, 20);
            // Offsets here must lie in 0..19; offset 3 would keep register 36927.
            int count36924 = Monitor.LedLoadConfigRegOffset3.Length;
            UInt16[] _36924 = new UInt16[count36924];
            for (int i = 0; i < count36924; i++)
            {
                int offset = Monitor.LedLoadConfigRegOffset3[i];
                if (r36924[offset].HasValue)
                {
                    _36924[i] = r36924[offset].Value;
                }
                else
                {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            receiveData.AddRange(_36924);
            //读取36964开始的10个16位寄存器
            UInt16?[] r36964New = Master.ForceToReadRegisters(36964, 10);
            // Offsets must lie in 0..9 of the block starting at 36964.
            int count36964New = Monitor.LedLoadConfigRegOffset4.Length;
            UInt16[] _36964New = new UInt16[count36964New];
            for (int i = 0; i < count36964New; i++)
            {
                int offset = Monitor.LedLoadConfigRegOffset4[i];
                if (r36964New[offset].HasValue)
                {
                    _36964New[i] = r36964New[offset].Value;
                }
                else
                {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            receiveData.AddRange(_36964New);
            //单独读取36928寄存器
            UInt16?[] _36928New = Master.ForceToReadRegisters(36928, 1);
            UInt16[] _36928NewUInt16 = new UInt16[1];
            // 36928 also lies inside the 36924 block read above, but this separate read is
            // appended after the 36964 block, at its own place in the result.
            for (int i = 0; i < 1; i++)
            {
                if (_36928New[i].HasValue)
                {
                    _36928NewUInt16[i] = _36928New[i].Value;
                }
                else
                {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            receiveData.AddRange(_36928NewUInt16);
            //读取36954开始的5个16位寄存器
            UInt16?[] r36954New = Master.ForceToReadRegisters(36954, 5);
            // Offsets in 0..4 select from 36954..36958.
            int count36954New = Monitor.LedLoadConfigRegOffset6.Length;
            UInt16[] _36954New = new UInt16[count36954New];
            for (int i = 0; i < count36954New; i++)
            {
                int offset = Monitor.LedLoadConfigRegOffset6[i];
                if (r36954New[offset].HasValue)
                {
                    _36954New[i] = r36954New[offset].Value;
                }
                else
                {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            receiveData.AddRange(_36954New);
            //读取36974开始的20个16位寄存器
            UInt16?[] r36974New = Master.ForceToReadRegisters(36974, 20);
            // Offsets in 0..19 select from 36974..36993.
            int count36974New = Monitor.LedLoadConfigRegOffset2.Length;
            UInt16[] _36974New = new UInt16[count36974New];
            for (int i = 0; i < count36974New; i++)
            {
                int offset = Monitor.LedLoadConfigRegOffset2[i];
                if (r36974New[offset].HasValue)
                {
                    _36974New[i] = r36974New[offset].Value;
                }
                else
                {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            receiveData.AddRange(_36974New);
            //读取12301开始的4个输入寄存器
            UInt16[] r30002New = Master.ReadDeviceInputRegister(12301, 4);
            receiveData.AddRange(r30002New);

            //读取36929开始的29个16位寄存器
            UInt16?[] r36929 = Master.ForceToReadRegisters(36929, 29);
            // Offsets in 0..28 select from 36929..36957, a range that overlaps the 36954 block
            // read earlier.
            int count36929 = Monitor.LedLoadConfigRegOffset8.Length;
            UInt16[] _36929 = new UInt16[count36929];
            for (int i = 0; i < count36929; i++)
            {
                int offset = Monitor.LedLoadConfigRegOffset8[i];
                if (r36929[offset].HasValue)
                {
                    _36929[i] = r36929[offset].Value;
                }
                else
                {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            receiveData.AddRange(_36929);

            //读取36994开始的10个16位寄存器
            UInt16?[] r36994 = Master.ForceToReadRegisters(36994, 10);
            // The blocks from here on have no offset table: every register read is kept, in
            // address order.
            UInt16[] _36994 = new UInt16[10];
            for (int i = 0; i < 10; i++)
            {
                if (r36994[i].HasValue)
                {
                    _36994[i] = r36994[i].Value;
                }
                else
                {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            receiveData.AddRange(_36994);

            //读取37136开始的16个16位寄存器
            UInt16?[] r37136 = Master.ForceToReadRegisters(37136, 16);
            UInt16[] _37136 = new UInt16[16];
            for (int i = 0; i < 16; i++)
            {
                if (r37136[i].HasValue)
                {
                    _37136[i] = r37136[i].Value;
                }
                else
                {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            receiveData.AddRange(_37136);

            UInt16?[] r37069 = Master.ForceToReadRegisters(37069, 7);
            // Seven registers, 37069..37075, are copied in order as the last block of the result.
            UInt16[] _37069 = new UInt16[7];
            for (int i = 0; i < 7; i++)
            {
                if (r37069[i].HasValue)
                {
                    _37069[i] = r37069[i].Value;
                }
                else
                {
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }
            receiveData.AddRange(_37069);

            return receiveData.ToArray();
        }
    }
}
