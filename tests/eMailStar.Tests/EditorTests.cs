/*
 * Drives the message editor through its own buttons and combo boxes and checks the markup left in
 * the rich text box. Each test sets a selection, clicks a control and compares the resulting text.
 * A dialog that a click opens is handled by a callback set up before the click, which types an
 * address or file name and confirms it, or dismisses the dialog.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace eMailStar.Tests
{
    public class EditorTests : WorkFolder
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so these come fresh from the constructor
        /// every time and no test sees another's text.
        /// </summary>
        private readonly Form1 form;
        private readonly FormHtmlEditor editor;
        private readonly RichTextBox message;

        public EditorTests()
        {
            form = Start();
            editor = OpenEditor(form);
            message = Message(editor);
        }

        /// <summary>
        /// Replaces the whole text and selects the first occurrence of part; for "a word here" and
        /// "word" that is start 2, length 4.
        /// </summary>
        private void Select(string text, string part)
        {
            message.Text = text;
            message.Select(text.IndexOf(part), part.Length);
        }

        [Fact]
        public void ButtonsFormatTheSelection()
        {
            Select("a word here", "word");
            Click(editor, "button_editor_bold");
            Assert.Equal("a <b>word</b> here", message.Text);

            Select("a word here", "word");
            Click(editor, "button_italic");
            Assert.Equal("a <i>word</i> here", message.Text);

            Select("a word", "word");
            Click(editor, "button_underline");
            Click(editor, "buttonNewLine");
            // The underline wraps the selection, and the new-line button adds a line break and a
            // br tag after it; carriage returns are removed so the check does not depend on how
            // the box stores line ends.
            Assert.Equal("a <u>word</u>\n<br>", message.Text.Replace("\r", ""));

            Select("a word", "word");
            ((ComboBox)editor.Controls["comboBox_size"]).SelectedIndex = 2;
            // Picking a size applies at once; index 2 gives "+3", one more than the index, just as
            // index 0 gives "+1" in the formatter tests.
            Assert.Equal("a <font size=\"+3\">word</font>", message.Text);

            Select("a word", "word");
            ((ComboBox)editor.Controls["comboBox_fontFace"]).SelectedIndex = 3;
            Assert.Equal("a <font face=\"" + HtmlFormatter.FONT_FAMILY[3] + "\">word</font>", message.Text);

            Select("a word", "word");
            Click(editor, "button_center");
            // Centering puts each tag on its own line around the selection.
            Assert.Equal("a \n<center>\nword\n</center>\n", message.Text.Replace("\r", ""));

            Assert.Equal("<font color=\"#FF0000\">word</font>", HtmlFormatter.FontColor("word", Color.Red));
        }

        [Fact]
        public void LinkAndImageAskForTheAddress()
        {
            bool refusedStaysOpen = false;
            Select("see this page", "this");
            Answer(dialog =>
            {
                dialog.Controls["textBox_value"].Text = "ftp://host.example";
                ((Button)dialog.Controls["button_ok"]).PerformClick();
                // An address that is not a web link leaves the dialog on screen; this is read
                // before the second, accepted address is typed.
                refusedStaysOpen = dialog.Visible;
                dialog.Controls["textBox_value"].Text = "www.site.example";
                ((Button)dialog.Controls["button_ok"]).PerformClick();
            });
            Click(editor, "button_link");
            Assert.True(refusedStaysOpen);
            Assert.Equal("see <a href=\"http://www.site.example\">this</a> page", message.Text);

            Select("see this page", "this");
            Answer(dialog => ((Button)dialog.Controls["button_cancel"]).PerformClick());
            Click(editor, "button_link");
            // Cancel makes the dialog return "Cancel", and the text stays as it was.
            Assert.Equal("see this page", message.Text);

            // Without a selection the link asks nothing and changes nothing.
            message.Select(0, 0);
            Click(editor, "button_link");
            Assert.Equal("see this page", message.Text);

            Select("pic: ", ": ");
            Answer(dialog =>
            {
                dialog.Controls["textBox_value"].Text = "http://img.example/a.png";
                ((Button)dialog.Controls["button_ok"]).PerformClick();
            });
            Click(editor, "button_img");
            // The selected ": " is kept and the image tag follows it.
            Assert.Equal("pic: <img src=\"http://img.example/a.png\" />", message.Text);

            Answer(dialog => dialog.Close());
            Click(editor, "button_img");
            // Closing the dialog without OK leaves the text unchanged.
            Assert.Equal("pic: <img src=\"http://img.example/a.png\" />", message.Text);
        }

        [Fact]
        public void TagsGoInAtTheCaretAndTheCounterOnce()
        {
            Select("Dear ,", ",");
            Click(editor, "button_tag");
            // The tag goes in at the start of the selection, with a space on each side, and the
            // selected comma is kept.
            Assert.Equal("Dear  [NAME] ,", message.Text);

            message.Select(message.Text.Length, 0);
            Click(editor, "button_tag_email");
            Assert.Equal("Dear  [NAME] , [EMAIL] ", message.Text);

            Click(editor, "button_counter");
            Click(editor, "button_counter");
            // The second counter click adds nothing: the text gains one new line, a space and the
            // hidden 1x1 counter image.
            Assert.Equal("Dear  [NAME] , [EMAIL] \n " + form.getCounterImage(false), message.Text);
        }

        [Fact]
        public void PreviewWritesTheMessage()
        {
            message.Text = "<b>preview</b>";
            Click(editor, "button_preview");
            // The preview file in the working folder holds the raw text; trailing whitespace is
            // trimmed before the comparison.
            Assert.Equal("<b>preview</b>", File.ReadAllText("preview.html").TrimEnd());
        }

        [Fact]
        public void SaveAsAndLoadAnHtmlFile()
        {
            string groups = Directory.CreateDirectory("groups").FullName;
            string file = Path.Combine(groups, "message.html");
            form.settings.groups_folder = folder;

            bool asked = false;
            message.Text = "";
            Timer timer = Answer(dialog => { asked = true; dialog.Close(); });
            Click(editor, "button_save");
            timer.Stop();
            // An empty message opens no save dialog; the pending answer is stopped so it cannot
            // act on a later dialog.
            Assert.False(asked);

            message.Text = "<p>saved</p>";
            Answer(dialog => AnswerFileDialog(dialog, file));
            Click(editor, "button_save");
            Assert.Equal("<p>saved</p>", File.ReadAllText(file).TrimEnd());
            // Saving moves groups_folder to the folder the file was saved in.
            Assert.Equal(groups, form.settings.groups_folder);

            message.Text = "";
            form.settings.groups_folder = folder;
            Answer(dialog => AnswerFileDialog(dialog, file));
            Click(editor, "button_load");
            Assert.Equal("<p>saved</p>", message.Text.TrimEnd());
            // Loading also moves groups_folder to the chosen file's folder, after it was reset
            // just above.
            Assert.Equal(groups, form.settings.groups_folder);
        }

        /// <summary>
        /// Types the file name into the file dialog and presses its Save or Open button.
        /// </summary>
        private static void AnswerFileDialog(Form dialog, string file)
        {
            // Only editable combo boxes take the file name; drop-down lists are skipped because
            // their text is limited to their items.
            foreach (Control c in dialog.Controls)
                if (c is ComboBox && ((ComboBox)c).DropDownStyle != ComboBoxStyle.DropDownList)
                    c.Text = file;
            // Each button captioned Save or Open is then clicked to confirm the name.
            foreach (Control c in dialog.Controls)
                if (c is Button && (c.Text == "Save" || c.Text == "Open"))
                    ((Button)c).PerformClick();
        }

        [Fact]
        public void MessageFromATextOrRtfFile()
        {
            File.WriteAllText("body.txt", "plain <b>text</b>");
            editor.DisplayMessageFile("body.txt");
            Assert.Equal("plain <b>text</b>", message.Text);

            File.WriteAllText("body.rtf", @"{\rtf1\ansi rich text\par}");
            editor.DisplayMessageFile("body.rtf");
            // An RTF file is shown as its plain text, here "rich text"; the trailing paragraph
            // break is trimmed.
            Assert.Equal("rich text", message.Text.TrimEnd());

            // Other extensions leave the message as it is.
            File.WriteAllText("body.doc", "other");
            editor.DisplayMessageFile("body.doc");
            Assert.Equal("rich text", message.Text.TrimEnd());
        }
    }
}
