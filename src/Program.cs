using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace DR5000
{
    static class Program
    {
        /// <summary>
        /// The program's settings: window positions, log window, monitor and language.
        /// </summary>
        public static RegistryKey DR5000Key = Registry.CurrentUser.CreateSubKey(@"Software\DR5088");

        /// <summary>
        /// English and German, the languages whose messages ship.
        /// </summary>
        public static bool SupportedLanguage(CultureInfo ci)
        {
            return ci.Name == "en" || ci.Name == "de";
        }

        /// <summary>
        /// DR5088.exe [port]: the unit's serial port, none for demo mode.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // The stored language, else the system's; one that is not supported falls back to
            // English.
            CultureInfo language = new CultureInfo(DR5000Key.GetValue("Language", CultureInfo.CurrentUICulture.Name) as string);
            Thread.CurrentThread.CurrentUICulture = SupportedLanguage(language.IsNeutralCulture ? language : language.Parent) ? language : new CultureInfo("en");

            if (args.Length > 0)
                CommandStation.Instance.COMPortName = args[0];

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new DR5000_Main());
        }
    }
}
