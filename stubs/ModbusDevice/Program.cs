// A stand-in for the solar/LED charge controller, for tests and tries here (these machines have no
// such device). It opens a serial port and answers Modbus RTU as a slave, from coils, discrete
// inputs, holding and input registers kept in memory and seeded from a plain data file
// (device-data.txt). It is not the device's firmware; it follows the register map the program's
// master uses. start-device.sh builds and starts it on one end of a socat pty pair.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;

namespace ModbusDevice
{
    /// <summary>
    /// A Modbus exception reply: 1 illegal function, 2 illegal data address, 3 illegal data value.
    /// </summary>
    class ModbusException : Exception
    {
        public readonly byte Code;

        public ModbusException(byte code)
        {
            Code = code;
        }
    }

    static class Program
    {
        /// <summary>Holding register that keeps the device ID (the slave address).</summary>
        const ushort DeviceIdRegister = 0x9105;
        /// <summary>The device answers this address as well as its own ID.</summary>
        const byte AnyDevice = 0xF8;
        /// <summary>Log in/out block: [mode (0 in, 1 out), user in 4 words, password in 4 words]; the result (2 logged in) follows it.</summary>
        const ushort LogInRegister = 0x9130;
        const ushort RestoreDefaultsCoil = 0x0013;
        const ushort ClearStatisticsCoil = 0x0014;
        /// <summary>Statistics input registers 0x3302-0x3313 (battery max/min voltage, energies).</summary>
        const ushort StatisticsRegister = 0x3302;
        const int StatisticsCount = 18;

        static Dictionary<int, ushort> holding, input;
        static Dictionary<int, bool> coils, discrete;
        static SortedDictionary<int, string> objects;
        static string rootUser, rootPassword;
        static string dataFile;

