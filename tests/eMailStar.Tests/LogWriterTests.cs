/*
 * Checks that the static log switches gate all writing, and which lines each call leaves in
 * debug.txt and log.txt.
 */
using System.IO;
using Xunit;

namespace eMailStar.Tests
{
    public class LogWriterTests : WorkFolder
    {
        [Fact]
        public void WritesOnlyWhileEnabled()
        {
            LogWriter.WriteDebug("hidden");
            LogWriter.WriteLog("hidden");
            LogWriter.ClearDebug("hidden");
            Assert.False(File.Exists("debug.txt"));
            Assert.False(File.Exists("log.txt"));

            // The switches are static, so the finally turns them off again for the other tests.
            LogWriter.ENABLE_DEBUG = true;
            LogWriter.ENABLE_LOG = true;
            try
            {
                LogWriter.ClearDebug(null);
                LogWriter.WriteDebug("message");
                LogWriter.WriteDebug(null);
                LogWriter.WriteLog("first");
                LogWriter.WriteLog("second");
            }
            finally
            {
                LogWriter.ENABLE_DEBUG = false;
                LogWriter.ENABLE_LOG = false;
            }

            string[] debug = File.ReadAllLines("debug.txt");
            Assert.EndsWith(": Start debug:", debug[0]);
            Assert.EndsWith(": message", debug[2]);
            Assert.Equal(" ", debug[4]);
            string[] log = File.ReadAllLines("log.txt");
            Assert.EndsWith(": first", log[0]);
            Assert.EndsWith(": second", log[1]);
        }

        [Fact]
        public void PermissionProbeWritesEvenWhenDisabled()
        {
            // The probe writes debug.txt though both switches are off; PrintValues pads each value
            // to four characters.
            Assert.True(LogWriter.CheckFolderPermission());
            Assert.True(File.Exists("debug.txt"));
            Assert.Equal("   1   2", LogWriter.PrintValues(new[] { 1, 2 }));
        }
    }
}
