namespace Aurora_Manager_TL.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("Aurora_Manager_TL.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Exit
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Exit"); }
        }

        internal static System.Drawing.Bitmap About
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("About"); }
        }

        internal static System.Drawing.Bitmap renvilin_name_only
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("renvilin_name_only"); }
        }

        internal static System.Drawing.Bitmap block
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("block"); }
        }
    }
}
