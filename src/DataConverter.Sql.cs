using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;

namespace SolarStationMonitor
{
    /// <summary>
    /// Table and serial-port conversions (the register conversions are in DataConverter.cs).
    /// </summary>
    static partial class DataConverter
    {
        /// <summary>
        /// One list per row, holding every column as text in table order; DBNull gives "".
        /// </summary>
        public static List<string>[] DataTableToListArray(DataTable table)
        {
            List<string>[] rows = new List<string>[table.Rows.Count];
            for (int i = 0; i < rows.Length; i++)
            {
                rows[i] = new List<string>();
                foreach (object cell in table.Rows[i].ItemArray)
                {
                    rows[i].Add(cell.ToString());
                }
            }
            return rows;
        }

        /// <summary>
        /// {PortName, BaudRate, DataBits, StopBits, Parity}, the last two as their enum numbers.
        /// </summary>
        public static string[] SerialPortToStringArray(SerialPort serialPort)
        {
            return new string[] { serialPort.PortName, serialPort.BaudRate.ToString(), serialPort.DataBits.ToString(),
                ((int)serialPort.StopBits).ToString(), ((int)serialPort.Parity).ToString() };
        }

        /// <summary>
        /// The inverse of SerialPortToStringArray: stop bits 1 = One, 2 = Two; parity 0 = None, 1 = Odd, 2 = Even.
        /// </summary>
        public static SerialPort StringArrayToSerialPort(string[] settings)
        {
            SerialPort serialPort = new SerialPort(settings[0]);
            serialPort.BaudRate = Convert.ToInt32(settings[1]);
            serialPort.DataBits = Convert.ToInt32(settings[2]);
            serialPort.StopBits = (StopBits)Convert.ToInt32(settings[3]);
            serialPort.Parity = (Parity)Convert.ToInt32(settings[4]);
            return serialPort;
        }
    }
}
