using GaldaRex.Gpl.Logging;

namespace Common.Diagnostics
{
    public static class RemoteDebugging
    {
        /// <summary>
        /// Logs a receipt line longer than width; the line itself is left alone.
        /// </summary>
        public static void VerifyLineLength(string line, int width)
        {
            if (line != null && line.Length > width)
                DebugLog.LogError("Receipt line of " + line.Length + " characters exceeds width " + width + ": \"" + line + "\"");
        }
    }
}
