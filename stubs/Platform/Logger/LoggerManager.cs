// Stand-in for the platform's RENLAVIK.Utility logger: appends time-stamped lines to a log file
// beside the program.
using System;
using System.IO;

namespace RENLAVIK.Utility.Logger
{
    public static class LoggerManager
    {
        private static readonly object sync = new object();

        public static void Info(string message)
        {
            Write("Info", message);
        }

        public static void Info(Exception exception)
        {
            Write("Info", exception.ToString());
        }

        internal static void Write(string logName, string message)
        {
            lock (sync)
            {
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, logName + ".log"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + message + Environment.NewLine);
            }
        }
    }
}
