/*
 * Trace facade whose instance and static methods all forward text to Logger.Log, so output goes to
 * the console and, if enabled, the daily file. The TraceWeight argument and IsDebugEnabled are not
 * read here, so every call is logged.
 */
using System;
namespace Belrinia.Global.Device
{
    public class ZENDATROTrace
    {
        public bool IsDebugEnabled;
        /// <summary>
        /// Logger sets this to the resolved log folder on its first file write of each day; it
        /// stays empty until then.
        /// </summary>
        public string LogBaseFolder ="";

        public ZENDATROTrace()
        {
            
        }
        public void Debug( string sInfo)
        {
            Logger.Log(sInfo);
        }

        public void Error(Exception e)
        {
            Logger.Log(e.ToString());
        }

        public void Error(string sInfo, Exception e)
        {
            Logger.Log(sInfo + " ~ " + e.ToString());
        }

        public void Fatal(string sInfo, System.Exception e)
        {
            Logger.Log(sInfo + " ~ " + e.ToString());
        }

        public static void Debug(TraceWeight tw, string sInfo)
        {
            Logger.Log(sInfo);
        }

        public static void Debug(TraceWeight tw, System.Exception e)
        {
            Logger.Log(e.ToString());
        }

        public static void Error(TraceWeight tw, System.Exception e)
        {
            Logger.Log(e.ToString());
        }

        public void Debug(string sInfo, string LogDesc)
        {
            Logger.Log(sInfo + " ~ " + LogDesc);
        }

        public void Debug(string sInfo, System.Exception e)
        {
            // e may be null; the null-conditional then logs only the text and separator.
            Logger.Log(sInfo + " ~ " + e?.ToString());
        }
    }
}
