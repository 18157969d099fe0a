using System.Globalization;
using System.Resources;

namespace SolarStationMonitor.MultiLanguage
{
    /// <summary>
    /// 多语言字符串表：MultiLanguageBunble.resx（英文，中性）与 MultiLanguageBunble.zh-CN.resx（中文）。
    /// GetString is called from worker threads too; ResourceManager lookups are thread-safe.
    /// </summary>
    static class MultiLanguageBunble
    {
        private static readonly ResourceManager resourceManager =
            new ResourceManager("SolarStationMonitor.MultiLanguage.MultiLanguageBunble", typeof(MultiLanguageBunble).Assembly);

        // "Chinese" is the stored default language (SoftwareSettings).
        private static volatile CultureInfo language = new CultureInfo("zh-CN");

        /// <summary>
        /// 当前语言："zh-CN" 中文，"en-US" 英文
        /// </summary>
        public static CultureInfo Language
        {
            get { return language; }
            set { language = value; }
        }

        /// <summary>
        /// 取当前语言下 key 对应的文本；没有该 key 时返回 null
        /// </summary>
        public static string GetString(string key)
        {
            return resourceManager.GetString(key, language);
        }
    }
}
