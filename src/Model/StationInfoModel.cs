/*
 * Groups one station's stored data (basic info, PV array, battery, controller and pictures) with
 * its maintenance records, keyed by the station name held in the basic info. The five data objects
 * are also kept in one array, so Read, UpdateToDataBase, AddToDataBase and DeleteFromDataBase can
 * run the matching OperationFactory operation on each of them in turn. Maintenance records are
 * loaded sorted by number, and the last record's number sets the next number that
 * AddMaintenanceRecord assigns. Records should therefore be read before new ones are added. Adding
 * or deleting a record runs the database operation first and then changes the in-memory list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.Model.Action;
using SolarStationMonitor.Model.Data.SqlDatas;
using System.Reflection;

namespace SolarStationMonitor.Model
{
    class StationInfoModel : IStationInfoModel
    {
        #region mux private fields
        /// <summary>
        /// Private field of <see cref="StationBasicInfo"/>.
        /// </summary>
        private StationBasicInfoData stationBasicInfo;
        /// <summary>
        /// Private field of <see cref="PVArrayInfo"/>
        /// </summary>
        private PVArrayInfoData pvArrayInfo;
        /// <summary>
        /// Private field of <see cref="BatteryInfo"/>
        /// </summary>
        private BatteryInfoData batteryInfo;
        /// <summary>
        /// Private field of <see cref="ControllerInfo"/>
        /// </summary>
        private ControllerInfoData controllerInfo;
        /// <summary>
        /// Private field of <see cref="StationPictures"/>.
        /// </summary>
        private StationPicturesData stationPictures;
        /// <summary>
        /// Private field of the maintenance records.
        /// </summary>
        private List<MaintenanceRecordData> maintenanceRecords;
        #endregion

        public string StationName
        {
            get
            {
                return stationBasicInfo.StationName;
            }
        }

        public byte ControllerID
        {
            get
            {
                return stationBasicInfo.ControllerID;
            }
        }

        public string PortName
        {
            get { return controllerInfo.SerialPortName; }
        }

        public bool AllowCommunication
        {
            get { return controllerInfo.AllowCommunication; }
        }

        /// <summary>
        /// Holds the same objects as the five fields above, so the loops over this array change
        /// those fields' state.
        /// </summary>
        private SqlData[] datas;

        public StationInfoModel()
        {
            stationBasicInfo = new StationBasicInfoData();
            pvArrayInfo = new PVArrayInfoData();
            batteryInfo = new BatteryInfoData();
            controllerInfo = new ControllerInfoData();
            stationPictures = new StationPicturesData();
            maintenanceRecords = new List<MaintenanceRecordData>();
            datas = new SqlData[] { stationBasicInfo, pvArrayInfo, batteryInfo, controllerInfo, stationPictures };
        }

        /// <summary>
        /// Sets only the name. The other values come from Read.
        /// </summary>
        public StationInfoModel(string stationName):this()
        {
            stationBasicInfo.StationName = stationName;
        }
        
        
        public IData StationBasicInfo
        {
            get
            {
                return stationBasicInfo;
            }
        }

        public IData PVArrayInfo
        {
            get
            {
                return pvArrayInfo;
            }
        }

        public IData BatteryInfo
        {
            get
            {
                return batteryInfo;
            }
        }

        public IData ControllerInfo
        {
            get
            {
                return controllerInfo;
            }
        }

        public IData StationPictures
        {
            get
            {
                return stationPictures;
            }
        }

        /// <summary>
        /// Each row returned for this station becomes one record. When no rows come back, the
        /// earlier list is kept and returned unchanged.
        /// </summary>
        public MaintenanceRecordData[] ReadMaintenanceRecords()
        {
            IOperation<List<string>> operation = OperationFactory.CreateMaintenanceRecordReadOperation(StationName);
            List<string>[] rows = operation.Operate();
            if (rows.Length != 0)
            {
                maintenanceRecords = new List<MaintenanceRecordData>();
                MaintenanceRecordData[] tempArray = new MaintenanceRecordData[rows.Length];
                for (int i = 0; i < rows.Length; i++)
                {
                    tempArray[i] = new MaintenanceRecordData(rows[i].ToArray());
                }
                // Sorting keeps the list in ascending order, so MaxRecordNumber can take the last
                // entry. For example, rows numbered 3, 1, 2 are stored as 1, 2, 3.
                Sort(tempArray, "Number");
                maintenanceRecords.AddRange(tempArray);
            }
            return maintenanceRecords.ToArray();
        }

        /// <summary>
        /// Depends on the list being in ascending order. Returns 0 when there are no records, so
        /// the first added record gets number 1.
        /// </summary>
        public int MaxRecordNumber
        {
            get
            {
                if (maintenanceRecords == null || maintenanceRecords.Count == 0)
                    return 0;
                else
                    return maintenanceRecords[maintenanceRecords.Count - 1].Number;
            }
        }

        /// <summary>
        /// recordNum must be integer text, because Convert.ToInt32 throws otherwise. If no record
        /// matches, Find returns null and Remove removes nothing.
        /// </summary>
        public void DeleteMaintenanceRecord(string recordNum)
        {
            IOperation<string> operation = OperationFactory.
                CreateMaintenanceRecordDeleteOperation(StationName, recordNum);
            operation.Operate();
            maintenanceRecords.Remove(maintenanceRecords.Find(
                delegate(MaintenanceRecordData data)
                {
                    return data.Number == Convert.ToInt32(recordNum);
                }
                ));
        }

        public int AddMaintenanceRecord(string recordDescription)
        {
            // The number comes from the in-memory list, not from the database. With records 1, 2
            // and 5, the new record gets 6.
            MaintenanceRecordData record = new MaintenanceRecordData(
                new string[] { StationName, 
                    (MaxRecordNumber + 1).ToString(), recordDescription });
            IOperation<string> operation = OperationFactory.
                CreateSqlAddDataOperation(record);
            operation.Operate();
            // Appending keeps the list in ascending order, because the new number is one above the
            // current last.
            maintenanceRecords.Add(record);
            return record.Number;
        }

        public void Read()
        {
            IOperation<string> operation;
            foreach (SqlData data in datas)
            {
                // Each object gets the station name before its read so that the operation selects
                // this station's row. Initialize then replaces the object's values with the
                // result.
                data.StationName = StationName;
                operation = OperationFactory.CreateSqlReadDataOperation(data);
                data.Initialize(operation.Operate());
            }
            // Maintenance records are refreshed here, but update, add and delete below cover only
            // the five grouped objects.
            ReadMaintenanceRecords();
        }

        public void UpdateToDataBase()
        {
            IOperation<string> operation;
            foreach (SqlData data in datas)
            {
                operation = OperationFactory.CreateSqlUpdateDataOperation(data);
                operation.Operate();
            }
        }


        public void AddToDataBase()
        {
            IOperation<string> operation;
            foreach (SqlData data in datas)
            {
                operation = OperationFactory.CreateSqlAddDataOperation(data);
                operation.Operate();
            }
        }

        public void DeleteFromDataBase()
        {
            IOperation<string> operation;
            foreach (SqlData data in datas)
            {
                operation = OperationFactory.CreateSqlDeleteDataOperation(data);
                operation.Operate();
            }
        }

        /// <summary>
        /// Reads the named property from each record by reflection, then Array.Sort(keys, items)
        /// reorders the records in place to match the sorted keys. With Number the keys are ints,
        /// so the order is numeric: 10 comes after 9.
        /// </summary>
        private void Sort(MaintenanceRecordData[] array, string key)
        {
            int len = array.Length;
            Type type = typeof(MaintenanceRecordData);
            object[] keys = new object[len];
            for (int i = 0; i < len; i++)
            {
                keys[i] = type.InvokeMember(key, BindingFlags.GetProperty, null, array[i], null);
            }
            Array.Sort(keys, array);
        }
    }

}
