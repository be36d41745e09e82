/*
 * Starts the main form on a working folder and checks how settings.txt and the language choice
 * pass through it: loaded on start, applied to the control texts, and written back when the form
 * closes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace eMailStar.Tests
{
    public class MainWindowTests : WorkFolder
    {
        [Fact]
        public void StartLoadsSettingsAndShowsTheStoredLanguage()
        {
            // Stores English, so the start below must load it and show English texts.
            Settings stored = new Settings();
            stored.Load();
            stored.language = 0;
            stored.Save();

            Form1 form = Start();

            Assert.Equal(Strings.AppTitle, form.Text);
            Assert.NotNull(form.Icon);
            Assert.NotNull(form.BackgroundImage);
            // Selecting the stored item in the combo box applied its index and wrote it back to
            // settings.
            Assert.Equal(0, form.settings.language);
            Assert.Equal("Edit message", form.Controls["button_editor"].Text);
        }

        [Fact]
        public void ChoosingALanguageChangesTheTextsAndIsSaved()
        {
            Form1 form = Start();
            ComboBox languages = (ComboBox)form.Controls["comboBox_language"];
            // With no stored settings the list starts on Italian, the default language index 1.
            Assert.Equal(ResourceMan.ITALIAN, languages.Text);

            string[] expected = { "Check for updates", "Verifica aggiornamenti", "Buscar actualizaciones" };
            for (int k = 0; k < 3; k++)
            {
                languages.SelectedIndex = k;
                Assert.Equal(expected[k], form.Controls["button_update"].Text);
                Assert.Equal(k, form.settings.language);
            }
            Assert.Equal("Idioma", form.Controls["label_language"].Text);
            form.Close();

            // The language is the second line of settings.txt, so Spanish leaves "2" there once
            // Close has saved it.
            Assert.Equal("2", File.ReadAllLines("settings.txt")[1]);
        }

        [Fact]
        public void ClosingSavesAndTheNextStartLoads()
        {
            Form1 form = Start();
            form.settings.username = "anna";
            form.settings.email_body = "<b>hello</b>";
            form.Close();

            Form1 next = Start();
            Assert.Equal("anna", next.settings.username);
            // The body is compared without trailing whitespace.
            Assert.Equal("<b>hello</b>", next.settings.email_body.TrimEnd());
        }

        [Fact]
        public void EditorShowsTheBodyAndHandsTheTextBack()
        {
            Form1 form = Start();
            form.settings.email_body = "first";
            FormHtmlEditor editor = OpenEditor(form);
            Assert.Equal("first", Message(editor).Text);

            Message(editor).Text = "second";
            // Closing the editor only hides it and hands its text to the main form's settings.
            Click(editor, "button_close");
            Assert.False(editor.Visible);
            Assert.Equal("second", form.settings.email_body);

            // The same editor opens again on the stored text.
            Assert.Same(editor, OpenEditor(form));
            Assert.Equal("second", Message(editor).Text);
        }
    }
}
