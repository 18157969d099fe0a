/*
 * Loads the program's pictures by name from the Resources table through one lazily created
 * ResourceManager. Each property is a single lookup that uses the Culture set here.
 */
namespace SolarStationMonitor.Properties {
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// 程序的图片资源（Resources.resx）。The mode pictures are also looked up by the names that
    /// MultiLanguageBunble gives for Mode1Picture..Mode5Picture.
    /// </summary>
    internal class Resources {

        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager {
            get {
                if (resourceMan == null) {
                    resourceMan = new ResourceManager("SolarStationMonitor.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// While Culture is null, lookups use the thread's current UI culture.
        /// </summary>
        internal static CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static Bitmap logRecord_Image {
            // A name missing from the table gives null. A stored object that is not a Bitmap
            // throws InvalidCastException.
            get { return (Bitmap)ResourceManager.GetObject("logRecord_Image", resourceCulture); }
        }

        /// <summary>
        /// The language is part of the picture's name, so Culture does not choose between the
        /// English and Chinese mode pictures; the name a caller uses does.
        /// </summary>
        internal static Bitmap mode1_EN_US {
            get { return (Bitmap)ResourceManager.GetObject("mode1_EN_US", resourceCulture); }
        }

        internal static Bitmap mode2_EN_US {
            get { return (Bitmap)ResourceManager.GetObject("mode2_EN_US", resourceCulture); }
        }

        internal static Bitmap mode3_ZH_CN {
            get { return (Bitmap)ResourceManager.GetObject("mode3_ZH_CN", resourceCulture); }
        }

        internal static Bitmap mode21_EN_US {
            get { return (Bitmap)ResourceManager.GetObject("mode21_EN_US", resourceCulture); }
        }
    }
}
