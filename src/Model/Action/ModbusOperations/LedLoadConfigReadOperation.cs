/*
 * Reads the LED load configuration from one device and returns it as a flat ushort array. Operate
 * reads six fixed holding-register blocks, keeps from each only the registers listed in the
 * matching Monitor offset table, and then appends input registers. The order of the blocks fixes
 * where each value sits in the result, so any caller that indexes the result depends on that
 * order. A selected register that came back empty aborts the whole read with a localized
 * RegisterNotFoundException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO.Ports;
using SolarStationMonitor.MultiLanguage;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    class LedLoadConfigReadOperation:ModbusOperation<ushort>
    {
        public LedLoadConfigReadOperation(SerialPort serialPort, byte slaveID)
            : base(serialPort, slaveID) { }

        #region IOperation 成员

        public override ushort[] Operate()
        {
            List<ushort> dataList = new List<ushort>();

            // ForceToReadRegisters gives one nullable entry per requested register; each entry of
            // LedLoadConfigRegOffset must be below 5, the requested count, or the index throws
            // IndexOutOfRangeException.
            ushort?[] allReg = Master.ForceToReadRegisters(36894, 5);

            int DataLength = Monitor.LedLoadConfigRegOffset.Length;
            ushort[] DataBuff = new ushort[DataLength];
            int i;
            for (i = 0; i < DataLength; ++i)
            {
                int index = Monitor.LedLoadConfigRegOffset[i];
                if (allReg[index].HasValue)
                    DataBuff[i] = (ushort)allReg[index];
                else
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
            }
            dataList.AddRange(DataBuff);

            // Each following block uses the same pattern with its own offset table, whose entries
            // must stay below that block's count: 20, 10, 5 and 20.
            allReg = Master.ForceToReadRegisters(36924, 20);
            DataLength = Monitor.LedLoadConfigRegOffset3.Length;
            DataBuff = new ushort[DataLength];
            for (i = 0; i < DataLength; ++i)
            {
                int index = Monitor.LedLoadConfigRegOffset3[i];
                if (allReg[index].HasValue)
                    DataBuff[i] = (ushort)allReg[index];
                else
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
            }
            dataList.AddRange(DataBuff);

            allReg = Master.ForceToReadRegisters(36964, 10);
            DataLength = Monitor.LedLoadConfigRegOffset4.Length;
            DataBuff = new ushort[DataLength];
            for (i = 0; i < DataLength; ++i)
            {
                int index = Monitor.LedLoadConfigRegOffset4[i];
                if (allReg[index].HasValue)
                    DataBuff[i] = (ushort)allReg[index];
                else
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
            }
            dataList.AddRange(DataBuff);

           
            // This block has no offset table; its single register is taken directly.
            allReg = Master.ForceToReadRegisters(36928, 1);
            DataLength = 1;
            DataBuff = new ushort[DataLength];
            for (i = 0; i < DataLength; ++i)
            {
                if (allReg[i].HasValue)
                    DataBuff[i] = (ushort)allReg[i];
                else
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
            }
            dataList.AddRange(DataBuff);


            allReg = Master.ForceToReadRegisters(36954, 5);
            DataLength = Monitor.LedLoadConfigRegOffset6.Length;
            DataBuff = new ushort[DataLength];
            for (i = 0; i < DataLength; ++i)
            {
                int index = Monitor.LedLoadConfigRegOffset6[i];
                if (allReg[index].HasValue)
                    DataBuff[i] = (ushort)allReg[index];
                else
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
            }
            dataList.AddRange(DataBuff);

            allReg = Master.ForceToReadRegisters(36974, 20);
            DataLength = Monitor.LedLoadConfigRegOffset2.Length;
            DataBuff = new ushort[DataLength];
            for (i = 0; i < DataLength; ++i)
            {
                int index = Monitor.LedLoadConfigRegOffset2[i];
                if (allReg[index].HasValue)
                    DataBuff[i] = (ushort)allReg[index];
                else
                    throw new RegisterNotFoundException(MultiLanguageBunble.GetString("RegisterNotFound"));
            }
            dataList.AddRange(DataBuff);

            // 12302~12305
            ushort[] data = Master.ReadDeviceInputRegister(12301, 4);
            // These input registers skip the null check used above and are appended last, after
            // all holding-register values.
            dataList.AddRange(data);

            // With offset tables of lengths a, b, c, e and f, the result holds a + b + c + 1 + e +
            // f holding values followed by the input registers.
            return dataList.ToArray();
        }

        #endregion
    }
}
