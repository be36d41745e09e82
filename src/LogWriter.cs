/*
 * Writes timestamped lines to a log file and a debug file, each gated by its own public static
 * flag; both flags are off by default. SetLogFile and SetDebugFile redirect the targets and create
 * the folder, and must run before the first write, or the relative default names in the working
 * directory are used. Debug output also goes to Debug.Print and is written through
 * Functions.AppendToTextFile.
 */
using System;
using System.IO;
using System.Collections;
using System.Diagnostics;

namespace eMailStar
{
    class LogWriter
    {
        public static bool ENABLE_DEBUG = false;
        public static bool ENABLE_LOG = false;

        private static string LOGFILE = "log.txt";
        private static string DEBUGFILE = "debug.txt";
        /// <summary>
        /// The day uses d, so it is not zero-padded, while hours, minutes and seconds are two
        /// digits separated by dots.
        /// </summary>
        private static string format = "yyyy-MM-d HH.mm.ss";

        private static void CreateLogFolder(string logFolder)
        {
            // Folder must exist
            if (!Directory.Exists(logFolder))
            {
                Directory.CreateDirectory(logFolder);
            }
        }

        public static void SetLogFile(string logFolder, string logFileName)
        {
            // Joined with a backslash, so a folder that already ends in one gives a doubled
            // separator.
            LOGFILE = logFolder + @"\" + logFileName;
            CreateLogFolder(logFolder);
        }

        public static void SetDebugFile(string logFolder, string logFileName)
        {
            DEBUGFILE = logFolder + @"\" + logFileName;
            CreateLogFolder(logFolder);
        }

        public static void WriteLog(string message)
        {
            if (ENABLE_LOG)
            {
                DateTime currentDate = DateTime.Now;
                // AppendAllText creates the file when it is missing.
                File.AppendAllText(LOGFILE, currentDate.ToString(format) + ": " + message + Environment.NewLine);
            }
        }

        public static void WriteDebug(string message)
        {
            if (ENABLE_DEBUG)
            {
                Debug.Print(message);

                if (message == null)
                {
                    // A null message writes a blank line with no timestamp.
                    Functions.AppendToTextFile(DEBUGFILE, " " + Environment.NewLine);
                }
                else
                {
                    DateTime currentDate = DateTime.Now;
                    // AppendToTextFile adds its own newline after the Environment.NewLine here, so
                    // each debug entry is followed by an empty line.
                    Functions.AppendToTextFile(DEBUGFILE, currentDate.ToString(format) + ": " + message + Environment.NewLine);
                }
            }
        }

        public static void ClearDebug(string header)
        {
            // Restarts the debug file with one header line, and only when debug output is enabled.
            if (!ENABLE_DEBUG) return;

            // Clear debug file
            File.Delete(DEBUGFILE);
            DateTime currentDate = DateTime.Now;
            if (header == null)
                Functions.AppendToTextFile(DEBUGFILE, currentDate.ToString(format) + ": Start debug:" + Environment.NewLine);
            else
                Functions.AppendToTextFile(DEBUGFILE, currentDate.ToString(format) + ": " + header + Environment.NewLine);
        }

        /// <summary>
        /// Tests that the debug file can be written by appending a blank line to it, whatever
        /// ENABLE_DEBUG is set to; any exception gives false.
        /// </summary>
        public static bool CheckFolderPermission()
        {
            try
            {
                Functions.AppendToTextFile(DEBUGFILE, " " + Environment.NewLine);
            }
            catch (Exception)
            {
                // Access to folder denied!
                return false;
            }

            return true;
        }

        public static String PrintValues(IEnumerable myList)
        {
            string msg = "";
            // Each item gets three leading spaces: the list [1, 2] gives "   1   2", and an empty
            // list gives "".
            foreach (Object obj in myList) msg += "   " + obj;
            return msg;
        }
    }
}
