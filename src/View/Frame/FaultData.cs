/*
 * Builds request frames for reading fault data from a device. ReadInfo asks by time range, using
 * the start and end times from the owner's two time pickers, while ReadData asks by a four-byte
 * value and a fault number. Both end with a two-byte CRC16 computed over the frame body.
 */
using System;
using SolarStationMonitor.Controller;
using SolarStationMonitor.Model;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.Model.Data.SqlDatas;
using SolarStationMonitor.Model.Action;
using SolarStationMonitor.Model.Action.SqlOperations;
using SolarStationMonitor.Model.Data.SettingsDatas;
namespace SolarStationMonitor.View.Frame
{
    public class FaultData
    {
        /// <summary>
        /// Uses only sequence[0], the device address; the result is 17 bytes, the 15 body bytes
        /// plus the CRC.
        /// </summary>
        public static byte[] ReadInfo(byte[] sequence, InterData owner)
        {
            int N = 15;
            byte[] DataF1 = new byte[N];
            DataF1[0] = sequence[0];//设备地址
            DataF1[1] = 0x46;//功能码70
            DataF1[2] = 0x01;//故障类型
            
            DataF1[3] = owner.TimePicker1Second;//起始时间秒
            DataF1[4] = owner.TimePicker1Minute;//起始时间分
            DataF1[5] = owner.TimePicker1Hour;//起始时间时
            DataF1[6] = owner.TimePicker1Day;//起始时间日
            DataF1[7] = owner.TimePicker1Month;//起始时间月
            DataF1[8] = owner.TimePicker1Year;//起始时间年
            
            DataF1[9] = owner.TimePicker2Second;//结束时间秒
            DataF1[10] = owner.TimePicker2Minute;//结束时间分
            DataF1[11] = owner.TimePicker2Hour;//结束时间时
            DataF1[12] = owner.TimePicker2Day;//结束时间日
            DataF1[13] = owner.TimePicker2Month;//结束时间月
            DataF1[14] = owner.TimePicker2Year;//结束时间年

            byte[] dataF = new byte[N + 2];//+CRC校验两位，所以长度应该+2
            byte[] CRC = CheckData.CRC16_C(DataF1);
            for (int i = 0; i < N; i++)
            {
                dataF[i] = DataF1[i];
            }
            // The CRC is stored with CRC[1] first and CRC[0] last, the reverse of the order
            // CRC16_C returns, so the receiving device must read it in that order.
            dataF[N] = CRC[1];
            dataF[N + 1] = CRC[0];
            return dataF;
        }
        /// <summary>
        /// sequence must hold at least three values; the address and fault number must lie in
        /// 0–255, or Convert.ToByte throws OverflowException.
        /// </summary>
        public static byte[] ReadData(int[] sequence, InterData owner)
        {
            int N = 11;
            byte[] DataF1 = new byte[N];
            DataF1[0] = Convert.ToByte(sequence[0]);//设备地址
            DataF1[1] = 0x47;//功能码71
            DataF1[2] = 0x01;//故障类型
            
            // Splits sequence[1] into four bytes, highest first: 70000 gives 0, 1, 17, 112, since
            // 1 × 65536 + 17 × 256 + 112 = 70000. A negative value throws OverflowException.
            DataF1[3] = Convert.ToByte(sequence[1]/16777216);
            DataF1[4] = Convert.ToByte(sequence[1]%16777216/65536);
            DataF1[5] = Convert.ToByte(sequence[1]%65536/256);
            DataF1[6] = Convert.ToByte(sequence[1]%65536%256);

            DataF1[7] = 0;
            DataF1[8] = 0;
            DataF1[9] = 0;

            DataF1[10] = Convert.ToByte(sequence[2]);//故障编号
            byte[] dataF = new byte[N + 2];
            byte[] CRC = CheckData.CRC16_C(DataF1);
            for (int i = 0; i < N; i++)
            {
                dataF[i] = DataF1[i];
            }
            // Same CRC byte order as ReadInfo, for a 13-byte frame in all.
            dataF[N] = CRC[1];
            dataF[N + 1] = CRC[0];
            return dataF;
        }
    }   
}
