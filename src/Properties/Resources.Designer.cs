namespace SelvoNor.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// The program's images, read from Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("SelvoNor.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap CopyHS { get { return (Bitmap)ResourceManager.GetObject("CopyHS"); } }
        internal static Bitmap DeleteFolderHS { get { return (Bitmap)ResourceManager.GetObject("DeleteFolderHS"); } }
        internal static Bitmap GoToNextHS { get { return (Bitmap)ResourceManager.GetObject("GoToNextHS"); } }
        internal static Bitmap NavForward { get { return (Bitmap)ResourceManager.GetObject("NavForward"); } }
        internal static Bitmap PrintEntireDocument { get { return (Bitmap)ResourceManager.GetObject("PrintEntireDocument"); } }
        internal static Bitmap PrintHS { get { return (Bitmap)ResourceManager.GetObject("PrintHS"); } }
        internal static Bitmap Stop { get { return (Bitmap)ResourceManager.GetObject("Stop"); } }
        internal static Bitmap Table_32 { get { return (Bitmap)ResourceManager.GetObject("Table_32"); } }
        internal static Bitmap saveHS { get { return (Bitmap)ResourceManager.GetObject("saveHS"); } }
    }
}
