/*
 * Carries no register values: Initialize ignores the array it is given and only notifies
 * observers, WriteArray builds an empty array and GetDisplayArray returns an empty string array.
 */
using System.Collections.Generic;
using System.Linq;

namespace SolarStationMonitor.Model.Data.ModbusDatas
{
    class DataQueryConfigData : Data, IWriteData<ushort>
    {
        #region Constructors
        public DataQueryConfigData()
        {
        }
        public DataQueryConfigData(ushort[] data)
        {
            // Constructing with data therefore only triggers NotifyObserver; the values passed in
            // are not kept.
            Initialize<ushort>(data);
        }
        #endregion

        #region IWriteData<ushort> Members

        public ushort[] WriteArray
        {
            get 
            {
                List<ushort> writeArray = new List<ushort>();
                return writeArray.ToArray();
            }
        }

        #endregion

        #region IData Members

        public override void Initialize<T>(T[] data)
        {
            NotifyObserver();
        }

        public override string[] GetDisplayArray()
        {
            return new string[0];
        }
        #endregion
    }
}
