namespace SolarStationMonitor.Model.Data
{
    /// <summary>
    /// Values of ManagerData.Manager: which manager sent the notice.
    /// </summary>
    static class ManagerType
    {
        public const int SerialPortManager = 0, StationManager = 1;
    }
}
