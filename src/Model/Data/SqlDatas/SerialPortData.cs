/*
 * Wraps a SerialPort so it can be stored in and read from the "SerialPortSetting" table:
 * WriteArray converts the port to a string row, and Initialize builds a port from one. Unlike
 * UserData, Initialize does not notify observers.
 */
using System.IO.Ports;

namespace SolarStationMonitor.Model.Data.SqlDatas
{
    class SerialPortData:SqlData
    {
        SerialPort serialPort;

        public SerialPort SerialPort { get { return serialPort; } }

        /// <summary>
        /// Leaves the port null; SerialPortManager creates one this way to read TableName and then
        /// fills it row by row through Initialize.
        /// </summary>
        public SerialPortData() { }

        public SerialPortData(SerialPort serialPort) { this.serialPort = serialPort; }

        public SerialPortData(string[] data) { Initialize(data); }

        #region ISqlData 成员

        public override string TableName
        {
            get { return "SerialPortSetting"; }
        }

        public override string[] WriteArray
        {
            get 
            {
                return DataConverter.SerialPortToStringArray(serialPort);
            }
        }

        #endregion

        #region IData 成员

        public override void Initialize<T>(T[] data)
        {
            string[] value = data as string[];
            this.serialPort = DataConverter.StringArrayToSerialPort(value);
        }

        public override string[] GetDisplayArray()
        {
            return null;
        }

        #endregion
    }
}
