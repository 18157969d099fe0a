/*
 * Holds the device clock as a DateTime and converts it both ways. Initialize unpacks three
 * register words into six bytes, builds the DateTime and notifies observers. WriteArray packs it
 * back through DataConverter.DateTimeToUshorts, and GetDisplayArray gives the long date and long
 * time strings.
 */
using System;
using System.Net;
using System.Collections.Generic;

namespace SolarStationMonitor.Model.Data.ModbusDatas
{
    class DeviceDateTimeData : Data, IWriteData<ushort>
    {
        public DateTime DateTime { get; set; }

        public DeviceDateTimeData()
        { 
            
        }

        public DeviceDateTimeData(ushort[] data)
        { 
            this.Initialize<ushort>(data);
        }

        public ushort[] WriteArray
        {
            get
            {
                return DataConverter.DateTimeToUshorts(this.DateTime);
            }

        }

        public override void Initialize<T>(T[] data)
        {
            ushort[] d = data as ushort[];
            List<byte> ds = new List<byte>();
            foreach (ushort u in d)
            {
                // Swapping to network order before BitConverter splits each word puts the word's
                // high byte first on any host, so 0x1E05 adds 0x1E and then 0x05.
                ds.AddRange(BitConverter.GetBytes((ushort)IPAddress.HostToNetworkOrder((short)u)));
            }
            // Byte order on the wire is minute, second, day, hour, year offset from 2000, month; a
            // zero or out-of-range byte makes the DateTime constructor throw.
            this.DateTime = new DateTime(ds[4]+2000, ds[5], ds[2], ds[3], ds[0], ds[1]);
            NotifyObserver();
        }

        public override string[] GetDisplayArray()
        {
            return new string[] { DateTime.ToLongDateString(), DateTime.ToLongTimeString() };
        }

    }
}
