namespace IntellectGrabber
{
    /// <summary>
    /// The result of MainScreen's update check.
    /// </summary>
    public struct VersionCheck
    {
        public string ErrorMessage;
        public string CurrentVersion;
        public string NewVersion;
        public bool IsLatestVersionAvailable;
        public string URL;
    }
}
