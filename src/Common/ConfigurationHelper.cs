using System;
using System.Configuration;

namespace IntellectGrabber.Common
{
    /// <summary>
    /// Reads the application settings from app.config on every call, so a setting saved by
    /// Preferences is seen at once.
    /// </summary>
    public static class ConfigurationHelper
    {
        public static string GetApplicationName
        {
            get { return ConfigurationManager.AppSettings["ApplicationName"]; }
        }

        public static string GetMenuXML
        {
            get { return ConfigurationManager.AppSettings["MenuXML"]; }
        }

        public static string GetVersionCheckURL
        {
            get { return ConfigurationManager.AppSettings["VersionCheckURL"]; }
        }

        public static string GetAboutIntellectGrabberPDF
        {
            get { return ConfigurationManager.AppSettings["AboutIntellectGrabberPDF"]; }
        }

        public static int ClipboardClearTimeInSeconds
        {
            get { return int.Parse(ConfigurationManager.AppSettings["ClipboardClearTimeInSeconds"]); }
        }

        public static int LockTimeInMinutes
        {
            get { return int.Parse(ConfigurationManager.AppSettings["LockTimeInMinutes"]); }
        }

        /// <summary>
        /// Writes the settings to the running program's config file and reloads them.
        /// </summary>
        public static void SaveSettings(int lockTimeInMinutes, int clipboardClearTimeInSeconds, bool loginNameAsText)
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap();
            map.ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            config.AppSettings.Settings["LockTimeInMinutes"].Value = lockTimeInMinutes.ToString();
            config.AppSettings.Settings["ClipboardClearTimeInSeconds"].Value = clipboardClearTimeInSeconds.ToString();
            config.AppSettings.Settings["LoginNameAsText"].Value = loginNameAsText.ToString();
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }
    }
}
