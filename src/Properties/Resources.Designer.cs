namespace IntellectGrabber.Properties
{
    /// <summary>
    /// A strongly-typed resource class for Resources.resx, in the form the designer generates.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("IntellectGrabber.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap About24
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("About24"))); }
        }

        internal static System.Drawing.Bitmap AddApplication
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("AddApplication"))); }
        }

        internal static System.Drawing.Bitmap AddCategory
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("AddCategory"))); }
        }

        internal static System.Drawing.Bitmap AddCredentials
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("AddCredentials"))); }
        }

        internal static System.Drawing.Bitmap CheckForUpdate24
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("CheckForUpdate24"))); }
        }

        internal static System.Drawing.Bitmap Close16
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Close16"))); }
        }

        internal static System.Drawing.Bitmap DeleteCredentials
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("DeleteCredentials"))); }
        }

        internal static System.Drawing.Bitmap EditApplication
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("EditApplication"))); }
        }

        internal static System.Drawing.Bitmap EditCredentials
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("EditCredentials"))); }
        }

        internal static System.Drawing.Bitmap HelpContents24
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("HelpContents24"))); }
        }

        internal static System.Drawing.Bitmap IntellectGrabberScreen
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("IntellectGrabberScreen"))); }
        }

        internal static System.Drawing.Bitmap Menubar_bg
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Menubar_bg"))); }
        }

        internal static System.Drawing.Bitmap RemoveApplication
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("RemoveApplication"))); }
        }

        internal static System.Drawing.Bitmap RemoveCategory
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("RemoveCategory"))); }
        }

        internal static System.Drawing.Bitmap Search24
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Search24"))); }
        }

        internal static System.Drawing.Bitmap Toolbar_bg
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Toolbar_bg"))); }
        }

        internal static System.Drawing.Bitmap changePassword32
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("changePassword32"))); }
        }

        internal static System.Drawing.Bitmap copy
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("copy"))); }
        }

        internal static System.Drawing.Bitmap encryption24
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("encryption24"))); }
        }

        internal static System.Drawing.Bitmap exit32
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("exit32"))); }
        }

        internal static System.Drawing.Bitmap logout24
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("logout24"))); }
        }

        internal static System.Drawing.Bitmap ok16
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ok16"))); }
        }

        internal static System.Drawing.Bitmap preferences24
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("preferences24"))); }
        }

        internal static System.Drawing.Bitmap rename_edit
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("rename_edit"))); }
        }

        internal static System.Drawing.Bitmap user128
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("user128"))); }
        }

        internal static System.Drawing.Bitmap user32
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("user32"))); }
        }
    }
}
