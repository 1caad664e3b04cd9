using System;
using System.Diagnostics;

namespace BRATAFEN.Data
{
    /// <summary>
    /// Writes errors the managers catch to System.Diagnostics.Trace.
    /// </summary>
    public static class Log
    {
        public static void Exception(Exception exception)
        {
            Trace.TraceError(exception.ToString());
        }
    }
}
