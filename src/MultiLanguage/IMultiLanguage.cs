/*
 * Contract for objects that refresh on a language change; ChangeLanguage takes no argument.
 */
namespace SolarStationMonitor.MultiLanguage
{
    public interface IMultiLanguage
    {
        void ChangeLanguage();
    }
}
