/*
 * Writes plain-text log lines to daily files and tests whether a file can be opened.
 */
using System;
using System.IO;
using System.Web.Hosting;

namespace _BelvirioCore.Classes
{
    public static class WindowsLogging
    {
        /// <summary>
        /// Appends the line to dd-MM-yyyy.txt under logPath and creates the folder if needed. Every
        /// exception is swallowed, so a failed write is silent.
        /// </summary>
        public static void WriteInfo(string info, string logPath)
        {
            try
            {
                var logFolder = Path.Combine(logPath);
                if (!Directory.Exists(logFolder))
                {
                    Directory.CreateDirectory(logFolder);
                }
                var logFile = Path.Combine(logFolder, DateTime.Now.ToString("dd-MM-yyyy") + ".txt");
                using (StreamWriter w = File.AppendText(logFile))
                {
                    w.WriteLine(info);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Any failure to open counts as locked, including a missing file or denied access.
        /// </summary>
        public static bool IsFileLocked(string file)
        {
            FileStream stream = null;
            try
            {
                stream = File.Open(file, FileMode.Open);
            }
            catch
            {
                return true;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }
            return false;
        }
    }
}
