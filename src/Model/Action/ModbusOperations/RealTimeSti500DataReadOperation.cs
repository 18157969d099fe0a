namespace SolarStationMonitor.Model.Action.ModbusOperations {
    using System;
    using System.Collections.Generic;
    using System.IO.Ports;
    using System.Text;
    using System.Windows.Forms;
    using SolarStationMonitor.Model;

    /// <summary>
    /// 实时数据读取操作(STI500)
    /// </summary>
    internal class RealTimeSti500DataReadOperation : ModbusOperation<ushort> {
        /// <summary>
        /// Initializes a new instance of the
        ///  <see cref="RealTimeSti500DataReadOperation"/> class.
        /// </summary>
        /// <param name="serialPort">串行端口.</param>
        /// <param name="slaveID">从机ID.</param>
        public RealTimeSti500DataReadOperation(SerialPort serialPort, Byte slaveID)
            : base(serialPort, slaveID) {
        }

        /// <summary>
        /// 实时数据读取监控操作<see cref="ModbusOperation{T}.Operate()"/>.
        /// </summary>
        /// <returns>返回实时数据的ushort数组.</returns>
        public override ushort[] Operate() {
            // Result layout, in order: the values picked by RealTimeSti500DataRegOffset, one
            // register from 12561, four from 36912, then coils 17, 15 and 4 as 0 or 1. Callers
            // index by this order.
            List<ushort> buffer = new List<ushort>();
            // 实时数据地址：
            // 40021 12552
            // 40030 12561
            var nullable = this.Master.ForceToReadRegisters(12552, 9);
            // 空就抛出异常
            // WORD ⇒ dataTable[20] 40021 UA 教材中有出入
            // WORD ⇒ dataTable[21] 40022 SOC
            // WORD ⇒ dataTable[22] 40025 IL
            // WORD ⇒ dataTable[23] 40026 状态
            // WORD ⇒ dataTable[26] 40029 V48
            int len = Monitor.RealTimeSti500DataRegOffset.Length;
            // The output length follows the offset table, not the nine registers read.
            ushort[] data = new ushort[len];
            for (int i = 0; i < len; i++) {
                // Each offset must lie between 0 and 8, inside the nine registers read from
                // 12552 (40021-40029).
                int offset = Monitor.RealTimeSti500DataRegOffset[i];
                // An empty register aborts the whole read with RegisterNotFoundException, so no
                // partial result is returned.
                if (nullable[offset] != null) {
                    data[i] = (ushort)nullable[offset];
                } else {
                    throw new 
                        RegisterNotFoundException(MultiLanguage.MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }

            buffer.AddRange(data);
            // WORD ⇒ dataTable[29] 40030
            var nullable30 = this.Master.ForceToReadRegisters(12561, 3);
            // Three registers are read from 12561, but only the first is kept.
            ushort[] data30 = new ushort[1];
            for (int i = 0; i < data30.Length; i++) {
                if (nullable30[i] != null) {
                    data30[i] = (ushort)nullable30[i];
                } else {
                    throw new RegisterNotFoundException(
                            MultiLanguage.MultiLanguageBunble.GetString("RegisterNotFound"));
                }
            }

            buffer.AddRange(data30);
            // WORD ⇒ dataTable[60],[61],[62],[63] 40033-40036
            var nullable36912 =
                this.Master.ForceToReadRegisters(36912, 4);
            ushort[] data36912 = new ushort[4];
            for (int i = 0; i < data36912.Length; i++) {
                if (nullable36912[i] == null) {
                    throw new 
                        RegisterNotFoundException(MultiLanguage.MultiLanguageBunble.GetString("RegisterNotFound"));
                } else {
                    data36912[i] = (ushort)nullable36912[i];
                }
            }

            buffer.AddRange(data36912);
            var booleans17 = this.Master.ReadDeviceCoils(17, 1);
            // Convert.ToByte gives 1 for true and 0 for false. The coil order matches the writes
            // in Sti500ControlModeOperation.
            buffer.Add(Convert.ToByte(booleans17[0]));
            var booleans15 = this.Master.ReadDeviceCoils(15, 1);
            buffer.Add(Convert.ToByte(booleans15[0]));
            var booleans4 = this.Master.ReadDeviceCoils(4, 1);
            buffer.Add(Convert.ToByte(booleans4[0]));    
            return buffer.ToArray();
        }
    }
}
