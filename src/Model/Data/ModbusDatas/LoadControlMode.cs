/*
 * Pairs of names share each value from 0 to 7, except SingleTiming (4), which stands alone.
 * Because of this, ToString or Enum.GetName on a value may return either alias, so compare modes
 * by value.
 */
namespace SolarStationMonitor.Model.Data.ModbusDatas
{
    /// <summary>
    /// 程序的负载控制模式（DataConverter.UshortsToLoadControlMode的结果）。LEDLoadConfigData3和
    /// LEDLoadConfigData4给同一模式起了不同的名字，两套名字都在这里，值相同。
    /// </summary>
    enum LoadControlMode
    {
        Manual2 = 0,
        FullCurrentOn = 0,
        Manual1 = 1,
        HalfCurrentOn = 1,
        Voltage = 2,
        LightControl = 2,
        Time = 3,
        Mode2 = 3,
        SingleTiming = 4,
        Double = 5,
        DoubleTiming = 5,
        TimeWithLight = 6,
        WDMode = 6,
        TimeDelay = 7,
        Mode23 = 7
    }
}