        /// <summary>
        /// ModbusDevice.exe PORT [SLAVE_ID [DATA_FILE]]; the data file defaults to device-data.txt beside the exe.
        /// </summary>
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: ModbusDevice.exe PORT [SLAVE_ID [DATA_FILE]]");
                return 2;
            }
            byte id = args.Length > 1 ? (byte)Number(args[1]) : (byte)1;
            dataFile = args.Length > 2 ? args[2] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "device-data.txt");
            Load();
            holding[DeviceIdRegister] = id;

            SerialPort port = new SerialPort(args[0], 9600, Parity.None, 8, StopBits.One);
            port.Open();
            Console.WriteLine("ModbusDevice: slave {0} listening on {1}, data {2}", id, args[0], dataFile);
            byte[] buffer = new byte[256];
            List<byte> frame = new List<byte>();
            while (true)
            {
                // RTU framing: a frame ends with a silence. Wait as long as it takes for its first
                // byte, then at most 20 ms for each next one.
                port.ReadTimeout = frame.Count == 0 ? SerialPort.InfiniteTimeout : 20;
                try
                {
                    int count = port.Read(buffer, 0, buffer.Length);
                    frame.AddRange(buffer.Take(count));
                }
                catch (TimeoutException)
                {
                    byte[] reply = Answer(frame.ToArray());
                    Console.WriteLine("<- {0}", Hex(frame));
                    Console.WriteLine("-> {0}", reply == null ? "(no answer)" : Hex(reply));
                    if (reply != null)
                        port.Write(reply, 0, reply.Length);
                    frame.Clear();
                }
            }
        }

        /// <summary>
        /// The reply frame to a request frame, or null for no answer (bad CRC, another slave's
        /// address, broadcast).
        /// </summary>
        static byte[] Answer(byte[] frame)
        {
            if (frame.Length < 4 || Crc16(frame) != 0)
                return null;
            byte address = frame[0];
            if (address != 0 && address != AnyDevice && address != (byte)holding[DeviceIdRegister])
                return null;
            byte[] request = frame.Skip(1).Take(frame.Length - 3).ToArray();
            byte[] pdu;
            try
            {
                pdu = Execute(request);
            }
            catch (ModbusException e)
            {
                pdu = new byte[] { (byte)(request[0] | 0x80), e.Code };
            }
            if (address == 0)
                return null;
            List<byte> reply = new List<byte> { address };
            reply.AddRange(pdu);
            ushort crc = Crc16(reply.ToArray());
            reply.Add((byte)crc);
            reply.Add((byte)(crc >> 8));
            return reply.ToArray();
        }

        /// <summary>
        /// Carries out a request PDU on the memory and returns the reply PDU.
        /// </summary>
        static byte[] Execute(byte[] pdu)
        {
            byte function = pdu[0];
            switch (function)
            {
                case 0x01:
                case 0x02:
                    {
                        Need(pdu.Length == 5);
                        int start = Word(pdu, 1), count = Word(pdu, 3);
                        Need(count >= 1 && count <= 2000);
                        byte[] reply = new byte[2 + (count + 7) / 8];
                        reply[0] = function;
                        reply[1] = (byte)((count + 7) / 8);
                        for (int i = 0; i < count; i++)
                        {
                            if (Get(function == 0x01 ? coils : discrete, start + i))
                                reply[2 + i / 8] |= (byte)(1 << (i % 8));
                        }
                        return reply;
                    }
                case 0x03:
                case 0x04:
                    {
                        Need(pdu.Length == 5);
                        int start = Word(pdu, 1), count = Word(pdu, 3);
                        Need(count >= 1 && count <= 125);
                        List<byte> reply = new List<byte> { function, (byte)(2 * count) };
                        for (int i = 0; i < count; i++)
                        {
                            ushort value = Get(function == 0x03 ? holding : input, start + i);
                            reply.Add((byte)(value >> 8));
                            reply.Add((byte)value);
                        }
                        return reply.ToArray();
                    }
                case 0x05:
                    Need(pdu.Length == 5 && (Word(pdu, 3) == 0xFF00 || Word(pdu, 3) == 0x0000));
                    WriteCoils(Word(pdu, 1), new bool[] { pdu[3] == 0xFF });
                    return pdu;
                case 0x06:
                    Need(pdu.Length == 5);
                    WriteRegisters(Word(pdu, 1), new ushort[] { Word(pdu, 3) });
                    return pdu;
                case 0x0F:
                    {
                        Need(pdu.Length >= 6);
                        int count = Word(pdu, 3);
                        Need(count >= 1 && count <= 1968 && pdu[5] == (count + 7) / 8 && pdu.Length == 6 + pdu[5]);
                        bool[] values = new bool[count];
                        for (int i = 0; i < count; i++)
                            values[i] = (pdu[6 + i / 8] & (1 << (i % 8))) != 0;
                        WriteCoils(Word(pdu, 1), values);
                        return pdu.Take(5).ToArray();
                    }
                case 0x10:
                    {
                        Need(pdu.Length >= 6);
                        int count = Word(pdu, 3);
                        Need(count >= 1 && count <= 123 && pdu[5] == 2 * count && pdu.Length == 6 + 2 * count);
                        ushort[] values = new ushort[count];
                        for (int i = 0; i < count; i++)
                            values[i] = Word(pdu, 6 + 2 * i);
                        WriteRegisters(Word(pdu, 1), values);
                        return pdu.Take(5).ToArray();
                    }
                case 0x2B:
                    if (pdu.Length < 2 || pdu[1] != 0x0E)
                        throw new ModbusException(1);
                    Need(pdu.Length == 4);
                    return ReadDeviceIdentification(pdu[2], pdu[3]);
                default:
                    throw new ModbusException(1);
            }
        }

        /// <summary>
        /// Read Device Identification (2B/0E). Code 1 streams objects 0-2 (company, model,
        /// version), 2 objects 3-0x7F (the first is the serial number), 3 objects 0x80-0xFF,
        /// 4 the one object asked for.
        /// </summary>
        static byte[] ReadDeviceIdentification(byte code, byte objectId)
        {
            List<int> ids;
            if (code == 4)
            {
                if (!objects.ContainsKey(objectId))
                    throw new ModbusException(2);
                ids = new List<int> { objectId };
            }
            else
            {
                Need(code >= 1 && code <= 3);
                int low = code == 1 ? 0 : code == 2 ? 3 : 0x80, high = code == 1 ? 2 : code == 2 ? 0x7F : 0xFF;
                // An object the device lacks (or one outside the category) restarts the stream.
                if (objectId < low || objectId > high || !objects.ContainsKey(objectId))
                    objectId = (byte)low;
                ids = objects.Keys.Where(key => key >= objectId && key <= high).ToList();
            }
            // 2B 0E code, conformity level, more follows, next object, object count, {id, length, value}...
            List<byte> reply = new List<byte> { 0x2B, 0x0E, code, 0x83, 0x00, 0x00, 0x00 };
            foreach (int id in ids)
            {
                byte[] value = Encoding.ASCII.GetBytes(objects[id]);
                if (reply.Count + 2 + value.Length > 253)
                {
                    reply[4] = 0xFF;
                    reply[5] = (byte)id;
                    break;
                }
                reply.Add((byte)id);
                reply.Add((byte)value.Length);
                reply.AddRange(value);
                reply[6]++;
            }
            return reply.ToArray();
        }

        /// <summary>
        /// Stores coils. Restore defaults (0x0013) reloads the data file, clear statistics (0x0014)
        /// zeroes the statistics input registers; both coils then read back off.
        /// </summary>
        static void WriteCoils(int start, bool[] values)
        {
            if (start + values.Length > 0x10000)
                throw new ModbusException(2);
            for (int i = 0; i < values.Length; i++)
                coils[start + i] = values[i];
            bool on;
            if (coils.TryGetValue(ClearStatisticsCoil, out on) && on)
            {
                for (int i = 0; i < StatisticsCount; i++)
                    input[StatisticsRegister + i] = 0;
                coils[ClearStatisticsCoil] = false;
            }
            if (coils.TryGetValue(RestoreDefaultsCoil, out on) && on)
            {
                ushort id = holding[DeviceIdRegister];
                Load();
                holding[DeviceIdRegister] = id;
                coils[RestoreDefaultsCoil] = false;
            }
        }

        /// <summary>
        /// Stores registers. A new device ID (1-247) takes effect for the next request; a write to
        /// the log-in block checks user and password and sets the result register.
        /// </summary>
        static void WriteRegisters(int start, ushort[] values)
        {
            if (start + values.Length > 0x10000)
                throw new ModbusException(2);
            for (int i = 0; i < values.Length; i++)
                Need(start + i != DeviceIdRegister || (values[i] >= 1 && values[i] <= 247));
            for (int i = 0; i < values.Length; i++)
                holding[start + i] = values[i];
            if (start <= LogInRegister && LogInRegister < start + values.Length)
            {
                ushort mode;
                holding.TryGetValue(LogInRegister, out mode);
                bool match = Text(LogInRegister + 1) == rootUser && Text(LogInRegister + 5) == rootPassword;
                holding[LogInRegister + 9] = (ushort)(mode == 0 && match ? 2 : 0);
            }
        }

        /// <summary>
        /// Four holding registers as ASCII, two characters a word, high byte first, zeros dropped.
        /// </summary>
        static string Text(int start)
        {
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < 4; i++)
            {
                ushort word;
                holding.TryGetValue(start + i, out word);
                foreach (int b in new int[] { word >> 8, word & 0xFF })
                {
                    if (b != 0)
                        text.Append((char)b);
                }
            }
            return text.ToString();
        }

        /// <summary>
        /// Fills the memory from the data file: "holding|input|coil|discrete ADDRESS = VALUE..."
        /// (values go to consecutive addresses; "A..B = VALUE" fills a range), "object ID = TEXT",
        /// "login USER = PASSWORD". Numbers are decimal (negative allowed) or 0x hex; # starts a comment line.
        /// </summary>
        static void Load()
        {
            holding = new Dictionary<int, ushort>();
            input = new Dictionary<int, ushort>();
            coils = new Dictionary<int, bool>();
            discrete = new Dictionary<int, bool>();
            objects = new SortedDictionary<int, string>();
            string[] lines = File.ReadAllLines(dataFile);
            for (int n = 0; n < lines.Length; n++)
            {
                string line = lines[n].Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                int equals = line.IndexOf('=');
                string[] left = equals < 0 ? new string[0] : line.Substring(0, equals).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (left.Length != 2)
                    throw new FormatException(string.Format("{0} line {1}: expected KIND KEY = VALUE", dataFile, n + 1));
                string right = line.Substring(equals + 1).Trim();
                if (left[0] == "object")
                {
                    objects[Number(left[1])] = right;
                    continue;
                }
                if (left[0] == "login")
                {
                    rootUser = left[1];
                    rootPassword = right;
                    continue;
                }
                string[] values = right.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (values.Length == 0)
                    throw new FormatException(string.Format("{0} line {1}: no value", dataFile, n + 1));
                string[] range = left[1].Split(new string[] { ".." }, StringSplitOptions.None);
                int first = Number(range[0]), last = range.Length > 1 ? Number(range[1]) : first + values.Length - 1;
                for (int address = first; address <= last; address++)
                {
                    int value = Number(values[range.Length > 1 ? 0 : address - first]);
                    switch (left[0])
                    {
                        case "holding": holding[address] = (ushort)value; break;
                        case "input": input[address] = (ushort)value; break;
                        case "coil": coils[address] = value != 0; break;
                        case "discrete": discrete[address] = value != 0; break;
                        default: throw new FormatException(string.Format("{0} line {1}: unknown kind {2}", dataFile, n + 1, left[0]));
                    }
                }
            }
        }

        static T Get<T>(Dictionary<int, T> table, int address)
        {
            T value;
            if (!table.TryGetValue(address, out value))
                throw new ModbusException(2);
            return value;
        }

        static void Need(bool valid)
        {
            if (!valid)
                throw new ModbusException(3);
        }

        static ushort Word(byte[] bytes, int index)
        {
            return (ushort)(bytes[index] << 8 | bytes[index + 1]);
        }

        static int Number(string text)
        {
            return text.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? Convert.ToInt32(text.Substring(2), 16) : int.Parse(text);
        }

        static string Hex(IEnumerable<byte> bytes)
        {
            return string.Join(" ", bytes.Select(b => b.ToString("X2")));
        }

        /// <summary>
        /// Modbus CRC16 (start 0xFFFF, polynomial 0xA001), sent low byte first; 0 over a whole frame with its CRC.
        /// </summary>
        static ushort Crc16(byte[] data)
        {
            ushort crc = 0xFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }
    }
}
