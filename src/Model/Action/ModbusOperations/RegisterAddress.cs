namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    /// <summary>
    /// 寄存器基地址；写操作以它加减偏移得到各寄存器（需为常量，偏移后才能作ushort参数）。
    /// </summary>
    enum RegisterAddress
    {
        /// <summary>
        /// 负载控制模式寄存器0x903D。
        /// </summary>
        LoadConfig = 0x903D
    }
}
