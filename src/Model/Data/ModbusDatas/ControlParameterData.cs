/*
 * Adds the register 0x9107 word to the 21-word control parameter block. Initialize keeps that word
 * and WriteArray appends it again, so a read block can be written back as 22 words.
 */
using System.Collections.Generic;

namespace SolarStationMonitor.Model.Data.ModbusDatas
{
    /// <summary>
    /// 控制参数（ControlParameterReadOperation读出的22个字）：前21个同ControlParameterData3，
    /// 第22个是寄存器0x9107的值。
    /// </summary>
    internal class ControlParameterData : ControlParameterData3, IWriteData<ushort>
    {
        /// <summary>
        /// 寄存器0x9107
        /// </summary>
        private ushort parameterSet;

        public ControlParameterData() { }

        /// <summary>
        /// ControlParameterData3的21个字后加0x9107的值。
        /// </summary>
        public new ushort[] WriteArray
        {
            get
            {
                // WriteArray hides the base property rather than overriding it. Code that reaches
                // this object through a ControlParameterData3 reference gets only 21 words.
                List<ushort> writeList = new List<ushort>(base.WriteArray);
                writeList.Add(parameterSet);
                return writeList.ToArray();
            }
        }

        public override void Initialize<T>(T[] data)
        {
            // data must be a ushort[] of at least 22 words. A shorter array throws here, and any
            // other array type gives null and throws.
            parameterSet = (data as ushort[])[21];
            base.Initialize(data);
        }
    }
}
