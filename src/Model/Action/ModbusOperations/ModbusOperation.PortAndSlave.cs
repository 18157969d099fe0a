using System;
using LibUsefulDataStructure;
using System.IO.Ports;
using SolarStationMonitor.Model.Data;

namespace SolarStationMonitor.Model.Action.ModbusOperations
{
    /// <summary>
    /// Base for register reads and writes on one slave over a serial port. WriteData is set only by
    /// the constructor that takes it.
    /// </summary>
    /// <remarks>
    /// The other part of this class is in ModbusOperation.cs: it declares Master (ModbusInterface
    /// here was the earlier name of its type, ModbusMasterOperator), WriteData, Operate and the
    /// two constructors that also set SerialPort and SlaveID.
    /// </remarks>
    abstract partial class ModbusOperation<T> : IOperation<T>
    {
        protected byte SlaveID;
        protected SerialPort SerialPort;

        /// <summary>
        /// The command list is not stored.
        /// </summary>
        public ModbusOperation(SerialPort serialPort, byte slaveID, BidirectionalLinkedList<T[]> commandList)
            : this(serialPort, slaveID)
        {
        }
    }
}
