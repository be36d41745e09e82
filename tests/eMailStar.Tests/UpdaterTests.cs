using System;
using System.IO;
using System.Threading.Tasks;
using Xunit;

namespace eMailStar.Tests
{
    /// <summary>
    /// Needs the update stand-in (stubs/update-server.sh) running and its host names in /etc/hosts.
    /// </summary>
    public class UpdaterTests : WorkFolder
    {
        [Fact]
        public void SameVersionOffersNothingAndAFailedReadIsAWebError()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs")))
                root = Path.GetDirectoryName(root);
            string served = Path.Combine(root, "stubs", "www", "Apps", "eMailStar", "update", "version.txt");

            File.WriteAllText("version.txt", File.ReadAllLines(served)[0]);
            // Each check lets go of its connection, or a later one waits for ever.
            for (int k = 0; k < 3; k++)
            {
                Task<int> check = Task.Run(() => new Updater().CheckForUpdates());
                Assert.True(check.Wait(10000));
                Assert.Equal(Updater.UPDATE_NOT_AVAILABLE, check.Result);
            }

            File.Move(served, served + ".off");
            try
            {
                Assert.Equal(Updater.ERROR_WEB_CONNECTION, new Updater().CheckForUpdates());
            }
            finally
            {
                File.Move(served + ".off", served);
            }
        }
    }
}
