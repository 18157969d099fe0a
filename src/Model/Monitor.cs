namespace SolarStationMonitor.Model
{
    /// <summary>
    /// 监控用的寄存器偏移表：读操作用ForceToReadRegisters读一整块寄存器，再按表的顺序挑出表中
    /// 偏移（相对于块的起始地址）处的寄存器；每个偏移都必须小于块的长度。另有电池类型的多语言键表。
    /// </summary>
    static class Monitor
    {
        /// <summary>0x3005起10个：额定充电电流0x3005，额定负载电流0x300E。</summary>
        public static readonly int[] RatedCurRegOffset = { 0, 9 };

        /// <summary>0x9000起15个：电池类型、容量、温度补偿系数和12个电压0x9000–0x900E。</summary>
        public static readonly int[] ControlParaRegOffset = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14 };

        /// <summary>0x9064起20个：额定电压等级0x9067，均衡/升压时间和充满/放电SOC 0x906B–0x906E，充电模式0x9070。</summary>
        public static readonly int[] ControlParaRegOffset2 = { 3, 7, 8, 9, 10, 12 };

        /// <summary>0x9107起1个。</summary>
        public static readonly int[] ControlParaRegOffset3 = { 0 };

        /// <summary>0x908C起4个：额定电压等级、升压充电电压、浮充电压、升压时间。</summary>
        public static readonly int[] ControlParaRegOffsetB2 = { 0, 1, 2, 3 };

        /// <summary>0x9017起77个：四个温度限制0x9017–0x901A，背光0x9063。</summary>
        public static readonly int[] DevParaRegOffset = { 0, 1, 2, 3, 76 };

        /// <summary>0x901E起5个：光控开灯电压、开灯延时、关灯电压、关灯延时。</summary>
        public static readonly int[] LedLoadConfigRegOffset = { 0, 1, 2, 3 };

        /// <summary>0x903C起20个：控制模式0x903D，mode2时段1、2 0x903E–0x903F，时间1、2（各3字）0x9042–0x904D。</summary>
        public static readonly int[] LedLoadConfigRegOffset3 = { 1, 2, 3, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17 };

        /// <summary>0x9064起10个：夜间时长0x9065，定时选择0x9069，手动默认0x906A。</summary>
        public static readonly int[] LedLoadConfigRegOffset4 = { 1, 5, 6 };

        /// <summary>0x905A起5个：mode2时段1–3的电流百分比。</summary>
        public static readonly int[] LedLoadConfigRegOffset6 = { 0, 1, 2 };

        /// <summary>
        /// 0x906E起20个：欠压控制0x9072，灯额定电流0x9078，手动百分比0x9079，mode1时段0x907A–0x907C，
        /// mode1百分比0x907D–0x907F，单/双定时百分比0x9080–0x9081，最后欠压百分比0x9073。
        /// </summary>
        public static readonly int[] LedLoadConfigRegOffset2 = { 4, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 5 };

        /// <summary>0x9041起29个：mode2时段4 0x9041，时间3、4 0x904E–0x9059，mode2时段4百分比0x905D。</summary>
        public static readonly int[] LedLoadConfigRegOffset8 = { 0, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 28 };

        /// <summary>0x901E起40个：光控参数0x901E–0x9021，控制模式和两个时段0x903D–0x903F，时间1 0x9042–0x9045。</summary>
        public static readonly int[] LoadConfigRegOffset = { 0, 1, 2, 3, 31, 32, 33, 36, 37, 38, 39 };

        /// <summary>0x9046起40个：时间1、2的其余部分0x9046–0x904D，夜间时长0x9065，定时选择0x9069，手动默认0x906A。</summary>
        public static readonly int[] LoadConfigRegOffset2 = { 0, 1, 2, 3, 4, 5, 6, 7, 31, 35, 36 };

        /// <summary>12552起9个（40021–40029）：UA、SOC、IL、状态、V48。</summary>
        public static readonly int[] RealTimeSti500DataRegOffset = { 0, 1, 4, 5, 8 };

        /// <summary>
        /// 电池类型的多语言键：类型0–3直接作下标，自定义类型1–4（20–23）减16作下标。
        /// </summary>
        public static readonly string[] BatteryType3 = { "User", "LeadAcid(MF)", "GelBattery", "LeadAcid(Liquid)", "UserType1", "UserType2", "UserType3", "UserType4" };
    }
}
