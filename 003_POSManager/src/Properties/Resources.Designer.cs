namespace POSManager.Properties
{
    /// <summary>
    /// The images of the menus, buttons and pictures, from Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("POSManager.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Button
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Button", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap CashDrawer16
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("CashDrawer16", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Close2
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Close2", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap LineDisplay16
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LineDisplay16", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap MSR16
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("MSR16", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Open2
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Open2", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap POSPrinter16
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("POSPrinter16", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Scanner
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Scanner", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap delete_16x16
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("delete_16x16", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap exit
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("exit", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap save
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("save", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap search_16
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("search_16", resourceCulture))); }
        }
    }
}
