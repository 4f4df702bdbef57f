using System;

namespace IntellectGrabber.Helper
{
    public static class Common
    {
        /// <summary>
        /// True when the logged-in user's type is Admin.
        /// </summary>
        public static bool IsUserAdmin
        {
            get { return String.Compare(MainScreen.LoggedInUserType, "Admin", true) == 0; }
        }

        /// <summary>
        /// The LoginNameAsText setting: true shows the login name as text on the login screen.
        /// </summary>
        public static bool IsLoginNameAsText()
        {
            return bool.Parse(IntellectGrabber.Common.ConfigurationHelper.Setting("LoginNameAsText"));
        }
    }
}
