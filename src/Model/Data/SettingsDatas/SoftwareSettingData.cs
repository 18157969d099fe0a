/*
 * Keeps the application's software settings (language, clock-synchronization value and flag,
 * temperature unit, two monitoring periods and last user) and converts them to and from a
 * seven-string array. WriteArray and Initialize use the same positions, so an array written out
 * can be passed back to Initialize to restore the same values. Initialize notifies observers once
 * all fields are set.
 */
using System;

namespace SolarStationMonitor.Model.Data.SettingsDatas
{
    class SoftwareSettingData : Data,IWriteData<string>
    {
        string language;
        /// <summary>
        /// 与电脑同步时间的时间值
        /// </summary>
        int synchronizeTime;
        /// <summary>
        /// 温度单位(摄氏度/华氏度)
        /// </summary>
        string temperatureUnit;
        bool doSychronization;
        int globalMonitorPeriod;
        int realtimeMonitorPeriod;
        string lastUser;

        public bool DoSychronization
        {
            get { return doSychronization; }
            set { doSychronization = value; }
        }
       
        public string Language
        {
            get { return language; }
            set { language = value; }
        }
        public int SynchronizeTime
        {
            get { return synchronizeTime; }
            set { synchronizeTime = value; }
        }

        public string TemperatureUnit
        {
            get { return temperatureUnit; }
            set { temperatureUnit = value; }
        }

        public int GlobalMonitorePeriod
        {
            get { return globalMonitorPeriod; }
            set { globalMonitorPeriod = value; }
        }

        public int RealtimeMonitorPeriod
        {
            get { return realtimeMonitorPeriod; }
            set { realtimeMonitorPeriod = value; }
        }

        public string LastUser
        {
            get { return lastUser; }
            set { lastUser = value; }
        }

        public SoftwareSettingData()
            : base()
        {
        }

        public SoftwareSettingData(string[] data) 
        {
            Initialize(data);
        }

        /// <summary>
        /// The order must match Initialize: 0 language, 1 sync time, 2 temperature unit, 3 sync
        /// flag, 4 global period, 5 realtime period, 6 last user. The flag becomes "True" or
        /// "False", which Convert.ToBoolean parses back.
        /// </summary>
        public string[] WriteArray
        {
            get {
                return new string[] {
                    language,
                    synchronizeTime.ToString(),
                    temperatureUnit,
                    doSychronization.ToString(),
                    globalMonitorPeriod.ToString(),
                    realtimeMonitorPeriod.ToString(),
                    lastUser
                };
            }
        }

        /// <summary>
        /// Needs at least seven strings. Convert.ToInt32 and Convert.ToBoolean throw
        /// FormatException on text they cannot parse, and an array that is not string[] leaves d
        /// null.
        /// </summary>
        public override void Initialize<T>(T[] data)
        {
            var d = data as string[];
            language = d[0];
            synchronizeTime = Convert.ToInt32(d[1]);
            temperatureUnit = d[2];
            doSychronization = Convert.ToBoolean(d[3]);
            globalMonitorPeriod = Convert.ToInt32(d[4]);
            realtimeMonitorPeriod = Convert.ToInt32(d[5]);
            lastUser = d[6];
            NotifyObserver();
        }

        public override string[] GetDisplayArray()
        {
            return null;
        }
    }
}
