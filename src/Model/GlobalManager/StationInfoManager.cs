using System.Collections.Generic;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.Model.Data.SqlDatas;
using SolarStationMonitor.Model.Action;

namespace SolarStationMonitor.Model.GlobalManager
{
    /// <summary>
    /// Process-wide list of stations, mirrored in the station tables. Observers are told of each add
    /// and remove.
    /// </summary>
    class StationInfoManager
    {
        private static StationInfoManager defaultInstance = new StationInfoManager();
        public static StationInfoManager Default
        {
            get
            {
                return defaultInstance;
            }
        }

        List<IStationInfoModel> stationList = new List<IStationInfoModel>();

        ManagerData data = new ManagerData(ManagerType.StationManager);
        public Data.IData Data { get { return this.data; } }

        /// <summary>
        /// Case-sensitive match on station name. Returns null when no station has that name.
        /// </summary>
        public IStationInfoModel this[string stationName]
        {
            get
            {
                return stationList.Find(delegate(IStationInfoModel s) { return s.StationName == stationName; });
            }
        }

        public IStationInfoModel[] Stations { get { return stationList.ToArray(); } }

        /// <summary>
        /// Writes the station's records to the database, then notifies observers.
        /// </summary>
        public void Add(IStationInfoModel station)
        {
            stationList.Add(station);
            station.AddToDataBase();
            data.IsAddData = true;
            data.StationName = station.StationName;
            data.PortName = station.PortName;
            data.NotifyObserver();
        }

        public void Remove(IStationInfoModel station)
        {
            stationList.Remove(station);
            station.DeleteFromDataBase();
            data.IsAddData = false;
            data.StationName = station.StationName;
            data.PortName = station.PortName;
            data.NotifyObserver();
        }

        /// <summary>
        /// Writes the listed station's changed records back; name and port are unchanged, so
        /// observers are not told.
        /// </summary>
        public void Update(IStationInfoModel station)
        {
            station.UpdateToDataBase();
        }

        /// <summary>
        /// Rebuilds the list from the database: every station named in StationBasicInfo, with its
        /// records and maintenance log.
        /// </summary>
        public void Initialize()
        {
            stationList.Clear();
            IOperation<List<string>> operation =
                OperationFactory.CreateSqlReadTableOperation(new StationBasicInfoData().TableName);
            foreach (List<string> row in operation.Operate())
            {
                IStationInfoModel station = ModelFactory.CreateStationInfoModel(row[0]);
                station.Read();
                stationList.Add(station);
            }
        }
    }
}
