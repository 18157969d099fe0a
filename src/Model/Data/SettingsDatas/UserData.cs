/*
 * Holds the current user name and password as a two-element string record: Initialize reads it
 * from an array and notifies observers, and WriteArray returns it in the same order, so the two
 * round-trip.
 */
namespace SolarStationMonitor.Model.Data.SettingsDatas
{
    class UserData : Data, IWriteData<string>
    {
        public string CurrentUser;
        public string Password;

        /// <summary>
        /// Only the exact, case-sensitive name "Administrator" counts; the controller sets that
        /// name on a successful login and "Guest" on log-off.
        /// </summary>
        public bool IsAdministrator
        {
            get { return CurrentUser == "Administrator"; }
        }

        public UserData() { }

        public UserData(string[] data)
        {
            Initialize(data);
        }


        #region IWriteData 成员

        public string[] WriteArray
        {
            get { return new string[] { CurrentUser, Password }; }
        }

        #endregion

        #region IData 成员

        /// <summary>
        /// Needs a string array of at least two elements, user then password; a null array or one
        /// of another type leaves value null and throws on the first index.
        /// </summary>
        public override void Initialize<T>(T[] data)
        {
            string[] value = data as string[];
            this.CurrentUser = value[0];
            this.Password = value[1];
            NotifyObserver();
        }

        public override string[] GetDisplayArray()
        {
            return null;
        }

        #endregion
    }
}
