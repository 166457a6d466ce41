/*
 * Writes each message to the console and, when file logging is on, appends a timestamped line to a
 * daily file under StoreLogBaseFolder's BelriniaLog folder. The first write of each day resolves
 * that folder, creates it if missing, hands its path to State.ZENDATROLog and may delete an old
 * file. All state is static, so every caller shares one folder and current day.
 */
using System;
using System.IO;

namespace Belrinia.Global.Device
{
    /// <summary>
    /// Writes every message to the console and, when IsEnableLogFile is set, appends it to a
    /// per-day file named ddMMyyyy~BelriniaLog.belrinia.
    /// </summary>
    public class Logger
    {
        public static string LocalStorageFolderPath = "";
        public static string StoreLogBaseFolder = "";
       private static string sMessage;
        public static string LogFileName = "";
        public static bool IsEnableLogFile;
        public static void Log(String sInfo)
        {
            ConsoleLog(sInfo);
          
        }
        public static void ConsoleLog(String sInfo)
        {
            Console.WriteLine(sInfo);
            try
            {
                if (IsEnableLogFile == true)
                {
                    // LogFileName starts empty, so the first write and the first write of each new
                    // day enter this block; StoreLogBaseFolder must be set before then.
                    if (LogFileName != DateTime.Now.ToString("ddMMyyyy"))
                    {
                        LocalStorageFolderPath = Path.Combine(StoreLogBaseFolder, "BelriniaLog");
                        LogFileName = DateTime.Now.ToString("ddMMyyyy");
                        State.ZENDATROLog.LogBaseFolder = LocalStorageFolderPath;
                        if (!Directory.Exists(LocalStorageFolderPath))
                        {
                            Directory.CreateDirectory(LocalStorageFolderPath);
                        }

                        // The file dated eleven days back is deleted only when the folder holds
                        // more than ten files; older files are not removed here.
                        if (Directory.Exists(LocalStorageFolderPath) && Directory.GetFiles(LocalStorageFolderPath) != null && Directory.GetFiles(LocalStorageFolderPath).Length > 10)
                        {
                            string LogFileNameToBeDeleted = DateTime.Now.AddDays(-11).ToString("ddMMyyyy");
                            File.Delete(Path.Combine(LocalStorageFolderPath, LogFileNameToBeDeleted + "~BelriniaLog.belrinia"));
                        }
                    }
                    using (StreamWriter w = new StreamWriter(Path.Combine(LocalStorageFolderPath, LogFileName + "~BelriniaLog.belrinia"), true))
                    {
                        // Each entry is the date and time, a comma, then the message; the added \n
                        // plus WriteLine's own terminator leaves a blank line after it.
                        w.WriteLine(DateTime.Now.ToString("ddMMyyyy HH:mm:ss") + "," + sInfo + "\n");
                        w.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // File errors are swallowed after the console write, and only the latest error
                // message is kept.
                sMessage = ex.Message;
            }
        }

    }
}
