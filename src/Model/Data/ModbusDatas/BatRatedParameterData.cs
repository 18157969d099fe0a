/*
 * Holds three battery rating values converted from raw registers and gives them as text with two
 * decimal places.
 */
using SolarStationMonitor.Model.Data;

namespace SolarStationMonitor.Model.Data.ModbusDatas
{
    class BatRatedParameterData:Data
    {
        /// <summary>
        /// 蓄电池额定电压（V）
        /// </summary>
        private float ratedVoltage;

        /// <summary>
        /// 蓄电池额定充电电流（A）
        /// </summary>
        private float ratedChargeCurrent;

        /// <summary>
        /// 蓄电池额定负载电流（A）
        /// </summary>
        private float ratedLoadCurrent;

        public BatRatedParameterData() {}

        public BatRatedParameterData(ushort[] data)
        {
            Initialize(data);
        }
        public override string[] GetDisplayArray()
        {
            // Formats with the current culture, so 12.5 shows as "12.50" where the decimal
            // separator is a point.
            return new string[]{ratedVoltage.ToString("0.00"),ratedChargeCurrent.ToString("0.00"),ratedLoadCurrent.ToString("0.00")};
        }

        /// <summary>
        /// Needs at least three converted floats, taken in order as voltage, charge current and
        /// load current. A non-ushort T makes d null. Observers are notified only after all three
        /// fields are set.
        /// </summary>
        public override void Initialize<T>(T[] data)
        {
            ushort[] d = data as ushort[];
            float[] e = DataConverter.UshortArrayToFloatArray(d);
            this.ratedVoltage = e[0];
            this.ratedChargeCurrent = e[1];
            this.ratedLoadCurrent = e[2];
            NotifyObserver();
        }
    }
}
