namespace DR5000.DR5000_Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// The program's messages (English, and German in Resources.de.resx) and images.
    /// </summary>
    internal class Resources
    {
        static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new ResourceManager("DR5000.DR5000_Properties.Resources", typeof(Resources).Assembly));

        internal static string COULD_NOT_COMMUNICATE => ResourceManager.GetString("COULD_NOT_COMMUNICATE");
        internal static string COULD_NOT_OPEN_COMM => ResourceManager.GetString("COULD_NOT_OPEN_COMM");
        internal static string DR5000_EXPORTED => ResourceManager.GetString("DR5000_EXPORTED");
        internal static string DR5000_IMPORTED => ResourceManager.GetString("DR5000_IMPORTED");
        internal static string FIRMWARE_UPDATE_FAIL => ResourceManager.GetString("FIRMWARE_UPDATE_FAIL");
        internal static string RUNNING_IN_DEMO => ResourceManager.GetString("RUNNING_IN_DEMO");
        internal static string STILL_OPEN_PLEASE_CLOSE => ResourceManager.GetString("STILL_OPEN_PLEASE_CLOSE");
        internal static string SURE_TO_FACTORY_RESET => ResourceManager.GetString("SURE_TO_FACTORY_RESET");
        internal static string SURE_TO_UPDATE => ResourceManager.GetString("SURE_TO_UPDATE");

        internal static Bitmap PowerButtonHot => (Bitmap)ResourceManager.GetObject("PowerButtonHot");
        internal static Bitmap PowerButtonHover => (Bitmap)ResourceManager.GetObject("PowerButtonHover");
        internal static Bitmap export1 => (Bitmap)ResourceManager.GetObject("export1");
        internal static Bitmap import2 => (Bitmap)ResourceManager.GetObject("import2");
        internal static Bitmap redo => (Bitmap)ResourceManager.GetObject("redo");
    }
}
