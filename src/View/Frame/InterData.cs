namespace SolarStationMonitor.View.Frame
{
    /// <summary>
    /// The owner channel of a log download: the time range that the request frames of functions
    /// 70 and 71 send (FaultData, RunnningData) and the progress that WaitForm shows.
    /// </summary>
    public class InterData
    {
        /// <summary>
        /// false gives WaitForm's English texts.
        /// </summary>
        public bool Multilanguage { get; set; }

        /// <summary>
        /// true while a reading runs; WaitForm's Cancel sets it false to stop the reading.
        /// </summary>
        public bool Servo { get; set; }

        /// <summary>
        /// The count of records to read.
        /// </summary>
        public int Accu { get; set; }

        /// <summary>
        /// The count of records read so far.
        /// </summary>
        public int Kd { get; set; }

        public event ProgressHandler ProgressTrigger;

        // The start of the reading, from seconds up to the year.
        public byte TimePicker1Second { get; set; }
        public byte TimePicker1Minute { get; set; }
        public byte TimePicker1Hour { get; set; }
        public byte TimePicker1Day { get; set; }
        public byte TimePicker1Month { get; set; }
        public byte TimePicker1Year { get; set; }

        // The end of the reading, from seconds up to the year.
        public byte TimePicker2Second { get; set; }
        public byte TimePicker2Minute { get; set; }
        public byte TimePicker2Hour { get; set; }
        public byte TimePicker2Day { get; set; }
        public byte TimePicker2Month { get; set; }
        public byte TimePicker2Year { get; set; }
    }
}
