/*
 * Gives the position of each value in the 42-word load configuration read, positions 0 to 41.
 */
namespace SolarStationMonitor.Model.Data.ModbusDatas
{
    /// <summary>
    /// LedLoadConfigReadOperation读出的42个字中各值的下标（7–18为四个时间，各3字：秒、分、时）。
    /// </summary>
    enum ReadLoadConfigIndex
    {
        /// <summary>
        /// Positions 7–18 hold four times of three words each (seconds, minutes, hours). For
        /// example, the second time spans 10, 11 and 12.
        /// </summary>
        TURN_ON_VOLT = 0,
        TURN_ON_DELAY = 1,
        TURN_OFF_VOLT = 2,
        TURN_OFF_DELAY = 3,
        CONTROL_MODE = 4,
        MODE2_PERIOD1 = 5,
        MODE2_PERIOD2 = 6,
        /// <summary>
        /// 19 comes right after the last time word. Positions 20 and 21 have no name here.
        /// </summary>
        NIGHT_TIME_HOUR = 19,
        MODE2_PERIOD3 = 22,
        MODE2_CUR_PERCENTAGE1 = 23,
        MODE2_CUR_PERCENTAGE2 = 24,
        MODE2_CUR_PERCENTAGE3 = 25,
        UNDER_VOLT_CONTROL = 26,
        /// <summary>
        /// 灯的额定电流（0x9078）。
        /// </summary>
        LED_RATED_VOLT = 27,
        MANUAL_CUR_PERSENTAGE = 28,
        MODE1_PERIOD1 = 29,
        MODE1_PERIOD2 = 30,
        MODE1_PERIOD3 = 31,
        MODE1_CUR_PERSENTAGE1 = 32,
        MODE1_CUR_PERSENTAGE2 = 33,
        MODE1_CUR_PERSENTAGE3 = 34,
        SINGLE_TIMING_CUR_PERSENTAGE = 35,
        DOUBLE_TIMING_CUR_PERSENTAGE = 36,
        UNDER_VOLT_CONTROL_PERCENTAGE = 37,
        OUTPUT_VOLT = 38,
        OUTPUT_CUR = 39,
        /// <summary>
        /// OUTPUT_POWER1 and OUTPUT_POWER2 take the last two positions, 40 and 41.
        /// </summary>
        OUTPUT_POWER1 = 40,
        OUTPUT_POWER2 = 41
    }
}
