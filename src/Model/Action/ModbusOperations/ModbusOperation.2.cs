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
    abstract class ModbusOperation<T> : IOperation<T>
    {
        protected ModbusInterface Master;
        protected byte SlaveID;
        protected SerialPort SerialPort;
        protected IWriteData<T> WriteData;

        /// <summary>
        /// The command list is not stored.
        /// </summary>
        public ModbusOperation(SerialPort serialPort, byte slaveID, BidirectionalLinkedList<T[]> commandList)
        {
            this.SerialPort = serialPort;
            this.SlaveID = slaveID;
        }

        public ModbusOperation(SerialPort serialPort, byte slaveID)
        {
            this.SerialPort = serialPort;
            this.SlaveID = slaveID;
        }

        public ModbusOperation(SerialPort serialPort, byte slaveID, IWriteData<T> data)
        {
            this.SerialPort = serialPort;
            this.SlaveID = slaveID;
            this.WriteData = data;
        }

        public abstract T[] Operate();
    }
}
