// Stand-in for the platform's TAP.Utility logger: appends time-stamped lines to the named log file
// beside the program.
namespace TAP.Utility.Logger
{
    public static class LoggerManager
    {
        public static void Info(string message, string logName)
        {
            RENLAVIK.Utility.Logger.LoggerManager.Write(logName, message);
        }
    }
}
