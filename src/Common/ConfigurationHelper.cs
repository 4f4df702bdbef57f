using System;
using System.Configuration;

namespace IntellectGrabber.Common
{
    /// <summary>
    /// Reads the application settings from the program's config file on every call, so a setting
    /// saved by Preferences is seen at once (Mono's ConfigurationManager.AppSettings keeps the
    /// values it read first).
    /// </summary>
    public static class ConfigurationHelper
    {
        private static Configuration OpenConfiguration()
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap();
            map.ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            return ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
        }

        internal static string Setting(string key)
        {
            return OpenConfiguration().AppSettings.Settings[key].Value;
        }

        public static string GetApplicationName
        {
            get { return Setting("ApplicationName"); }
        }

        public static string GetMenuXML
        {
            get { return Setting("MenuXML"); }
        }

        public static string GetVersionCheckURL
        {
            get { return Setting("VersionCheckURL"); }
        }

        public static string GetAboutIntellectGrabberPDF
        {
            get { return Setting("AboutIntellectGrabberPDF"); }
        }

        public static int ClipboardClearTimeInSeconds
        {
            get { return int.Parse(Setting("ClipboardClearTimeInSeconds")); }
        }

        public static int LockTimeInMinutes
        {
            get { return int.Parse(Setting("LockTimeInMinutes")); }
        }

        /// <summary>
        /// Writes the settings to the running program's config file.
        /// </summary>
        public static void SaveSettings(int lockTimeInMinutes, int clipboardClearTimeInSeconds, bool loginNameAsText)
        {
            Configuration config = OpenConfiguration();
            config.AppSettings.Settings["LockTimeInMinutes"].Value = lockTimeInMinutes.ToString();
            config.AppSettings.Settings["ClipboardClearTimeInSeconds"].Value = clipboardClearTimeInSeconds.ToString();
            config.AppSettings.Settings["LoginNameAsText"].Value = loginNameAsText.ToString();
            config.Save(ConfigurationSaveMode.Modified);
        }
    }
}
