/*
 * Builds Modbus RTU request frames for one slave, sends them on a serial port that the caller has
 * already opened, and decodes the replies. Every public method builds a PDU and hands it to
 * Transact. Transact adds the address and CRC, reads exactly as many reply bytes as the function
 * code implies, checks CRC, address and function, and returns the reply PDU. ReadWords and
 * ReadBits unpack register and coil data from that PDU. Device ID and login are done as ordinary
 * holding-register reads and writes. A slave's exception reply surfaces as ModbusSlaveException,
 * which ForceToReadRegisters catches to fall back to single-register reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Text;
using Modbus.Utility;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    /// <summary>
    /// modbus主站操作器：在串口上以Modbus RTU帧（CRC16校验）向一个从站发请求并等应答。
    /// 串口由ModbusOperationProcessor打开和关闭，这里只收发。等应答的超时取SerialPort.ReadTimeout
    /// （串口为无限超时时改为DefaultTimeout），超时抛出TimeoutException；从站的异常应答抛出
    /// ModbusSlaveException。
    /// </summary>
    /// <remarks>
    /// 标准功能码：01读线圈 02读离散输入 03读保持寄存器 04读输入寄存器 05写单个线圈 06写单个寄存器
    /// 0F写多个线圈 10写多个寄存器 2B/0E读设备标识。没有标准功能码的请求用保持寄存器实现：
    /// 设备ID在保持寄存器DeviceIDRegister（读：03发到本操作器的从站地址，DeviceIDReadOperation用0xF8；
    /// 写：06发到0xF8，即线上唯一的那台设备）；登录/退出用10把[模式, 用户名4字, 密码4字]（ASCII，
    /// 每字高字节在前，不足补0）写到AuthenticationRegister起的9个寄存器，再用03读AuthenticationRegister+9
    /// 的结果（2为成功）。
    /// </remarks>
    internal class ModbusMasterOperator
    {
        /// <summary>
        /// 串口为无限超时（SerialPort的默认值）时用的应答超时（毫秒）。
        /// </summary>
        private const int DefaultTimeout = 1000;

        /// <summary>
        /// 不管设备ID是多少，线上唯一的设备都应答的地址。
        /// </summary>
        private const byte AnyDevice = 0xF8;

        /// <summary>
        /// 保存设备ID的保持寄存器。
        /// </summary>
        private const ushort DeviceIDRegister = 0x9105;

        /// <summary>
        /// 登录/退出请求的保持寄存器块的起始地址。
        /// </summary>
        private const ushort AuthenticationRegister = 0x9130;

        /// <summary>
        /// Transact changes this port's ReadTimeout when it is infinite and clears its input buffer
        /// before each request, so those settings change on the shared port object.
        /// </summary>
        private SerialPort port;
        /// <summary>
        /// Every request goes to this address except the one in SetDeviceID, and Transact expects
        /// the reply to carry the same address back.
        /// </summary>
        private byte slaveID;

        public ModbusMasterOperator(SerialPort port, byte slaveID)
        {
            this.port = port;
            this.slaveID = slaveID;
        }

        public bool[] ReadDeviceCoils(ushort start, ushort count)
        {
            return ReadBits(0x01, start, count);
        }

        public bool[] ReadDeviceInputs(ushort start, ushort count)
        {
            return ReadBits(0x02, start, count);
        }

        public ushort[] ReadDeviceHoldingRegister(ushort start, ushort count)
        {
            return ReadWords(0x03, start, count);
        }

        public ushort[] ReadDeviceInputRegister(ushort start, ushort count)
        {
            return ReadWords(0x04, start, count);
        }

        /// <summary>
        /// 读count个保持寄存器，结果正好count个。从站拒绝整块（如块中有它没有的地址）时逐个读，
        /// 它拒绝的寄存器为null。超时等通讯错误照常抛出。
        /// </summary>
        public ushort?[] ForceToReadRegisters(ushort start, ushort count)
        {
            // The array length always equals count; a slot left null means the slave refused that
            // single register.
            ushort?[] result = new ushort?[count];
            try
            {
                // One block read comes first; only a slave exception falls through to per-register
                // reads, while a timeout or CRC error propagates.
                ushort[] block = ReadDeviceHoldingRegister(start, count);
                for (int i = 0; i < count; i++)
                    result[i] = block[i];
            }
            catch (ModbusSlaveException)
            {
                for (int i = 0; i < count; i++)
                {
                    try
                    {
                        // Example: start 0x9000, count 3, with 0x9001 refused. The block read
                        // fails, then 0x9000 and 0x9002 are filled one by one and result[1] stays
                        // null.
                        result[i] = ReadDeviceHoldingRegister((ushort)(start + i), 1)[0];
                    }
                    catch (ModbusSlaveException)
                    {
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 功能码0x10，一个寄存器也用它写。
        /// </summary>
        public void WriteDeviceHoldingRegister(ushort start, ushort[] values)
        {
            // PDU layout is function, start high/low, register count high/low, byte count, then
            // each value high byte first. Example: start 0x9107 with values {5} gives 10 91 07 00
            // 01 02 00 05.
            List<byte> pdu = new List<byte> { 0x10, (byte)(start >> 8), (byte)start, (byte)(values.Length >> 8), (byte)values.Length, (byte)(values.Length * 2) };
            foreach (ushort value in values)
            {
                pdu.Add((byte)(value >> 8));
                pdu.Add((byte)value);
            }
            Transact(slaveID, pdu.ToArray());
        }

        public void WriteDeviceCoil(ushort address, bool value)
        {
            // Function 05 defines on as 0xFF00 and off as 0x0000, hence the fixed trailing 0x00.
            Transact(slaveID, new byte[] { 0x05, (byte)(address >> 8), (byte)address, (byte)(value ? 0xFF : 0x00), 0x00 });
        }

        public void WriteDeviceCoil(ushort start, bool[] values)
        {
            // The byte count rounds up to whole bytes, so 10 coils need (10+7)/8 = 2 bytes.
            List<byte> pdu = new List<byte> { 0x0F, (byte)(start >> 8), (byte)start, (byte)(values.Length >> 8), (byte)values.Length, (byte)((values.Length + 7) / 8) };
            byte[] bits = new byte[(values.Length + 7) / 8];
            for (int i = 0; i < values.Length; i++)
            {
                // Coils pack least significant bit first: coil 9 of 10 sets bit 1 of the second
                // byte.
                if (values[i])
                    bits[i / 8] |= (byte)(1 << (i % 8));
            }
            pdu.AddRange(bits);
            Transact(slaveID, pdu.ToArray());
        }

        public byte ReadDeviceID()
        {
            // Only the low byte of the register is kept.
            return (byte)ReadDeviceHoldingRegister(DeviceIDRegister, 1)[0];
        }

        public void SetDeviceID(byte newID)
        {
            // The write goes to AnyDevice rather than slaveID, so the reply must also carry
            // address 0xF8 to pass the address check in Transact.
            Transact(AnyDevice, new byte[] { 0x06, DeviceIDRegister >> 8, DeviceIDRegister & 0xFF, 0x00, newID });
        }

        /// <summary>
        /// 功能码0x2B/0x0E（读设备标识），返回各对象的ASCII值，按对象顺序。
        /// </summary>
        public string[] ReadDeviceInformation(byte readDeviceIdCode, byte objectId)
        {
            List<string> values = new List<string>();
            bool moreFollows;
            do
            {
                // Each round asks for objects from objectId onward, because the slave may spread
                // the objects over several replies.
                byte[] reply = Transact(slaveID, new byte[] { 0x2B, 0x0E, readDeviceIdCode, objectId });
                // reply: 2B 0E 读码 一致性等级 后续标志 下一对象ID 对象数 {对象ID 长度 值}...
                int position = 7;
                // reply[6] is the object count. Each object is an ID, a length byte and that many
                // ASCII bytes, so position advances by 2 plus the length.
                for (int i = 0; i < reply[6]; i++)
                {
                    values.Add(Encoding.ASCII.GetString(reply, position + 2, reply[position + 1]));
                    position += 2 + reply[position + 1];
                }
                // A more-follows byte of 0xFF starts another round at the next-object ID taken
                // from reply[5].
                moreFollows = reply[4] == 0xFF;
                objectId = reply[5];
            } while (moreFollows);
            return values.ToArray();
        }

        /// <summary>
        /// mode: 0登录，1退出。返回设备给出的结果，2为成功。
        /// </summary>
        public ushort AuthenticateUser(int mode, string user, string password)
        {
            List<ushort> request = new List<ushort> { (ushort)mode };
            foreach (string text in new string[] { user, password })
            {
                byte[] bytes = new byte[8];
                // Each text is cut to 8 ASCII bytes and zero-padded, so it always fills four
                // registers. With the mode word, the request is nine registers.
                Encoding.ASCII.GetBytes(text, 0, Math.Min(text.Length, 8), bytes, 0);
                // Bytes are paired high byte first into words, so "root" becomes 0x726F, 0x6F74,
                // 0, 0.
                request.AddRange(ModbusUtility.NetworkBytesToHostUInt16(bytes));
            }
            WriteDeviceHoldingRegister(AuthenticationRegister, request.ToArray());
            // The result is read back after the write from the register right after the nine-word
            // block, 0x9139.
            return ReadDeviceHoldingRegister(AuthenticationRegister + 9, 1)[0];
        }

        private ushort[] ReadWords(byte function, ushort start, ushort count)
        {
            // The reply PDU holds the function code, then the byte count, then the data, so word i
            // sits at bytes 2+2i (high) and 3+2i (low).
            byte[] reply = Transact(slaveID, new byte[] { function, (byte)(start >> 8), (byte)start, (byte)(count >> 8), (byte)count });
            ushort[] words = new ushort[count];
            for (int i = 0; i < count; i++)
                words[i] = (ushort)(reply[2 + 2 * i] << 8 | reply[3 + 2 * i]);
            return words;
        }

        private bool[] ReadBits(byte function, ushort start, ushort count)
        {
            byte[] reply = Transact(slaveID, new byte[] { function, (byte)(start >> 8), (byte)start, (byte)(count >> 8), (byte)count });
            bool[] bits = new bool[count];
            // The data starts after the function code and byte count, so bit i is in byte 2 + i/8
            // at bit position i%8.
            for (int i = 0; i < count; i++)
                bits[i] = (reply[2 + i / 8] & (1 << (i % 8))) != 0;
            return bits;
        }

        /// <summary>
        /// 发一帧请求（地址+PDU+CRC），收完应答并校验，返回应答的PDU（功能码起，不含地址和CRC）。
        /// </summary>
        private byte[] Transact(byte slave, byte[] pdu)
        {
            // The frame is the slave address, then the PDU, then the CRC with its low byte before
            // its high byte.
            List<byte> request = new List<byte> { slave };
            request.AddRange(pdu);
            ushort crc = Crc16(request);
            request.Add((byte)crc);
            request.Add((byte)(crc >> 8));

            // With an infinite timeout, a silent slave would block Receive forever; after this
            // change it throws TimeoutException after DefaultTimeout ms, and the new timeout stays
            // on the port.
            if (port.ReadTimeout == SerialPort.InfiniteTimeout)
                port.ReadTimeout = DefaultTimeout;
            // Drops stale bytes left over from an earlier exchange, so the first byte read belongs
            // to this reply.
            port.DiscardInBuffer();
            port.Write(request.ToArray(), 0, request.Count);

            List<byte> reply = new List<byte>();
            // The address and function code come first, and the function code decides how many
            // bytes follow.
            Receive(reply, 2);
            // The high bit marks an exception reply, which has only one exception-code byte before
            // the CRC.
            if ((reply[1] & 0x80) != 0)
            {
                Receive(reply, 1);
            }
            else
            {
                switch (pdu[0])
                {
                    case 0x01:
                    case 0x02:
                    case 0x03:
                    case 0x04:
                        // Read replies have a byte count followed by that many data bytes; reading
                        // 2 registers, for example, gives a count of 4.
                        Receive(reply, 1);
                        Receive(reply, reply[2]);
                        break;
                    case 0x2B:
                        // These six bytes are MEI type, read code, conformity, more-follows, next
                        // object ID and object count; because the address sits at reply[0], the
                        // count lands at reply[7].
                        Receive(reply, 6);
                        for (int i = 0, objects = reply[7]; i < objects; i++)
                        {
                            Receive(reply, 2);
                            // The last byte received is the object's length, which gives the
                            // number of value bytes to read.
                            Receive(reply, reply[reply.Count - 1]);
                        }
                        break;
                    default:
                        // Replies to write functions echo four bytes: the address plus either the
                        // value or the quantity.
                        Receive(reply, 4);
                        break;
                }
            }
            // Both CRC bytes are read for every kind of reply, including exception replies.
            Receive(reply, 2);

            // A nonzero check means the reply is corrupted or was read out of step with its frame.
            if (Crc16(reply) != 0)
                throw new IOException("Modbus reply CRC error");
            // The exception bit is masked off before the comparison, so an exception reply to this
            // same request gets past this check.
            if (reply[0] != slave || (reply[1] & 0x7F) != pdu[0])
                throw new IOException("Modbus reply from wrong slave or function");
            if ((reply[1] & 0x80) != 0)
                throw new ModbusSlaveException(slave, pdu[0], reply[2]);
            // Strips the address and the two CRC bytes, so callers index the PDU starting at the
            // function code.
            return reply.GetRange(1, reply.Count - 3).ToArray();
        }

        /// <summary>
        /// 收count个字节加到reply后；在ReadTimeout内没有字节到达时SerialPort抛出TimeoutException。
        /// </summary>
        private void Receive(List<byte> reply, int count)
        {
            byte[] buffer = new byte[count];
            int received = 0;
            // SerialPort.Read may return fewer bytes than asked, so the loop keeps reading until
            // count bytes have arrived.
            while (received < count)
                received += port.Read(buffer, received, count - received);
            reply.AddRange(buffer);
        }

        /// <summary>
        /// Modbus CRC16（初值0xFFFF，多项式0xA001），低字节先发。对带CRC的整帧计算结果为0。
        /// </summary>
        private static ushort Crc16(List<byte> data)
        {
            ushort crc = 0xFFFF;
            foreach (byte b in data)
            {
                // Each byte is XORed into the low end of the CRC, then shifted eight times through
                // the reflected polynomial.
                crc ^= b;
                for (int i = 0; i < 8; i++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }
    }

    /// <summary>
    /// 从站的异常应答（功能码最高位置1）。
    /// </summary>
    internal class ModbusSlaveException : Exception
    {
        /// <summary>
        /// The slave address, function and exception code are kept only in the message text.
        /// </summary>
        public ModbusSlaveException(byte slave, byte function, byte exceptionCode)
            : base(string.Format("Modbus slave {0} answered function 0x{1:X2} with exception code {2}", slave, function, exceptionCode))
        {
        }
    }
}
