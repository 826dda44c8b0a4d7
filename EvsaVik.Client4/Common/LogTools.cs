using System;
using System.IO;

namespace EvsaVik.Client4.Common
{
    /// <summary>
    /// Appends lines to a daily log file under %ProgramData%\EvsaVik\log. Logging never throws:
    /// a line that cannot be written is dropped.
    /// </summary>
    public class LogTools
    {
        private static readonly object SyncRoot = new object();

        public static void WriteLoger(string message)
        {
            Write(message);
        }

        public static void WriteLoger(string message, Exception ex)
        {
            Write(message + Environment.NewLine + ex);
        }

        private static void Write(string text)
        {
            try
            {
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "EvsaVik", "log");
                Directory.CreateDirectory(folder);
                string file = Path.Combine(folder, DateTime.Now.ToString("yyyyMMdd") + ".log");
                lock (SyncRoot)
                {
                    File.AppendAllText(file, DateTime.Now.ToString("HH:mm:ss.fff ") + text + Environment.NewLine);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
