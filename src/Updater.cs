/*
 * Checks a remote version file against the local one and, if the user agrees, downloads an update
 * archive and starts a batch that unpacks it and restarts the program. CheckForUpdates is the
 * entry point and reports its outcome as one of the integer codes below. It calls UpdateApp only
 * after two Yes answers. Download failures inside UpdateApp are rethrown and turned into
 * ERROR_WEB_CONNECTION by CheckForUpdates.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;

namespace eMailStar
{
    class Updater
    {
        /// <summary>
        /// Negative codes are failures; 0 means up to date; 1 means an update exists but was not
        /// installed; 2 means the update batch was started.
        /// </summary>
        public const int ERROR_NO_CONNECTION = -2;
        public const int ERROR_WEB_CONNECTION = -1;
        public const int UPDATE_NOT_AVAILABLE = 0;
        public const int UPDATE_AVAILABLE = 1;
        public const int UPDATED = 2;
        public String AppVersion = "1.0.0";
        public Updater()
        {
            AppVersion = ReadAppVersion();
        }

        /// <summary>
        /// Reads the first line of version.txt, resolved against the current working directory. It
        /// falls back to "1.0.0" when the file is missing or unreadable. An empty file yields null.
        /// </summary>
        public static String ReadAppVersion()
        {
            String appVersion = "1.0.0";
            if (File.Exists("version.txt"))
            {
                try
                {
                    StreamReader sr = new StreamReader("version.txt");
                    appVersion = sr.ReadLine();
                    sr.Close();
                }
                catch (Exception)
                {

                }
            }
            return appVersion;
        }

        public int CheckForUpdates()
        {
            Application.UseWaitCursor = true;
            try
            {
                // Each early return puts the cursor back itself, since it was switched to waiting
                // above.
                if (!Functions.CheckForInternetConnection())
                {
                    Application.UseWaitCursor = false;
                    return ERROR_NO_CONNECTION;
                }

                String url = "https://updates.example/Apps/eMailStar/update/version.txt";
                using (WebClient client = new WebClient())
                {
                    // The remote file carries the version on its first line and a news text on its
                    // second.
                    Stream fStream = client.OpenRead(url);
                    StreamReader sr = new StreamReader(fStream);
                    String newVersion = sr.ReadLine();
                    String newsLine = sr.ReadLine();
                    sr.Close();

                    Application.UseWaitCursor = false;
                    // Plain string inequality, not an ordering, so any difference counts as an
                    // update, including a lower remote version or a null local one.
                    if (newVersion != AppVersion)
                    {
                        if (MessageBox.Show(
                            Strings.UpdateAvailable+ Environment.NewLine + Environment.NewLine+
                            Strings.Version+" "+ newVersion+Environment.NewLine+
                            Strings.News +": "+ newsLine,
                            Strings.UpdateAvailableTitle,
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            if (MessageBox.Show(Strings.AntivirusAlert_Message,
                                Strings.AntivirusAlert_Title,
                                MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                return UpdateApp();
                            }
                        }
                    }
                    else
                        return UPDATE_NOT_AVAILABLE;
                }
                // Reached only when the user answers No to either prompt.
                return UPDATE_AVAILABLE;
            }
            catch (Exception)
            {
                // Catches any failure, including a download error rethrown by UpdateApp.
                Application.UseWaitCursor = false;
                return ERROR_WEB_CONNECTION;
            }
        }

        /// <summary>
        /// Shows a progress alert, downloads the archive into the program folder and writes the
        /// batch next to it. It starts the batch only if the user confirms; otherwise both files
        /// stay on disk and the update is reported as available.
        /// </summary>
        private int UpdateApp()
        {
            FormAlert formAlert = new FormAlert();
            formAlert.ShowMe();
            formAlert.setTitle(Strings.Downloading);
            formAlert.enableCancelButton(true);
            formAlert.setInfoMessage(Strings.Downloading);
            formAlert.ShowMe();
            using (WebClient webClient = new WebClient())
            {
                try
                {
                    webClient.DownloadFile("https://updates.example/Apps/eMailStar/update/update.zip",
                        Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Statics.UpdateZipFileName));
                }
                catch (Exception)
                {
                    formAlert.HideMe();
                    // The alert is hidden first so it does not stay open after the error reaches
                    // CheckForUpdates.
                    throw;
                }
            }

            // The batch names update.zip literally, so Statics.UpdateZipFileName must be that
            // name. It clears the screen, pauses three seconds, and extracts with 7z.exe, where -y
            // overwrites without asking. It then relaunches the executable by file name.
            String updateFile = Environment.NewLine +
                                "@cls" + Environment.NewLine +
                                "@echo off" + Environment.NewLine +
                                "echo Please wait a few seconds" + Environment.NewLine +
                                "timeout 3" + Environment.NewLine +
                                "7z.exe x -y update.zip" + Environment.NewLine +
                                "start " + Path.GetFileName(Application.ExecutablePath) + Environment.NewLine;
            // The batch runs in the program's folder, where update.zip is.
            String updateBatch = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Statics.UpdateBatch_File);
            File.WriteAllText(updateBatch, updateFile);
            formAlert.HideMe();
            if (MessageBox.Show(Strings.DownloadFinished,
                Strings.UpdateAvailableTitle,
                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The working directory is set so that the relative names in the batch resolve to
                // the program folder.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(updateBatch, "")
                    { WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory });
                return UPDATED;
            }
            return UPDATE_AVAILABLE;
        }
    }
}
