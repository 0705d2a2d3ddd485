/*
 * Starts the app by setting the resource culture and visual styles, then opening a BazaWork over
 * the startup folder. It runs the Finance form on that object only if it reports a connection.
 * Exceptions that reach Main are shown in a message box captioned with StringsUA.S_ErrorFound.
 */
using System;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Xml.XPath;

namespace Finances
{
    static class Program
    {
        /// <summary>
        /// Binds the kernel32 volume query with Unicode strings and keeps the last Win32 error for
        /// Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("KERNEL32", EntryPoint="GetVolumeInformation", CharSet=CharSet.Unicode, SetLastError=true, CallingConvention=CallingConvention.StdCall)]
        public static extern bool GetVolumeInformation(string lpRootPathName, ref String lpVolumeNameBuffer, int nVolumeNameSize, ref ulong lpVolumeSerialNumber, ref ulong lpMaximumComponentLength, ref ulong lpFileSystemFlags, string lpFileSystemNameBuffer, int nFileSystemNameSize);


        [STAThread]
        public static void Main()
        {
            // Set first so every later StringsUA lookup, including the error caption, follows the
            // user's current culture.
            StringsUA.Culture = System.Globalization.CultureInfo.CurrentCulture;
            Application.EnableVisualStyles();
            // Must run before any window is created, or Windows Forms throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            BazaWork baza = null;
            string DefaultParh = Application.StartupPath;
            // Keeps the text up to and including the first backslash of the startup path, e.g.
            // "C:\Apps\Fin" gives "C:\". A path with no backslash gives an empty string.
            DefaultParh = DefaultParh.Substring(0, DefaultParh.IndexOf("\\") + 1);
            try
            {
                baza = new BazaWork(Application.StartupPath, "1");
                // Without a connection no form is built, and the return leaves Main at once.
                if (!baza.IsConected)
                {
                    Application.Exit();
                    return;
                }
                Finance fr = new Finance(baza);
                if (fr != null)
                {
                    // Runs the message loop on this thread and blocks until the Finance form
                    // closes.
                    Application.Run(fr);
                }
            }
            catch (Exception exc) { MessageBox.Show(exc.Message, StringsUA.S_ErrorFound); }
            
        }
    }
    /// <summary>
    /// Nothing is declared first, so it is the default value 0 of any Status field.
    /// </summary>
    public enum Status
    {
        Nothing,
        Inserted,
        Updated,
        Deleted
    }
    enum ZapisType
    {
        Prihod,
        Rozhod,
        Debet,
        Credit,
    }
}
