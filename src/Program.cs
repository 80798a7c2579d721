/*
 * Starts the Windows Forms editor, first registering the .ioddprj extension for the current user
 * when Explorer has no record of it. Main then opens Form1, empty or with the file named by the
 * first argument, passing true for .ioddprj and false for .xml. SetAssociation writes the class
 * keys, clears the stored user choice, then notifies the shell.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace IODD_Generator
{
    static class Program
    {
        [DllImport("shell32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern void SHChangeNotify(uint wEventId, uint uFlags, IntPtr dwItem1, IntPtr dwItem2);

        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Only the Explorer FileExts key is tested, so registration repeats on each start
            // until that key exists.
            if(IsAssociatedWithIODDPRJ() == false)
            {
                SetAssociation(".ioddprj", "IODD Generator Files", Application.ExecutablePath, "IODDPRJ File");
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);


            // Only args[0] is used; if it names no existing file, no form runs and Main returns.
            if(args != null && args.Length > 0)
            {
                string file = args[0];
                if (System.IO.File.Exists(file))
                {
                    // The comparison is case-sensitive, so "Plan.IODDPRJ" falls through to the
                    // error message and an empty Form1.
                    if (System.IO.Path.GetExtension(file) == ".ioddprj")
                    {
                        Application.Run(new IODD_Generator.Form1(file, true));
                    }
                    else if(System.IO.Path.GetExtension(file) == ".xml")
                    {
                        Application.Run(new IODD_Generator.Form1(file, false));
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Only .xml and .ioddprj project files can be opened with this editor!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Application.Run(new IODD_Generator.Form1());
                    }
                    
                }
            }
            else
            {
                Application.Run(new IODD_Generator.Form1());
            }

            
        }

        /// <summary>
        /// Checks the file association. The association is set at the first program start.
        /// </summary>
        /// <returns>true if the program is already asssociated with the file type, fals if no association exists</returns>
        public static bool IsAssociatedWithIODDPRJ()
        {
            // Any existing key counts as associated; only a missing key gives false.
            var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer\FileExts\.ioddprj", false);
            if (key == null)
                return false;
            return true;

        }


        public static void SetAssociation(string Extension, string KeyName, string OpenWith, string FileDescription)
        {
            Microsoft.Win32.RegistryKey Shell;
            Microsoft.Win32.RegistryKey CurrentUser;

            // CreateSubKey opens an existing key, so repeated calls overwrite the same values
            // instead of failing.
            Microsoft.Win32.RegistryKey extensionKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\Classes\\" + Extension);

            extensionKey.SetValue("", KeyName);

            Microsoft.Win32.RegistryKey _keyName = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\Classes\\" + KeyName);

            _keyName.SetValue("", FileDescription);

            

            string dir = System.IO.Path.GetDirectoryName(OpenWith);

            // The icon is expected beside the executable, e.g. C:\Tools\gen.exe gives
            // C:\Tools\ioddprj_icon.ico.
            _keyName.CreateSubKey("DefaultIcon").SetValue("", dir + @"\ioddprj_icon.ico");

            Shell = _keyName.CreateSubKey("Shell");

            // Quoting both the executable and %1 keeps a path with spaces together as a single
            // args[0].
            Shell.CreateSubKey("edit").CreateSubKey("command").SetValue("", "\"" + OpenWith + "\" \"%1\"");

            Shell.CreateSubKey("open").CreateSubKey("command").SetValue("", "\"" + OpenWith + "\" \"%1\"");


            extensionKey.Close();

            _keyName.Close();

            Shell.Close();


            


            // UserChoice is deleted so an earlier per-user choice does not override the class just
            // written; false means no error if it is absent.
            CurrentUser = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer\FileExts\.ioddprj", true);

            if (CurrentUser != null)
            {
                // Delete the Choice
                CurrentUser.DeleteSubKey("UserChoice", false);

                CurrentUser.Close();
            }



            // Refresh all windows
            SHChangeNotify(0x8000000, 0x0000, IntPtr.Zero, IntPtr.Zero);

        }

    }

    /// <summary>
    /// Holds no state; its only constructor is empty.
    /// </summary>
    internal class ReaderException
    {
        public ReaderException()
        {

        }
    }
}
