/*
 * Checks the file, folder, zip and link helpers in the test's working folder, mostly for what they
 * do when a target already exists or is missing: which calls refuse, which leave the target alone
 * and which still report success.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using Xunit;

namespace eMailStar.Tests
{
    public class FunctionsTests : WorkFolder
    {
        [Fact]
        public void HttpLinksAreCompletedOrRefused()
        {
            Functions functions = new Functions();
            string link = "www.site.example";
            Assert.True(functions.CheckHttpLinkString(ref link));
            Assert.Equal("http://www.site.example", link);
            foreach (string good in new[] { "http://a.example", "https://a.example" })
            {
                link = good;
                Assert.True(functions.CheckHttpLinkString(ref link));
                Assert.Equal(good, link);
            }
            foreach (string bad in new[] { null, "www.a.b", "ftp://a.example", "site.example" })
            {
                link = bad;
                Assert.False(functions.CheckHttpLinkString(ref link));
            }
        }

        [Fact]
        public void FileRules()
        {
            Functions.WriteToTextFile("a.txt", "one");
            // Append adds a line to an existing file and creates a missing one; reading a missing
            // file gives null.
            Functions.AppendToTextFile("a.txt", "two");
            Functions.AppendToTextFile("new.txt", "three");
            Assert.Equal(new[] { "one", "two" }, File.ReadAllLines("a.txt"));
            Assert.Equal("three", Functions.ReadTextFile("new.txt").TrimEnd());
            Assert.Null(Functions.ReadTextFile("missing.txt"));

            // Copy never overwrites.
            Assert.True(Functions.CopyFile("a.txt", "b.txt"));
            // b.txt already exists, so this copy fails and b.txt keeps the content copied from
            // a.txt.
            Assert.False(Functions.CopyFile("new.txt", "b.txt"));
            Assert.Equal(new[] { "one", "two" }, File.ReadAllLines("b.txt"));

            Assert.True(Functions.DeleteFile("b.txt"));
            // Deleting a file that is already gone still reports success.
            Assert.True(Functions.DeleteFile("b.txt"));
            Assert.False(File.Exists("b.txt"));
        }

        [Fact]
        public void FolderRules()
        {
            Assert.True(Functions.CreateFolder("top"));
            // A folder that already exists makes CreateFolder return false.
            Assert.False(Functions.CreateFolder("top"));
            Directory.CreateDirectory("top/sub");
            File.WriteAllText("top/a.txt", "a");
            File.WriteAllText("top/sub/b.txt", "b");

            // Files go at every depth, the folders stay.
            Functions.DeleteFilesFromFolder("top");
            Assert.Empty(Directory.GetFiles("top", "*", SearchOption.AllDirectories));
            Assert.True(Directory.Exists("top/sub"));

            // The folder goes with its subfolder still inside it.
            Functions.DeleteFolder("top");
            Assert.False(Directory.Exists("top"));
            // A second delete of the now missing folder must not throw.
            Functions.DeleteFolder("top");
        }

        [Fact]
        public void ZipRules()
        {
            Directory.CreateDirectory("log/sub");
            File.WriteAllText("log/a.txt", "a");
            File.WriteAllText("log/sub/b.txt", "b");

            Assert.True(Functions.Zip_compressFile("log/a.txt", "file.zip"));
            // An existing zip is not overwritten, so file.zip keeps only a.txt, stored under its
            // file name alone.
            Assert.False(Functions.Zip_compressFile("log/sub/b.txt", "file.zip"));
            using (ZipArchive zip = ZipFile.OpenRead("file.zip"))
                Assert.Equal(new[] { "a.txt" }, zip.Entries.Select(e => e.FullName));

            Assert.True(Functions.Zip_compressFolder("log", "folder.zip"));
            Assert.False(Functions.Zip_compressFolder("log", "folder.zip"));
            // Folder entries are named relative to the folder; separators are unified and the
            // names sorted, so the check does not depend on how the archive stores them.
            using (ZipArchive zip = ZipFile.OpenRead("folder.zip"))
                Assert.Equal(new[] { "a.txt", "sub/b.txt" }, zip.Entries.Select(e => e.FullName.Replace('\\', '/')).OrderBy(n => n));
        }
    }
}
