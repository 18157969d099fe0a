namespace SolarStationMonitor.Model.Data.ModbusDatas {
    using SolarStationMonitor.Model.Common;

    /// <summary>
    /// 历史数据记录参数
    /// </summary>
    internal class ElogParameterData : Data {
        /// <summary>
        /// 公司名称
        /// </summary>
        private string companyName;
        /// <summary>
        /// 设备型号
        /// </summary>
        private string deviceModel;
        /// <summary>
        /// 设备版本
        /// </summary>
        private string deviceVersion;
        /// <summary>
        /// 产品序列号
        /// </summary>
        private string deviceSN;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ElogParameterData() {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="data"></param>
        public ElogParameterData(string[] data) {
            Initialize(data);
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data"></param>
        public override void Initialize<T>(T[] data) {
            // The data must be a string[] with at least four entries, in the order company, model,
            // version, serial number.
            string[] source = data as string[];
            companyName = source[0];
            deviceModel = source[1];
            deviceVersion = source[2];
            deviceSN = source[3];
            // Observers are notified only after all four fields are set.
            NotifyObserver();
        }

        /// <summary>
        /// 获取显示内容数组
        /// </summary>
        /// <returns></returns>
        public override string[] GetDisplayArray() {
            // The order matches Initialize, so the display index equals the source index; null
            // entries are passed through unchanged.
            return new[]{
                companyName,deviceModel,deviceVersion,deviceSN
            };
        }
    }
}
