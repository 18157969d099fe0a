using System.Collections.Generic;

namespace SolarStationMonitor.Model.GlobalManager
{
    /// <summary>
    /// Process-wide list of the stations' data models, one per station, looked up by station name.
    /// </summary>
    class StationDataManager
    {
        private static StationDataManager defaultInstance = new StationDataManager();
        public static StationDataManager Default
        {
            get
            {
                return defaultInstance;
            }
        }

        List<IStationDataModel> stationList = new List<IStationDataModel>();

        /// <summary>
        /// Returns null when no station has that name.
        /// </summary>
        public IStationDataModel this[string stationName]
        {
            get
            {
                return stationList.Find(delegate(IStationDataModel s) { return s.StationName == stationName; });
            }
        }

        public IStationDataModel[] Stations { get { return stationList.ToArray(); } }

        public void Add(IStationDataModel station)
        {
            stationList.Add(station);
        }

        public void Remove(IStationDataModel station)
        {
            stationList.Remove(station);
        }

        /// <summary>
        /// Replaces the model of the station with the same name.
        /// </summary>
        public void Update(IStationDataModel station)
        {
            int index = stationList.FindIndex(delegate(IStationDataModel s) { return s.StationName == station.StationName; });
            stationList[index] = station;
        }

        /// <summary>
        /// Rebuilds one model per known station, so each takes its port from SerialPortManager as it
        /// is now.
        /// </summary>
        public void Initialize()
        {
            stationList.Clear();
            foreach (IStationInfoModel info in StationInfoManager.Default.Stations)
                stationList.Add(ModelFactory.CreateStationDataModel(info));
        }
    }
}
