/*
 * Reads a block of holding registers from one slave and returns the raw values. The integer passed
 * to the constructor chooses the block. Selector 3 uses a plain holding-register read. Selectors 1
 * and 2 use ForceToReadRegisters, whose entries are nullable, and any missing entry aborts with a
 * RegisterNotFoundException carrying a localized message. Every other selector joins three such
 * reads into one array: five values picked from a window at 0x9017, then the 0x9010 values, then
 * the 0x9100 values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO.Ports;
using SolarStationMonitor.MultiLanguage;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    class DeviceParameterReadOperation : ModbusOperation<ushort>
    {
        /// <summary>
        /// 电池类型为铅酸电池或锂电池
        /// </summary>
        private int LiBattery;

        /// <summary>
        /// 初始化<see cref="DeviceParameterReadOperation"/>对象
        /// </summary>
        /// <param name="serialPort"></param>
        /// <param name="slaveID"></param>
        /// <param name="liBattery"></param>
        public DeviceParameterReadOperation(SerialPort serialPort, byte slaveID, int liBattery)
            : base(serialPort, slaveID)
        {
            this.LiBattery = liBattery;
        }

        /// <summary>
        /// Returns 7 values for selector 3, 2 for selector 1, 3 for selector 2 and 10 for any other
        /// value. There are no partial results, since the first missing register throws.
        /// </summary>
        public override ushort[] Operate()
        {
            // Value 1 reads two registers from 0x9010. Value 2 reads three from 0x9100. Value 3
            // reads the induction (IRD) block: six LED current percentages and the delay.
            if (this.LiBattery == 3)
                return Master.ReadDeviceHoldingRegister(0x90CD, 7);
            if (this.LiBattery == 1)//铅酸电池
            {
                ushort[] res = new ushort[2];
                // The loop copies the nullable entries into a plain array and throws at the first
                // null, so a default zero never stands in for a missing value.
                ushort?[] response = Master.ForceToReadRegisters(0x9010, 2);
                for (int i = 0; i < 2; i++)
                {
                    if (response[i].HasValue)
                    {
                        res[i] = response[i].Value;
                    }
                    else
                    {
                        throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                    }
                }
                return res;
            }
            else if(LiBattery==2)//锂电池
            {
                ushort[] res = new ushort[3];
                ushort?[] response = Master.ForceToReadRegisters(0x9100, 3);
                for (int i = 0; i < 3; i++)
                {
                    if (response[i].HasValue)
                    {
                        res[i] = response[i].Value;
                    }
                    else
                    {
                        throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                    }
                }
                return res;
            }
            else
            {
                List<ushort> resList = new List<ushort>();
                ushort[] res1 = new ushort[5];
                // One 77-register read covers 0x9017 through 0x9063, and only five entries are
                // kept. Monitor.DevParaRegOffset must supply at least five offsets, each within
                // the returned array.
                ushort?[] response1 = Master.ForceToReadRegisters(0x9017, 77);
                for (int i = 0; i < 5; i++)
                {
                    // Offsets are relative to 0x9017, so an offset of 3 picks register 0x901A.
                    // res1 follows the order of the offset table, not register order.
                    int j = Monitor.DevParaRegOffset[i];
                    if (response1[j].HasValue)
                    {
                        res1[i] = response1[j].Value;
                    }
                    else
                    {
                        throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                    }
                }
                resList.AddRange(res1);

                ushort[] res2 = new ushort[2];
                ushort?[] response2 = Master.ForceToReadRegisters(0x9010, 2);
                for (int i = 0; i < 2; i++)
                {
                    if (response2[i].HasValue)
                    {
                        res2[i] = response2[i].Value;
                    }
                    else
                    {
                        throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                    }
                }
                resList.AddRange(res2);

                ushort[] res3 = new ushort[3];
                ushort?[] response3 = Master.ForceToReadRegisters(0x9100, 3);
                for (int i = 0; i < 3; i++)
                {
                    if (response3[i].HasValue)
                    {
                        res3[i] = response3[i].Value;
                    }
                    else
                    {
                        throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
                    }
                }
                resList.AddRange(res3);

                // The result layout is fixed: the five picked values at indices 0–4, the 0x9010
                // pair at 5–6 and the 0x9100 trio at 7–9.
                return resList.ToArray();
            }
        }
    }
}
