using System.IO.Ports;
using SolarStationMonitor.Model.Data;


namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    /// <summary>
    /// Modbus通信操作的虚基类
    /// </summary>
    /// <typeparam name="T">操作结果的类型</typeparam>
    internal abstract partial class ModbusOperation<T> : IOperation<T>
    {
        /// <summary>
        /// 数据写入对象
        /// </summary>
        protected IWriteData<T> WriteData;

        /// <summary>
        /// modbus主站操作器
        /// </summary>
        protected ModbusMasterOperator Master;

        /// <summary>
        /// 读取操作对象构造函数
        /// </summary>
        /// <param name="port">串口号</param>
        /// <param name="slaveID">从站ID</param>
        public ModbusOperation(SerialPort port, byte slaveID)
        {
            // Every operation builds its own master on the caller's port. WriteData stays null
            // here, so only read operations should use this constructor.
            Master = new ModbusMasterOperator(port, slaveID);
            this.SerialPort = port;
            this.SlaveID = slaveID;
        }

        /// <summary>
        /// 写入操作对象构造函数
        /// </summary>
        /// <param name="port">串口号</param>
        /// <param name="slaveID">从站ID</param>
        /// <param name="data">需要写入的数据</param>
        public ModbusOperation(SerialPort port, byte slaveID, IWriteData<T> data)
        {
            Master = new ModbusMasterOperator(port, slaveID);
            this.SerialPort = port;
            this.SlaveID = slaveID;
            // Only the object is kept; WriteArray is read when Operate runs, not now.
            WriteData = data;
        }

        public abstract T[] Operate();
    }//ModbusOperation
}//ModbusOperations
