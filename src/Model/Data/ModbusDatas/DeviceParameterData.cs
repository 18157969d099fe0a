/*
 * Holds the device parameters read from the controller: temperature limits and backlight, Li
 * battery temperature limits, a two-word password and the seven-word induction block. Initialize
 * fills whichever group matches the length of the array it is given, so several partial reads can
 * fill one object in turn, each followed by NotifyObserver. WriteArray and GetDisplayArray both
 * emit the same sixteen positions in the same order, so the write operation and the display can
 * share indices.
 */
using SolarStationMonitor.Model.Data;

namespace SolarStationMonitor.Model.Data.ModbusDatas
{
    class DeviceParameterData : Data, IWriteData<ushort>
    {
        /// <summary>
        /// Temperatures are kept in degrees as floats; Initialize reads them as signed hundredths.
        /// </summary>
        float batTempUpLimit;
        float batTemplowLimit;
        float deviceTempUpLimit;
        float deviceTempRecovery;
        ushort backLightCtrl;
        float LideviceTempChargeLimit;
        float LideviceTempDischargeLimit;
        ushort passwordNumH;
        ushort passwordNumL;
        // Induction (IRD) block 0x90CD as stored: six LED current percentages x100, then the delay.
        ushort[] irdParameters = new ushort[7];

        #region Constructors

        public DeviceParameterData()
        {
        }
        public DeviceParameterData(ushort[] data)
        {
            Initialize<ushort>(data);
        }
        #endregion

        #region IWriteData<ushort> Members

        /// <summary>
        /// This order is fixed: the write operation slices 0-3 temperatures, 4 backlight, 5-6 Li
        /// limits, 7-8 password, 9-15 IRD block.
        /// </summary>
        public ushort[] WriteArray
        {
            get 
            {
                // Floats go through DataConverter.FloatToUshort; the backlight, password and IRD
                // words go out unchanged.
                ushort[] _writeArray = {
                                           DataConverter.FloatToUshort(batTempUpLimit),DataConverter.FloatToUshort(batTemplowLimit),
                                           DataConverter.FloatToUshort(deviceTempUpLimit),DataConverter.FloatToUshort(deviceTempRecovery),backLightCtrl, 
                                           DataConverter.FloatToUshort(LideviceTempChargeLimit), DataConverter.FloatToUshort(LideviceTempDischargeLimit), 
                                           passwordNumH, passwordNumL,
                                           irdParameters[0], irdParameters[1], irdParameters[2], irdParameters[3], irdParameters[4], irdParameters[5], irdParameters[6]
                                       };
                return _writeArray;
            }
        }

        #endregion

        #region IData Members

        public override string[] GetDisplayArray()
        {
            // Temperatures are shown with two decimals, for example 45 as "45.00"; the other words
            // are shown as plain integers.
            string[] _displayData = { batTempUpLimit.ToString("0.00"), batTemplowLimit.ToString("0.00"), 
                                      deviceTempUpLimit.ToString("0.00"),deviceTempRecovery.ToString("0.00"), backLightCtrl.ToString(),
                                      LideviceTempChargeLimit.ToString("0.00"), LideviceTempDischargeLimit.ToString("0.00"), 
                                      passwordNumH.ToString(), passwordNumL.ToString(),
                                      irdParameters[0].ToString(), irdParameters[1].ToString(), irdParameters[2].ToString(), irdParameters[3].ToString(),
                                      irdParameters[4].ToString(), irdParameters[5].ToString(), irdParameters[6].ToString()
                                    };
            return _displayData;
        }

        public override void Initialize<T>(T[] data)
        {
            // data must be a ushort[]; any other array makes the as-cast yield null, and the
            // Length check then throws NullReferenceException.
            ushort[] tempdata = data as ushort[];
            // The array length selects the group: 2 for the Li limits, 3 for the password (third
            // value ignored), 5 for temperatures and backlight, 7 for the IRD block, 8 for
            // temperatures, backlight and Li limits (last value ignored); any other length is read
            // as the full nine-value layout.
            if (tempdata.Length == 2)
            {
                // Casting to short first keeps negatives: raw 65526 becomes -10 and then -0.1
                // degrees, while 4500 becomes 45.0.
                LideviceTempChargeLimit = (short)tempdata[0] / 100.0f;
                LideviceTempDischargeLimit = (short)tempdata[1] / 100.0f;
            }
            else if (tempdata.Length == 3)
            {
                passwordNumH = tempdata[0];
                passwordNumL = tempdata[1];
            }
            else if (tempdata.Length == 5)
            {
                batTempUpLimit = (short)tempdata[0] / 100.0f;
                batTemplowLimit = (short)tempdata[1] / 100.0f;
                deviceTempUpLimit = (short)tempdata[2] / 100.0f;
                deviceTempRecovery = (short)tempdata[3] / 100.0f;
                backLightCtrl = tempdata[4];
            }
            else if (tempdata.Length == 7)
            {
                // The field takes the caller's array itself, so later changes to that array show
                // up here.
                irdParameters = tempdata;
            }
            else if (tempdata.Length == 8)
            {
                batTempUpLimit = (short)tempdata[0] / 100.0f;
                batTemplowLimit = (short)tempdata[1] / 100.0f;
                deviceTempUpLimit = (short)tempdata[2] / 100.0f;
                deviceTempRecovery = (short)tempdata[3] / 100.0f;
                backLightCtrl = tempdata[4];
                LideviceTempChargeLimit = (short)tempdata[5] / 100.0f;
                LideviceTempDischargeLimit = (short)tempdata[6] / 100.0f;
            }
            else
            {
                // This branch needs at least nine values; lengths 0, 1, 4 and 6 land here and
                // throw IndexOutOfRangeException at the first missing index, after the earlier
                // fields are set and before NotifyObserver runs.
                batTempUpLimit = (short)tempdata[0] / 100.0f;
                batTemplowLimit = (short)tempdata[1] / 100.0f;
                deviceTempUpLimit = (short)tempdata[2] / 100.0f;
                deviceTempRecovery = (short)tempdata[3] / 100.0f;
                backLightCtrl = tempdata[4];
                LideviceTempChargeLimit = (short)tempdata[5] / 100.0f;
                LideviceTempDischargeLimit = (short)tempdata[6] / 100.0f;
                passwordNumH = tempdata[7];
                passwordNumL = tempdata[8];
            }
            
            // Observers are told once per call, after the group has been stored.
            NotifyObserver();
        }

        #endregion
    }
}
