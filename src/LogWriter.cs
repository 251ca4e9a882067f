using System;
using System.IO;

namespace AC_PRO_MP
{
    /// <summary>
    /// Appends time-stamped lines to AC-PRO-MP.log in the user's local application-data folder.
    /// </summary>
    public class LogWriter
    {
        private string logFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "AC-PRO-MP.log");

        public void log(string text)
        {
            lock (this)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(logFile));
                File.AppendAllText(logFile, String.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1}{2}", DateTime.Now, text, Environment.NewLine));
            }
        }
    }
}
