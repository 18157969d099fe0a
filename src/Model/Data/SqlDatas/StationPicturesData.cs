
/*
 * Carries one station's picture paths as a SqlData record for the StationPictures table.
 * WriteArray and Initialize use the same five-column order, with the station name first, so an
 * array from WriteArray goes back through Initialize unchanged. GetDisplayArray returns that same
 * array.
 */
namespace SolarStationMonitor.Model.Data.SqlDatas
{
    class StationPicturesData:SqlData
    {
        public string StationPicturePath { get; set; }

        public string PVArrayPicturePath { get; set; }

        public string BatteryPicturePath { get; set; }

        public string ControllerPicturePath { get; set; }

        public StationPicturesData()
        { 

        }

        public StationPicturesData(string[] data)
        {
            this.Initialize<string>(data);
        }

        public override string[] WriteArray
        {
            get
            {
                return new string[] { StationName, StationPicturePath, PVArrayPicturePath, BatteryPicturePath, ControllerPicturePath };
            }
        }

        public override string TableName
        {
            get
            {
                return "StationPictures";
            }
        }

        /// <summary>
        /// Needs at least five strings, and any extra entries are ignored; observers are notified
        /// only after all five fields are set.
        /// </summary>
        public override void Initialize<T>(T[] data)
        {
            string[] d = data as string[];
            StationName = d[0];
            StationPicturePath = d[1];
            PVArrayPicturePath = d[2];
            BatteryPicturePath = d[3];
            ControllerPicturePath = d[4];
            NotifyObserver();
        }

        public override string[] GetDisplayArray()
        {
            return WriteArray;
        }


    }
}
