namespace SolarStationMonitor.Model.Data
{
    /// <summary>
    /// 管理员数据类，用来和数据库交互
    /// </summary>
    class ManagerData: Data
    {
        /// <summary>
        /// 管理员
        /// </summary>
        public int Manager { get; set; }

        /// <summary>
        /// 是否增加数据（否则为修改数据）
        /// </summary>
        public bool IsAddData { get; set; }

        /// <summary>
        /// 站点名称
        /// </summary>
        public string StationName { get; set; }

        /// <summary>
        /// 串口名称
        /// </summary>
        public string PortName { get; set; }

        /// <summary>
        /// The manager value is set only here; Initialize leaves it unchanged.
        /// </summary>
        public ManagerData(int manager)
        {
            Manager = manager;
        }

        /// <summary>
        /// The array contents are not read. This resets the record to modify mode with no station
        /// and no port name.
        /// </summary>
        public override void Initialize<T>(T[] data)
        {
            IsAddData = false;
            StationName = null;
            PortName = null;
        }

        public override string[] GetDisplayArray()
        {
            // This record has nothing to display, so callers get null, not an empty array.
            return null;
        }
    }
}
