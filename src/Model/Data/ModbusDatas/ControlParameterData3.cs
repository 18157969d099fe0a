/*
 * Holds a controller's battery charge and discharge parameter block, decoded from 21 registers and
 * encoded back for writing. Initialize unpacks the register array into typed fields and notifies
 * observers. GetDisplayArray renders the same fields as 21 strings. WriteArray rebuilds a register
 * array in the position order Initialize reads. The Is… properties compare the stored battery type
 * and charge mode with enum members so callers can tell which fields apply. Only Initialize sets
 * fields, so a default-constructed instance shows and writes zeros until Initialize is called.
 */
namespace SolarStationMonitor.Model.Data.ModbusDatas {
    using SolarStationMonitor.Model.Common;
    using SolarStationMonitor.MultiLanguage;
    using System.Collections.Generic;

    /// <summary>
    /// 控制参数
    /// </summary>
    internal class ControlParameterData3 : Data, IWriteData<ushort> {
        /// <summary>
        /// 电池类型
        /// </summary>
        private int batteryType;
        /// <summary>
        /// 电池容量
        /// </summary>
        private ushort batteryCapacity;
        /// <summary>
        /// 温度补偿系数
        /// </summary>
        private int tempCompensationCoef;
        /// <summary>
        /// 过压切断电压
        /// </summary>
        private float overvoltCutoffVolt;
        /// <summary>
        /// 充电限制电压
        /// </summary>
        private float chargeLimitVoltage;
        /// <summary>
        /// 过压恢复电压
        /// </summary>
        private float overvoltRecvVolt;
        /// <summary>
        /// 均衡充电电压
        /// </summary>
        private float equilChargeVolt;
        /// <summary>
        /// 升压充电电压
        /// </summary>
        private float raiseChargeVolt;
        /// <summary>
        /// 充电浮充电压
        /// </summary>
        private float floatChargeVolt;
        /// <summary>
        /// 升压恢复电压
        /// </summary>
        private float raiseRecoveryVolt;
        /// <summary>
        /// 欠压恢复电压
        /// </summary>
        private float lowVoltRecvVolt;
        /// <summary>
        /// 警告恢复电压
        /// </summary>
        private float warningRecvVolt;
        /// <summary>
        /// 欠压警告电压
        /// </summary>
        private float lowVoltWarnVolt;
        /// <summary>
        /// 欠压切断电压
        /// </summary>
        private float lowVoltCutoffVolt;
        /// <summary>
        /// 放电限制电压
        /// </summary>
        private float dischargeLimitVolt;
        /// <summary>
        /// 额定工作电压
        /// </summary>
        private ushort ratedVoltageLevel;
        /// <summary>
        /// 均衡充电时间
        /// </summary>
        private ushort equilDuration;
        /// <summary>
        /// 升压充电时间
        /// </summary>
        private ushort raiseDuration;
        /// <summary>
        /// 电池充满容量
        /// </summary>
        private ushort batteryCharge;
        /// <summary>
        /// 放电限制SOC
        /// </summary>
        private ushort batteryDischage;
        /// <summary>
        /// 充电模式
        /// </summary>
        private int chargeMode;

        /// <summary>
        /// 充放电参数集合
        /// </summary>
        private object[] properties {
            // Builds a new array on every access. It lists the values for display slots 1 to 19 in
            // that order. batteryType and chargeMode are left out because they get their own text.
            // tempCompensationCoef is an int, so GetDisplayArray's ushort and float tests skip it.
            get {
                return new object[]{
                    batteryCapacity,tempCompensationCoef,overvoltCutoffVolt,chargeLimitVoltage,
                    overvoltRecvVolt,equilChargeVolt,raiseChargeVolt,floatChargeVolt,raiseRecoveryVolt,
                    lowVoltRecvVolt,warningRecvVolt,lowVoltWarnVolt,lowVoltCutoffVolt,dischargeLimitVolt,
                    ratedVoltageLevel,equilDuration,raiseDuration,batteryCharge,batteryDischage
                };
            }
        }

        /// <summary>
        /// 是否为自定义模式
        /// </summary>
        public bool IsUserType {
            get {
                // Compares the raw code from register 0 with one enum member. Each of these
                // properties is true only when the code equals its member.
                return batteryType == (int)BatteryController.User;
            }
        }

        /// <summary>
        /// 是否为自定义模式1
        /// </summary>
        public bool IsUserType1 {
            get {
                return batteryType == (int)BatteryController.UserType1;
            }
        }

        /// <summary>
        /// 是否为自定义模式2
        /// </summary>
        public bool IsUserType2 {
            get {
                return batteryType == (int)BatteryController.UserType2;
            }
        }

        /// <summary>
        /// 是否为自定义模式3
        /// </summary>
        public bool IsUserType3 {
            get {
                return batteryType == (int)BatteryController.UserType3;
            }
        }

        /// <summary>
        /// 是否为自定义模式4
        /// </summary>
        public bool IsUserType4 {
            get {
                return batteryType == (int)BatteryController.UserType4;
            }
        }

