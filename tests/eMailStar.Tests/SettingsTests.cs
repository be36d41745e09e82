/*
 * Saves and loads Settings through settings.txt in the working folder, one field per line in a
 * fixed order, and checks what a short, broken or missing file leaves.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace eMailStar.Tests
{
    public class SettingsTests : WorkFolder
    {
        [Fact]
        public void SaveAndLoadKeepEveryFieldInItsLine()
        {
            Settings saved = new Settings();
            saved.Load();
            saved.appNewsShown = true;
            saved.language = 2;
            saved.email_from = "from@site.example";
            saved.email_port = "25";
            saved.email_host = "mail.example";
            saved.email_user = "user";
            saved.email_password = "secret";
            saved.email_subject = "News";
            saved.email_interval = 500;
            saved.email_html = false;
            saved.email_attachment = "a.pdf";
            saved.groups_folder = "groups";
            saved.file_csv = "list.csv";
            saved.folder_vcf = "vcf";
            saved.append_imported_address = false;
            saved.separator = ";";
            saved.autosave_vcf = true;
            saved.autoimport_vcf = true;
            saved.newsletter_source_type = Settings.VCF;
            saved.username = "anna";
            saved.password = "pw";
            saved.email_to = "to@site.example";
            saved.email_body = "<p>body</p>";
            saved.Save();

            Settings loaded = new Settings();
            loaded.Load();
            // Every public instance field is compared by reflection, so a new field must also be
            // saved and loaded or this test fails; strings are compared without trailing
            // whitespace.
            foreach (var field in typeof(Settings).GetFields().Where(f => !f.IsStatic && !f.IsLiteral))
            {
                object expected = field.GetValue(saved), actual = field.GetValue(loaded);
                if (expected is string)
                    actual = ((string)actual).TrimEnd();
                Assert.True(expected.Equals(actual), field.Name + ": " + expected + " != " + actual);
            }
        }

        [Fact]
        public void AShortOrBrokenFileKeepsTheDefaultsAfterIt()
        {
            // Nine lines fill the fields up to email_interval in order; the fields after them keep
            // their defaults, such as email_html true and an empty body.
            File.WriteAllLines("settings.txt", new[] { "1", "0", "from", "25", "host", "user", "pw", "subject", "700" });
            Settings settings = new Settings();
            settings.Load();
            Assert.True(settings.appNewsShown);
            Assert.Equal(0, settings.language);
            Assert.Equal(700, settings.email_interval);
            Assert.True(settings.email_html);
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Personal), settings.groups_folder);
            Assert.Equal("", settings.email_body);

            // A line that is not a number stops the load there.
            File.WriteAllLines("settings.txt", new[] { "2", "x", "from" });
            // Load starts again from the defaults: "2" still counts as true, "x" stops the load,
            // so language is the default 1 rather than the 0 loaded before, and email_from stays
            // empty.
            settings.Load();
            Assert.True(settings.appNewsShown);
            Assert.Equal(1, settings.language);
            Assert.Equal("", settings.email_from);

            File.Delete("settings.txt");
            // With no file the fields keep their defaults, such as appNewsShown false and port
            // "110".
            settings.Load();
            Assert.False(settings.appNewsShown);
            Assert.Equal("110", settings.email_port);
        }
    }
}
