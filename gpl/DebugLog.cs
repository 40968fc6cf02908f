using System;
using System.Diagnostics;

namespace GaldaRex.Gpl.Logging
{
    /// <summary>
    /// Log sink on System.Diagnostics.Trace; it never throws, as it is called from catch and
    /// finally blocks.
    /// </summary>
    public static class DebugLog
    {
        public static void LogInfo(string message)
        {
            try
            {
                Trace.TraceInformation(message ?? string.Empty);
            }
            catch
            {
            }
        }

        public static void LogError(string message)
        {
            try
            {
                Trace.TraceError(message ?? string.Empty);
            }
            catch
            {
            }
        }

        public static void LogError(Exception exception, string context)
        {
            try
            {
                Trace.TraceError((context ?? string.Empty) + ": " + exception);
            }
            catch
            {
            }
        }
    }
}
