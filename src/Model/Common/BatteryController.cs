/*
 * Names some values of the battery type and charge mode registers: User, the four custom types at
 * 20–23, and SOC. Other codes, such as 1–3 and voltage compensation (0), have no name here.
 */
namespace SolarStationMonitor.Model.Common
{
    /// <summary>
    /// 电池类型寄存器（0x9000）中的自定义类型。0–3为普通类型，自定义类型1–4从20起
    /// （Monitor.BatteryType3中减16作下标）。
    /// </summary>
    enum BatteryController
    {
        User = 0,
        UserType1 = 20,
        UserType2 = 21,
        UserType3 = 22,
        UserType4 = 23
    }

    /// <summary>
    /// 充电模式寄存器（0x9070）：0为电压补偿，1为SOC。
    /// </summary>
    enum ChargeControllType
    {
        SOC = 1
    }
}
