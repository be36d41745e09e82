/*
 * Static helpers used across the application: a ping-based connectivity probe, opening URLs in a
 * browser, normalising a link prefix, random alphanumeric strings, text-file reading and writing,
 * copying and deleting files and folders, zip creation, and WMI queries for a processor ID and a
 * volume serial. The methods share no state except the single Random instance. DeleteFile reports
 * through LogWriter.WriteDebug, and LogWriter in turn writes its debug file through
 * AppendToTextFile. Error handling differs from method to method: some swallow exceptions and
 * return false or null, others let them reach the caller.
 */
using System;
using System.Linq;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Net.NetworkInformation; // needed for Network Information
using System.Drawing.Text;
using System.Resources;
using System.Management;
using System.IO.Compression;

namespace eMailStar
{
    class Functions
    {
        /////////////////////////////////////////////////////////////////////////
        //                      Network connection                             //
        /////////////////////////////////////////////////////////////////////////
        public static bool CheckForInternetConnection()
        {
            // The probe pings this one fixed host, so true means only that this host answered in
            // time; a network that drops ping traffic reads as offline.
            const string host = "vendor-site.example";
            // create objects needed
            Ping ping = new Ping();
            byte[] buffer = new byte[32];
            // Timeout is in milliseconds: a reply slower than one second counts as no connection.
            int timeout = 1000;
            PingOptions pingOptions = new PingOptions();
            try
            {
                // send ping
                PingReply pingReply = ping.Send(host, timeout, buffer, pingOptions);
                // Any status other than Success, such as TimedOut or DestinationHostUnreachable,
                // yields false.
                return (pingReply.Status == IPStatus.Success);
            }
            catch (Exception)
            {
                // Exceptions, for example when the host name cannot be resolved, are also mapped
                // to false, so callers never see one from this method.
                return false;
            }
        }
        /////////////////////////////////////////////////////////////////////////
        //                      HTML - WEB                                     //
        /////////////////////////////////////////////////////////////////////////
        public static void NavigateWebURL(string URL, string browser)
        {
            // A null browser is treated like "default", so the URL goes to the shell's registered
            // handler.
            if (browser == null) browser = "default";
            if (browser == "default")
            {
                try
                {
                    // Starting the URL itself lets the shell choose the handler; a failure in this
                    // branch is silently ignored.
                    Process.Start(URL);
                }
                catch (Exception)
                {
                }
            }
            else
            {
                try
                {
                    // Here browser is an executable name or path, and the URL is passed to it as
                    // its argument.
                    Process.Start(browser, URL);
                }
                catch (Exception)
                {
                    // If the named browser cannot start, this falls back to the shell handler; an
                    // exception from the fallback is not caught and reaches the caller.
                    Process.Start(URL);
                }
            }
        }

        public bool CheckHttpLinkString(ref string httpLink)
        {
            // Aggiunge il prefisso se necessario
            if (httpLink == null) return false;
            if (httpLink.Length <= 8) return false;
            if (httpLink.Substring(0, 4).Equals("www."))
            {
                httpLink = "http://" + httpLink;
                return true;
            }
            if (httpLink.Substring(0, 7).Equals("http://")) return true;
            if (httpLink.Substring(0, 8).Equals("https://")) return true;
            return false;
        }


        // One generator for all calls: new ones made close together share a clock seed.
        private static Random random = new Random();
        /// <summary>
        /// Picks length characters from 36 uppercase letters and digits using the shared generator.
        /// A length of 0 gives an empty string; a negative length throws from Enumerable.Repeat.
        /// </summary>
        public static string RandomString(int length)
        {
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            return new string(Enumerable.Repeat(chars, length)
              .Select(s => s[random.Next(s.Length)]).ToArray());
        }
        /////////////////////////////////////////////////////////////////////////
        //                      Files                                          //
        /////////////////////////////////////////////////////////////////////////
        public static void AppendToTextFile(string path, string message)
        {
            // Creates the file when it is missing and appends otherwise; either way the message is
            // followed by a newline. A missing parent folder makes this throw.
            if (!File.Exists(path))
            {
                using (StreamWriter sw = File.CreateText(path))
                {
                    sw.WriteLine(message);
                }
            }
            else
            {
                using (StreamWriter sw = File.AppendText(path))
                {
                    sw.WriteLine(message);
                }
            }
        }

        /// <summary>
        /// Truncates any existing file, so earlier content is lost; exceptions propagate.
        /// </summary>
        public static void WriteToTextFile(string path, string message)
        {
            using (StreamWriter sw = File.CreateText(path))
            {
                sw.WriteLine(message);
            }
        }

