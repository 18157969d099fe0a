/*
 * Converts between Modbus register words and program values: hundredths in one or two registers,
 * time fields packed into the bytes of a word, and the controller's load-control mode codes. Every
 * method is a static function that keeps no state.
 */
using System;

namespace SolarStationMonitor
{
    /// <summary>
    /// 寄存器值与程序中的值之间的转换。电压、电流等以0.01为单位存为一个寄存器（负值为16位补码），
    /// 功率和电量以0.01为单位存为高、低两个寄存器。表格和串口的转换在DataConverter.Sql.cs中。
    /// </summary>
    static partial class DataConverter
    {
        /// <summary>
        /// 乘100取整，按16位补码存放（-40.00为0xF060）。
        /// </summary>
        public static ushort FloatToUshort(float value)
        {
            // The int step lets a negative product wrap into the ushort; only the low 16 bits are
            // kept, e.g. 13.6 gives 1360, which is 0x0550.
            return (ushort)(int)Math.Round(value * 100);
        }

        public static ushort[] FloatArrayToUshortArray(float[] values)
        {
            return Array.ConvertAll(values, FloatToUshort);
        }

        /// <summary>
        /// 无符号寄存器值除以100。
        /// </summary>
        public static float UshortToFloat(ushort value)
        {
            // For example, 1360 gives 13.6.
            return value / 100f;
        }

        public static float[] UshortArrayToFloatArray(ushort[] values)
        {
            return Array.ConvertAll(values, UshortToFloat);
        }

        /// <summary>
        /// 高、低两个寄存器组成的32位值除以100。
        /// </summary>
        public static double UshortToDouble(ushort high, ushort low)
        {
            // For example, high 1 and low 0x86A0 (34464) give 65536 + 34464 = 100000, which is
            // 1000.00.
            return ((uint)high << 16 | low) / 100.0;
        }

        /// <summary>
        /// UshortToDouble的反变换，返回{低字, 高字}。
        /// </summary>
        public static ushort[] DoubleToUshorts(double value)
        {
            // The low word comes first in the result, the reverse of UshortToDouble's parameter
            // order: 1000.00 gives 100000, returned as {0x86A0, 0x0001}.
            uint n = (uint)Math.Round(value * 100);
            return new ushort[] { (ushort)n, (ushort)(n >> 16) };
        }

        /// <summary>
        /// 三个寄存器{秒, 分, 时}表示的时刻。
        /// </summary>
        public static DateTime UshortsToDateTime(ushort[] secondMinuteHour)
        {
            // The date is fixed, so only the time of day is meaningful; an hour above 23 or a
            // minute or second above 59 makes the DateTime constructor throw.
            return new DateTime(2000, 1, 1, secondMinuteHour[2], secondMinuteHour[1], secondMinuteHour[0]);
        }

        /// <summary>
        /// 高字节为时、低字节为分的寄存器表示的时刻。
        /// </summary>
        public static DateTime UshortToDateTime(ushort hourMinute)
        {
            // For example, 0x121E gives 18:30.
            return new DateTime(2000, 1, 1, hourMinute >> 8, hourMinute & 0xFF, 0);
        }

        /// <summary>
        /// 夜间时长寄存器（高字节为小时数，低字节为分钟数）：返回两个时刻，其Minute分别为小时数和
        /// 分钟数（窗体用只显示分钟的时间控件选这两个数）。
        /// </summary>
        public static DateTime[] UshortToHourMinute(ushort hoursMinutes)
        {
            // For example, 0x0A1E (10 hours, 30 minutes) gives 00:10 and 00:30; either byte above
            // 59 makes the constructor throw.
            return new DateTime[] { new DateTime(2000, 1, 1, 0, hoursMinutes >> 8, 0), new DateTime(2000, 1, 1, 0, hoursMinutes & 0xFF, 0) };
        }

        /// <summary>
        /// 设备时钟的三个寄存器（0x9013–0x9015）：{分&lt;&lt;8|秒, 日&lt;&lt;8|时, (年-2000)&lt;&lt;8|月}。
        /// </summary>
        public static ushort[] DateTimeToUshorts(DateTime time)
        {
            // The year must fit in a byte after subtracting 2000; for example, minute 30 and
            // second 45 pack into 0x1E2D.
            return new ushort[] { (ushort)(time.Minute << 8 | time.Second), (ushort)(time.Day << 8 | time.Hour), (ushort)((time.Year - 2000) << 8 | time.Month) };
        }

        /// <summary>
        /// 控制器的负载控制模式（0x903D）换成程序的模式：0手动（subModes[1]，即0x906A：0关、1开），
        /// 1光控→2，2光控+时控→3，3定时→4单定时或5双定时（subModes[0]，即0x9069，为工作时段数减1：
        /// 0为单定时，更多时段为双定时），4→6，5→7。其他值为-1。
        /// </summary>
        public static int UshortsToLoadControlMode(ushort controlMode, ushort[] subModes)
        {
            // subModes needs at least two entries for mode 0 and one for mode 3; for example, mode
            // 3 with subModes[0] = 1 gives 5.
            switch (controlMode)
            {
                case 0:
                    return subModes[1];
                case 1:
                    return 2;
                case 2:
                    return 3;
                case 3:
                    return subModes[0] == 0 ? 4 : 5;
                case 4:
                    return 6;
                case 5:
                    return 7;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// 旧的负载配置（LEDLoadConfigData、LoadConfigData）用同样的换算；它们没有控制器模式5。
        /// </summary>
        public static int UshortsToLoadControlMode11(ushort controlMode, ushort[] subModes)
        {
            // The results are the same as UshortsToLoadControlMode for every input.
            return UshortsToLoadControlMode(controlMode, subModes);
        }
    }
}