        /// <summary>
        /// 是否为SOC模式
        /// </summary>
        public bool IsSOCMode {
            get {
                // chargeMode is register 20 as read. Any value other than the SOC member makes
                // this false, and GetDisplayArray then shows voltage compensation.
                return chargeMode == (int)ChargeControllType.SOC;
            }
        }

        /// <summary>
        /// 用于发送参数到控制器
        /// </summary>
        public ushort[] WriteArray {
            get {
                // Follows Initialize's order: the type and capacity (registers 0-1), then thirteen
                // values converted together, then the six plain registers 15-20. The int fields
                // are cast straight to ushort, so a negative value wraps, e.g. -1 becomes 65535.
                List<ushort> writeList = new List<ushort>();
                writeList.Add((ushort)batteryType);
                writeList.Add(batteryCapacity);
                // The int coefficient is widened to float so it goes through the same conversion
                // as the twelve voltages. How many words each float yields is decided by
                // DataConverter.FloatArrayToUshortArray.
                float[] floatArray = new[]{tempCompensationCoef,overvoltCutoffVolt,chargeLimitVoltage,overvoltRecvVolt,equilChargeVolt,raiseChargeVolt,floatChargeVolt,raiseRecoveryVolt,lowVoltRecvVolt,warningRecvVolt,lowVoltWarnVolt,lowVoltCutoffVolt,dischargeLimitVolt};
                ushort[] data=DataConverter.FloatArrayToUshortArray(floatArray);
                writeList.AddRange(data);
                writeList.Add(ratedVoltageLevel);
                writeList.Add(equilDuration);
                writeList.Add(raiseDuration);
                writeList.Add(batteryCharge);
                writeList.Add(batteryDischage);
                writeList.Add((ushort)chargeMode);
                return writeList.ToArray();
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public ControlParameterData3() {

        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="data"></param>
        public ControlParameterData3(ushort[] data) {
            // Decodes at once through Initialize, so the array must meet Initialize's length
            // requirement.
            Initialize(data);
        }

        /// <summary>
        /// 初始化参数
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data"></param>
        public override void Initialize<T>(T[] data) {
            // Needs a ushort[] of at least 21 elements. For any other T the as-cast gives null and
            // the next line throws NullReferenceException. A shorter array throws
            // IndexOutOfRangeException.
            ushort[] source = data as ushort[];
            batteryType = source[0];
            batteryCapacity = source[1];
            // The whole register array is converted, and the result is indexed with the same
            // positions as source. Positions 3-14 come from it, while every other position comes
            // from the raw registers.
            float[] floatArray =DataConverter.UshortArrayToFloatArray(source);
            // Integer division keeps whole hundreds only, e.g. register 350 gives 3, which
            // GetDisplayArray shows as -3.
            tempCompensationCoef = source[2]/100;
            overvoltCutoffVolt = floatArray[3];
            chargeLimitVoltage = floatArray[4];
            overvoltRecvVolt = floatArray[5];
            equilChargeVolt = floatArray[6];
            raiseChargeVolt = floatArray[7];
            floatChargeVolt = floatArray[8];
            raiseRecoveryVolt = floatArray[9];
            lowVoltRecvVolt = floatArray[10];
            warningRecvVolt = floatArray[11];
            lowVoltWarnVolt = floatArray[12];
            lowVoltCutoffVolt = floatArray[13];
            dischargeLimitVolt = floatArray[14];
            ratedVoltageLevel = source[15];
            equilDuration = source[16];
            raiseDuration = source[17];
            batteryCharge = source[18];
            batteryDischage = source[19];
            chargeMode = source[20];
            // Notifies only after every field is assigned, so observers never see a half-updated
            // block.
            NotifyObserver();
        }


        /// <summary>
        /// 获取显示内容数组
        /// </summary>
        /// <returns></returns>
        public override string[] GetDisplayArray() {
            string[] output = new string[21];
            // Codes 0-3 index BatteryType3 directly. Other codes are shifted down by 16, e.g. code
            // 17 uses entry 1. Codes 4-15 give a negative index and throw.
            if (batteryType >= 0 & batteryType < 4) {
                output[0] = MultiLanguageBunble.GetString(Monitor.BatteryType3[batteryType]);
            }
            else {
                output[0] = MultiLanguageBunble.GetString(Monitor.BatteryType3[batteryType-16]);
            }
            // The output index is i+1 because slot 0 holds the battery type. ushort values print
            // as integers and floats with two decimals. The int coefficient matches neither test,
            // so slot 2 stays null until it is set below.
            for (int i = 0; i < properties.Length; i++) {
                if (properties[i] is ushort) {
                    output[i + 1] = ((ushort)properties[i]).ToString();
                }
                else if (properties[i] is float) {
                    output[i + 1] = ((float)properties[i]).ToString("0.00");
                }
            }
            // Slot 20 is filled here because chargeMode is not among the 19 listed properties.
            output[20] = IsSOCMode ? "SOC" : MultiLanguageBunble.GetString("VoltageCompensation");
            // Overwrites slot 2 with the negated coefficient, e.g. a stored 3 shows as -3.
            output[2] = (tempCompensationCoef * -1).ToString();
            return output;
        }
    }
}
