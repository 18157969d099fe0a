/*
 * Reads three rated battery values and returns them in this order: one input register at 0x311D,
 * then two words picked by Monitor.RatedCurRegOffset out of a ten-register forced read from
 * 0x3005.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using SolarStationMonitor.Controller;


namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    class BatRatedParameterReadOperation : ModbusOperation<ushort>
    {
        public BatRatedParameterReadOperation(SerialPort serialPort, byte slaveID) : base(serialPort, slaveID) { }

        public override ushort[] Operate()
        {
            List<ushort> datas = new List<ushort>();
            //第1个寄存器
            datas.AddRange(Master.ReadDeviceInputRegister(0x311D, 1));
            //后面两个寄存器
            ushort[] superData = new ushort[2];
            var readDatas1 = Master.ForceToReadRegisters(0x3005, 10);
            for (int i = 0; i < 2; i++)
                superData[i] = readDatas1[Monitor.RatedCurRegOffset[i]].Value;
            datas.AddRange(superData);

            return datas.ToArray();
        }
    }
}
