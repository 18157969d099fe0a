/*
 * Holds a battery control parameter set read from a device. Initialize takes the raw register
 * words, converts them to floats through DataConverter, sets four fields (ratedVoltageLevel,
 * raiseChargeVolt, floatChargeVolt, raiseDuration) and notifies observers. WriteArray turns those
 * four values back into register words for writing, and GetDisplayArray formats them as text for
 * the view.
 */
using System.Collections.Generic;
using System.Linq;
using SolarStationMonitor.Model.Data.SqlDatas;

namespace SolarStationMonitor.Model.Data.ModbusDatas
{
    class ControlParameterData1 : Data, IWriteData<ushort>
    {
        #region 数据成员

        int batteryType;                    //读取0~1
        ushort batteryCapacity;               //读取2
        int tempCompensationCoef;           //读取3~4
        float overvoltCutoffVolt;           //过压切断电压 12V为单位，读取5~6
        float chargeLimitVoltage;           //充电限制电压，读取7~8
        float overvoltRecvVolt;             //读取9~10
        float equilChargeVolt;              //均衡充电电压，读取11~12
        float raiseChargeVolt;              //提升充电电压
        float floatChargeVolt;              //浮充充电电压
        float raiseRecoveryVolt;            //升压回复电压，读取15~16
        float lowVoltRecvVolt;              //读取17~18
        float warningRecvVolt;              //读取19~20
        float lowVoltWarnVolt;              //欠压警告电压，读取21~22
        float lowVoltCutoffVolt;            //欠压切断电压，读取23~24
        float dischargeLimitVolt;           //放电限制电压，读取25~26
        ushort ratedVoltageLevel;           //额定电压，读取27
        ushort equilDuration;               //均衡时间，读取28
        ushort raiseDuration;               //提升时间，读取29
        ushort batteryCharge;              //SOC充电，读取30
        ushort batteryDischage;            //SOC放电，读取31
        int chargeMode;                     //32

        /// <summary>
        /// Builds a new boxed array on each access, in display order; adding a value here needs a
        /// matching change to the array size in GetDisplayArray.
        /// </summary>
        object[] properties
        {
            get
            {
                return new object[]{ratedVoltageLevel,
                                    raiseChargeVolt,
                                    floatChargeVolt,
                                    raiseDuration};
            }
        }
        #endregion

        #region 属性

        public bool IsUserType { get { return batteryType == 0; } }
        public bool IsratedVoltageLevel { get { return ratedVoltageLevel == 0; } }
        public bool IsSOCMode { get { return chargeMode == 1; } }

        #endregion

        #region 构造函数

        public ControlParameterData1() { }

        public ControlParameterData1(ushort[] data)
        {
            Initialize(data);
        }
        #endregion

        #region IWriteData 成员

        /// <summary>
        /// Word order for writing: ratedVoltageLevel first, then the words DataConverter makes from
        /// raiseChargeVolt and floatChargeVolt, then raiseDuration; the device write depends on
        /// this layout.
        /// </summary>
        public ushort[] WriteArray
        {
            get
            {
                List<ushort> dataList = new List<ushort>();
                float[] floatData = new float[] { raiseChargeVolt, floatChargeVolt };
                ushort[] wordData = DataConverter.FloatArrayToUshortArray(floatData);
                dataList.Add(ratedVoltageLevel);
                dataList.AddRange(wordData);
                dataList.Add(raiseDuration);
                return dataList.ToArray();
            }
        }

        #endregion

        /// <summary>
        /// Expects a ushort array; any other element type leaves value null, which is not checked.
        /// The same input is read both as floats (entries 1 and 2 of the converted array) and as
        /// raw words (entries 0 and 3), so it must be long enough for both.
        /// </summary>
        public override void Initialize<T>(T[] data)
        {
            ushort[] value = data as ushort[];
            float[] floatData = DataConverter.UshortArrayToFloatArray(value);
            raiseChargeVolt = floatData[1];
            floatChargeVolt = floatData[2];
            ratedVoltageLevel = value[0];
            raiseDuration = value[3];
            // Observers are notified only after all four fields are set, so they never see a
            // half-updated set.
            NotifyObserver();
        }

        /// <summary>
        /// Each boxed value is tested by type: ushort values print as integers and float values
        /// with two decimals, e.g. 13.8f becomes "13.80"; a value of neither type leaves its entry
        /// null.
        /// </summary>
        public override string[] GetDisplayArray()
        {
            string[] displayArray = new string[4];
            for (int i = 0; i < properties.Length; i++)
            {
                if (properties[i] is ushort)
                {
                    displayArray[i] = ((ushort)properties[i]).ToString();
                }
                else if (properties[i] is float)
                {
                    displayArray[i] = ((float)properties[i]).ToString("0.00");
                }
            }
            return displayArray;
        }
    }
}
