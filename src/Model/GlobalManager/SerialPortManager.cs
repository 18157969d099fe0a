/*
 * Keeps the application's list of configured serial ports in one shared instance and mirrors each
 * change into the serial port table through SQL operations. Add, Remove and Update change the
 * in-memory list, write the database and reinitialize StationDataManager. Add and Remove then
 * notify observers of the ManagerData with the port name and whether it was added. Initialize
 * rebuilds the list from the database, keeping only ports the system currently reports.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.Model.Data.SqlDatas;
using SolarStationMonitor.Model.Action;

namespace SolarStationMonitor.Model.GlobalManager
{
    class SerialPortManager
    {
        private static SerialPortManager defaultInstance = new SerialPortManager();
        public static SerialPortManager Default
        {
            get
            {
                return defaultInstance;
            }
        }

        List<SerialPort> serialPortList = new List<SerialPort>();

        /// <summary>
        /// Carries the last change to observers: IsAddData tells an addition from a removal, and
        /// PortName names the port.
        /// </summary>
        ManagerData data = new ManagerData(ManagerType.SerialPortManager);
        public Data.IData Data { get { return this.data; } }

        public SerialPort this[string PortName]
        {
            get
            {
                // Returns the first port with that exact name, or null when none matches.
                return serialPortList.Find(delegate(SerialPort s) { return s.PortName == PortName; });
            }
        }

        public SerialPort[] SerialPorts { get { return serialPortList.ToArray(); } }

        public void Add(SerialPort serialPort)
        {
            // There is no duplicate check: adding a second port with the same name keeps both in
            // the list, and the indexer returns the earlier one.
            serialPortList.Add(serialPort);
            // Deleting first clears any row the delete operation matches for this port before the
            // new row is inserted.
            DeleteSerialPortFromDB(serialPort);
            WriteSerialPort2DataBase(serialPort);
            StationDataManager.Default.Initialize();
            data.IsAddData = true;
            data.PortName = serialPort.PortName;
            data.NotifyObserver();
        }

        public void Remove(SerialPort serialPort)
        {
            // List.Remove compares by reference, because SerialPort does not override Equals, so
            // the instance passed in must be the one held in this list, e.g. from the indexer.
            serialPortList.Remove(serialPort);
            DeleteSerialPortFromDB(serialPort);
            StationDataManager.Default.Initialize();
            data.IsAddData = false;
            data.PortName = serialPort.PortName;
            data.NotifyObserver();
        }

        public void Update(SerialPort serialPort)
        {
            // A name not in the list gives null and the next line throws NullReferenceException;
            // the stored instance is changed in place, so every holder of that object sees the new
            // settings.
            SerialPort sp = this[serialPort.PortName];
            sp.BaudRate = serialPort.BaudRate;
            sp.StopBits = serialPort.StopBits;
            sp.DataBits = serialPort.DataBits;
            sp.Parity = serialPort.Parity;
            StationDataManager.Default.Initialize();
            UpdateSerialPort2DataBase(sp);
        }

        public void Initialize()
        {
            // Ports from a previous load are dropped first, so calling this twice does not
            // duplicate entries.
            serialPortList.Clear();
            serialPortList.AddRange(GetSetSerialPort());
            data.Initialize<string>(null);
            data.NotifyObserver();
        }

        #region 串口的数据库操作

        private void UpdateSerialPort2DataBase(SerialPort serialPort)
        {
            // This local data hides the ManagerData field of the same name, which stays untouched
            // here and in the two methods below.
            SerialPortData data = new SerialPortData(serialPort);
            IOperation<string> operation =
                OperationFactory.CreateSqlUpdateDataOperation(data);
            operation.Operate();
        }

        private void WriteSerialPort2DataBase(SerialPort serialPort)
        {
            SerialPortData data = new SerialPortData(serialPort);
            IOperation<string> operation =
                OperationFactory.CreateSqlAddDataOperation(data);
            operation.Operate();
        }

        private void DeleteSerialPortFromDB(SerialPort serialPort)
        {
            SerialPortData data = new SerialPortData(serialPort);
            IOperation<string> operation =
                OperationFactory.CreateSqlDeleteDataOperation(data);
            operation.Operate();
        }

        private SerialPort[] GetSetSerialPort()
        {
            List<SerialPort> spList = new List<SerialPort>();
            List<List<string>> allSerialPortInfo = new List<List<string>>();
            string[] presentPortNames = SerialPort.GetPortNames();
            SerialPortData data = new SerialPortData();
            IOperation<List<string>> operation =
                OperationFactory.CreateSqlReadTableOperation(data.TableName);
            allSerialPortInfo.AddRange(operation.Operate());
            // Only names the system reports now that also have a stored row become ports: with
            // COM1 and COM3 present and rows for COM1 and COM2, the result holds only COM1.
            foreach (string name in presentPortNames)
            {
                foreach (List<string> info in allSerialPortInfo)
                {
                    if (info[0] == name)//若数据库中此端口名存在
                    {
                        data.Initialize(info.ToArray());
                        spList.Add(data.SerialPort);
                        // Removing the matched row shortens later scans; the break is required,
                        // because continuing the foreach after the list changed throws
                        // InvalidOperationException.
                        allSerialPortInfo.Remove(info);
                        break;
                    }
                }
            }
            return spList.ToArray();
        }

        #endregion
    }
}
