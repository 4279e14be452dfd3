using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DR5000
{
    static class Utils
    {
        /// <summary>
        /// Puts the form where SavePosition last stored it under name, if it did.
        /// </summary>
        public static void RestorePosition(string name, Form form)
        {
            string position = Program.DR5000Key.GetValue(name) as string;
            if (position != null)
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Location = (Point)new PointConverter().ConvertFromInvariantString(position);
            }
        }

        public static void SavePosition(string name, Form form)
        {
            Program.DR5000Key.SetValue(name, new PointConverter().ConvertToInvariantString(form.Location));
        }

        /// <summary>
        /// Opens a document that lies beside the program with the desktop's viewer.
        /// </summary>
        public static void ShowPDF(string file)
        {
            Open(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), file));
        }

        /// <summary>
        /// Hands a web address or a document to the desktop's browser or viewer.
        /// </summary>
        public static void Open(string target)
        {
            // Mono's Process.Start does not hand anything to the desktop by itself: xdg-open does.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "\"" + target + "\"");
            else
                Process.Start(target);
        }
    }

    static class User32
    {
        public const uint SWP_NOSIZE = 0x0001;
        public const uint SWP_NOMOVE = 0x0002;
        public const uint SWP_NOACTIVATE = 0x0010;

        [DllImport("user32.dll")]
        public static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);
    }
}
