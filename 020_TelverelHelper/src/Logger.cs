using System;

namespace Telverel.Helper
{
    /// <summary>
    /// Trace of the helper's steps: one timestamped line per call, appended to LogFile (the
    /// setup log the netsh/certutil output also goes to). Nothing is written while LogFile is blank.
    /// </summary>
    public static class Logger
    {
        public static string LogFile { get; set; }

        public static void LogMethodEntry(string message, string methodName)
        {
            Log("Entering. " + message, methodName);
        }

        public static void LogMethodExit(string message, string methodName)
        {
            Log("Exiting. " + message, methodName);
        }

        public static void Log(string message, string methodName)
        {
            TaskHelper.WriteToFile(LogFile, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}: {2}{3}", DateTime.Now, methodName, message, Environment.NewLine));
        }
    }
}
