/*
 * Static registry of IMultiLanguage components that other code adds and removes. GetObservers
 * hands out a copied array, so callers can iterate it while the list changes.
 */
using System.Collections.Generic;

namespace SolarStationMonitor.MultiLanguage
{
    static class MultilanguageObserver
    {
        static List<IMultiLanguage> ComponentList = new List<IMultiLanguage>();

        public static void AddObserver(IMultiLanguage component)
        {
            ComponentList.Add(component);
        }

        public static void RemoveObserver(IMultiLanguage component)
        {
            ComponentList.Remove(component);
        }

        public static IMultiLanguage[] GetObservers()
        {
            return ComponentList.ToArray();
        }
    }
}
