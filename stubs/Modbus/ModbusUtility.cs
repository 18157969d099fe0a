// Stand-in for the NModbus 1.x library (Modbus.dll), which no package feed serves: only the one
// member the program calls, Modbus.Utility.ModbusUtility.NetworkBytesToHostUInt16, written from
// its callers (they pack byte pairs, {Hour, Minute} or ASCII log-in text, into register words,
// first byte high).

namespace Modbus.Utility
{
    public static class ModbusUtility
    {
        /// <summary>
        /// Turns each pair of bytes in network order (high byte first) into one 16-bit word.
        /// </summary>
        public static ushort[] NetworkBytesToHostUInt16(byte[] networkBytes)
        {
            ushort[] words = new ushort[networkBytes.Length / 2];
            for (int i = 0; i < words.Length; i++)
                words[i] = (ushort)(networkBytes[2 * i] << 8 | networkBytes[2 * i + 1]);
            return words;
        }
    }
}
