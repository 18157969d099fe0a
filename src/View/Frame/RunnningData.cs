/*
 * Builds fixed-layout request frames for a device. Each method fills a byte array that starts with
 * the device address, a function code and a zero byte, then adds a payload. It then copies the
 * frame into an array two bytes longer and puts the two bytes returned by CheckData.CRC16_C on the
 * end. ReadInfo carries two six-byte time stamps taken from InterData, while ReadData carries two
 * integers split into four bytes each.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
namespace SolarStationMonitor.View.Frame
{
    /// <summary>
    /// 读取的数据格式
    /// </summary>
    public class RunnningData
    {
        /// <summary>
        /// Only sequence[0] is read. The frame is 3 header bytes plus two times, each ordered
        /// second, minute, hour, day, month, year, for 15 bytes before the checksum.
        /// </summary>
        public static byte[] ReadInfo(byte[] sequence, InterData owner)
        {
            int length=15;
            byte[] _yibiao_time_offlineDataPacket = new byte[length];//书写数据包
            _yibiao_time_offlineDataPacket[0] = sequence[0];//地址
            _yibiao_time_offlineDataPacket[1] = Convert.ToByte(70);
            _yibiao_time_offlineDataPacket[2] = Convert.ToByte(0);
            _yibiao_time_offlineDataPacket[3] = owner.TimePicker1Second;
            _yibiao_time_offlineDataPacket[4] = owner.TimePicker1Minute;
            _yibiao_time_offlineDataPacket[5] = owner.TimePicker1Hour;
            _yibiao_time_offlineDataPacket[6] = owner.TimePicker1Day;
            _yibiao_time_offlineDataPacket[7] = owner.TimePicker1Month;
            _yibiao_time_offlineDataPacket[8] = owner.TimePicker1Year;
            _yibiao_time_offlineDataPacket[9] = owner.TimePicker2Second;
            _yibiao_time_offlineDataPacket[10] = owner.TimePicker2Minute;
            _yibiao_time_offlineDataPacket[11] = owner.TimePicker2Hour;
            _yibiao_time_offlineDataPacket[12] = owner.TimePicker2Day;
            _yibiao_time_offlineDataPacket[13] = owner.TimePicker2Month;
            _yibiao_time_offlineDataPacket[14] = owner.TimePicker2Year;
            byte[] temp = new byte[length + 2];
            byte[] crc_l = CheckData.CRC16_C(_yibiao_time_offlineDataPacket);
            for (int i = 0; i < length; i++)
                temp[i] = _yibiao_time_offlineDataPacket[i];
            // The checksum bytes go in reversed index order: element 1 of the CRC result comes
            // first, then element 0.
            temp[length] = crc_l[1];
            temp[length + 1] = crc_l[0];
            return temp;
       }


        public static byte[] ReadData(int [] sequence,InterData owner)
        {
                int length=11;
                byte[] writeDataPacket  = new byte[length];//书写数据包
                
                writeDataPacket[0] =Convert .ToByte(sequence[0]);//地址
                writeDataPacket[1] = Convert.ToByte(71);

                writeDataPacket[2] = Convert.ToByte(0);
                // Each integer is written most significant byte first; for 70000 the four bytes
                // are 0, 1, 17, 112 (1*65536 + 17*256 + 112). A negative value, or an address
                // above 255, makes Convert.ToByte throw OverflowException.
                writeDataPacket[3] = Convert.ToByte(sequence[1] / (256 * 256 * 256));
                writeDataPacket[4] = Convert.ToByte((sequence[1] % (256 * 256 * 256)) / (65536));
                writeDataPacket[5] = Convert.ToByte((sequence[1] % (65536)) / 256);
                writeDataPacket[6] = Convert.ToByte((sequence[1] % (65536)) % 256);

                writeDataPacket[7] = Convert.ToByte(sequence[2] / (256 * 256 * 256));
                writeDataPacket[8] = Convert.ToByte((sequence[2] % (256 * 256 * 256)) / (65536));
                writeDataPacket[9] = Convert.ToByte((sequence[2] % (65536)) / 256);
                writeDataPacket[10] = Convert.ToByte((sequence[2] % (65536)) % 256);
                byte[] temp = new byte[length + 2];
                byte[] crc_l = CheckData.CRC16_C(writeDataPacket);
                for (int i = 0; i < length; i++)
                    temp[i] = writeDataPacket[i];
                temp[length] = crc_l[1];
                temp[length + 1] = crc_l[0];
                return temp;
        }
    }
}
