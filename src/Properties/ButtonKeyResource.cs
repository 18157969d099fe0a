/*
 * Gives access to the ButtonKeyResource table through one ResourceManager that is created on first
 * use, and keeps a Culture value.
 */
namespace SolarStationMonitor.Properties {
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// 菜单项 Tag 到按键值的对应表（ButtonKeyResource.resx）。按键值 8 到 10 为视图菜单的三个可勾选项。
    /// </summary>
    internal class ButtonKeyResource {

        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager {
            get {
                if (resourceMan == null) {
                    // The base name must match the name of the embedded resource, or later lookups
                    // throw MissingManifestResourceException.
                    resourceMan = new ResourceManager("SolarStationMonitor.Properties.ButtonKeyResource", typeof(ButtonKeyResource).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
    }
}
