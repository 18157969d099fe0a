using System.IO.Ports;


namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    /// <summary>
    /// 负载开关操作
    /// </summary>
    /// <remarks>void:无需返回值</remarks>
    internal class LoadControlOperation : ModbusOperation<bool>
    {
        /// <summary>
        /// 负载开关线圈地址
        /// </summary>
        private const ushort LoadControlAddress = 2;

        /// <summary>
        /// 是否打开负载
        /// </summary>
        private readonly bool _turnOnLoad;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="serialPort">串口</param>
        /// <param name="slaveID">从站ID</param>
        /// <param name="turnOnLoad">是否打开负载</param>
        public LoadControlOperation(SerialPort serialPort, byte slaveID, bool turnOnLoad)
            : base(serialPort, slaveID)
        {
            _turnOnLoad = turnOnLoad;
        }

        /// <summary>
        /// Writes one coil: true switches the load on, false switches it off. Returns null instead
        /// of an array, so callers must not read the result.
        /// </summary>
        public override bool[] Operate()
        {
            //Control
            Master.WriteDeviceCoil(LoadControlAddress, _turnOnLoad);
            // No read-back is done, so the coil state is not confirmed.
            return null;
        }
    }//LoadControlOperation
}//SolarStationMonitor.Model.Action.ModbusOperations
