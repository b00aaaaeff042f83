/*
 * Resets an application's INI settings: with no arguments it moves the file aside to a timestamped
 * backup, the single argument /pos only sets a window-position reset flag, and any other arguments
 * do nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;

namespace JwClean
{
    class Program
    {
        [DllImport("KERNEL32.DLL")]
        private static extern int WritePrivateProfileString(string lpApplicationName, string lpKeyName, string lpstring, string lpFileName);

        static void Main(string[] args)
        {

            string fileName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)
                                + @"\MicroArts\JWtoPDF Professional Edition\JWtoPDF.ini";

            if (args.Length == 0)
            {
                // If the settings file is missing, or a backup with the same second's timestamp
                // already exists, File.Move throws.
                string backup = fileName + "." + DateTime.Now.ToString("yyyyMMddHHmmss");
                File.Move(fileName, backup);
            }
            else if (args.Length == 1 && args[0] == "/pos")
            {
                WritePrivateProfileString("Environment", "WindowPosReset", "1", fileName);
            }
        }
    }
}