        /// <summary>
        /// Returns null on any failure, such as a missing file or denied access, so callers must
        /// tell null apart from the "" of an empty file.
        /// </summary>
        public static string ReadTextFile(string path)
        {
            try
            {
                StreamReader inFile;
                inFile = new StreamReader(path);
                string s = inFile.ReadToEnd();
                inFile.Close();

                return s;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// File.Copy here does not overwrite: an existing destination raises IOException and gives
        /// false. Exceptions that are not IOException, such as UnauthorizedAccessException,
        /// propagate.
        /// </summary>
        public static bool CopyFile(string source, string destination)
        {
            try
            {
                File.Copy(source, destination);
                return true;
            }
            catch (IOException iox)
            {
                Console.WriteLine(iox.Message);
                return false;
            }
        }

        /// <summary>
        /// A file that does not exist counts as success. Only IOException is turned into false with
        /// a debug entry; other exceptions propagate.
        /// </summary>
        public static bool DeleteFile(string fileName)
        {
            LogWriter.WriteDebug("DeleteFile(" + fileName + ")");
            try
            {
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }
                return true;
            }
            catch (IOException iox)
            {
                LogWriter.WriteDebug("DeleteFile() ERROR: " + iox.Message);
                return false;
            }
        }

        /// <summary>
        /// False means only that the folder already existed, not that creation failed.
        /// CreateDirectory also creates missing parent folders.
        /// </summary>
        public static bool CreateFolder(string folderName)
        {
            if (Directory.Exists(folderName))
            {
                return false;
            }
            Directory.CreateDirectory(folderName);
            return true;
        }

        /// <summary>
        /// Deletes files at every depth but leaves every folder in place, Folder itself included. A
        /// locked or read-only file throws and stops the walk partway.
        /// </summary>
        public static void DeleteFilesFromFolder(String Folder)
        {
            if (Directory.Exists(Folder))
            {
                foreach (string file in Directory.GetFiles(Folder))
                {
                    File.Delete(file);
                }

                foreach (string subFolder in Directory.GetDirectories(Folder))
                {
                    DeleteFilesFromFolder(subFolder);
                }
            }
        }

        public static void DeleteFolder(String Folder)
        {
            // The recursive delete removes the folder and everything in it; a folder that does not
            // exist is a no-op.
            if (Directory.Exists(Folder))
                Directory.Delete(Folder, true);    // recursively
        }

        /// <summary>
        /// Create zip package
        /// </summary>
        /// <param name="fileToCompress">File to compress</param>
        /// <param name="fileZip">Zip file</param>
        public static Boolean Zip_compressFile(string fileToCompress, string fileZip)
        {
            try
            {
                // Create mode fails when fileZip already exists, which ends up as false.
                using (ZipArchive archive = ZipFile.Open(fileZip, ZipArchiveMode.Create))
                {
                    // The entry is named with the file name only, so the archive holds one entry
                    // at its root.
                    archive.CreateEntryFromFile(fileToCompress, Path.GetFileName(fileToCompress));
                    archive.Dispose();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Create zip package
        /// </summary>
        /// <param name="folderToCompress">Folder to compress</param>
        /// <param name="fileZip">Zip file</param>
        public static Boolean Zip_compressFolder(string folderToCompress, string fileZip)
        {
            try
            {
                // Throws, and so returns false, if fileZip already exists. The folder's contents
                // are stored at the archive root without the folder's own name.
                ZipFile.CreateFromDirectory(folderToCompress, fileZip);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
    }
        /////////////////////////////////////////////////////////////////////////
        //                      Device                                         //
        /////////////////////////////////////////////////////////////////////////
        public static string getCpuId()
        {
            // Starting empty makes the loop take only the first processor; with no instances the
            // result is "".
            string cpuInfo = string.Empty;
            ManagementClass processorClass = new ManagementClass("win32_processor");
            ManagementObjectCollection processors = processorClass.GetInstances();
            foreach (ManagementObject processor in processors)
            {
                if (cpuInfo == "")
                {//Get only the first CPU's ID
                    cpuInfo = processor.Properties["processorID"].Value.ToString();
                    break;
                }
            }
            return cpuInfo;
        }

        public static string getHddId(string drive)
        {
            // drive is a bare letter without the colon: "C" builds the path
            // win32_logicaldisk.deviceid="C:".
            ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"" + drive + ":\"");
            // Loads the instance's properties from WMI before the indexer below reads them; a
            // drive letter with no logical disk makes this throw.
            disk.Get();

            string volumeSerial = disk["VolumeSerialNumber"].ToString();

            return volumeSerial;
        } 
    }
}
