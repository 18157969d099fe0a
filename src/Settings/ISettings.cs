
/*
 * Exposes a Default instance of any ApplicationSettingsBase-derived settings type.
 */
namespace SolarStationMonitor.Settings
{
    public interface ISettings<TSettings> where TSettings : System.Configuration.ApplicationSettingsBase
    {
        TSettings Default { get; }
    }
}
