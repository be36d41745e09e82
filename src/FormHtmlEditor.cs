/*
 * An HTML editor for a message body. Each formatting button wraps the selected text in markup from
 * HtmlFormatter and puts the result back in place of the selection, and the tag buttons insert
 * placeholders at the caret. When the user closes the window, the text is passed to the owning
 * Form1 through FormHtmlEditor_getText and the window is only hidden, so DisplayMessage or
 * DisplayMessageFile can show it again. Saving and loading go through file dialogs that open in
 * parentForm.settings.groups_folder and store the chosen folder back there. Preview writes the
 * text to preview.html and opens it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace eMailStar
{
    public partial class FormHtmlEditor : Form
    {
        /// <summary>
        /// SendMessageToParentForm checks this for null, but the save, load and counter handlers
        /// use it directly.
        /// </summary>
        private Form1 parentForm = null;


        public FormHtmlEditor(Form1 form)
        {
            parentForm = form;
            InitializeComponent();
        }

        private void FormHtmlEditor_Load(object sender, EventArgs e)
        {
            ResizeElements();
            // The combo items come from HtmlFormatter's arrays, so a selected index points to the
            // same entry there. Setting SelectedIndex to 0 raises SelectedIndexChanged, so each
            // handler runs once during Load on the current selection.
            for (int k = 0; k < HtmlFormatter.FONT_SIZE.Length; k++ )
                comboBox_size.Items.Add(HtmlFormatter.FONT_SIZE[k]);
            comboBox_size.SelectedIndex = 0;
            for (int k = 0; k < HtmlFormatter.FONT_FACE.Length; k++)
                comboBox_fontFace.Items.Add(HtmlFormatter.FONT_FACE[k]);
            comboBox_fontFace.SelectedIndex = 0;
        }

        /// <summary>
        /// Only a user close sends the text and hides the window. Other close reasons go on to
        /// close normally without sending anything.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                SendMessageToParentForm();
                Hide();
            }
            base.OnFormClosing(e);
        }
        public void DisplayMessageFile(string msgFile)
        {
            SetMessageFromFile(msgFile);
            Show();
            BringToFront();
        }

        public void DisplayMessage(string msgString)
        {
            SetMessage(msgString);
            Show();
            BringToFront();
        }

        public void SetMessage(String msgString)
        {
            richTextBox_message.Text = msgString;
        }
        private void button_close_Click(object sender, EventArgs e)
        {
            SendMessageToParentForm();
            Hide();
        }
        /// <summary>
        /// Matches the extension without regard to case, so ".TXT" also loads. Files other than
        /// .txt and .rtf leave the editor unchanged. Any exception, including one from a null path,
        /// is swallowed and the previous text stays.
        /// </summary>
        public void SetMessageFromFile(String msgFile)
        {
            try
            {
                String ext = Path.GetExtension(msgFile).ToLower();
                if (ext == ".txt")
                {
                    // read the file content and display it in the textarea 
                    string msgTXT = File.ReadAllText(msgFile);
                    SetMessage(msgTXT);
                }
                else if (ext == ".rtf")
                {
                    // FileShare.ReadWrite lets the file open even while another process has it
                    // open for writing.
                    using (FileStream strm = new FileStream(msgFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        richTextBox_message.LoadFile(strm, RichTextBoxStreamType.RichText);
                    }
                }
            }
            catch
            {
                // ignore
            }
        }
        private void FormHtmlEditor_ClientSizeChanged(object sender, EventArgs e)
        {
            ResizeElements();
        }
        /// <summary>
        /// Sizes are taken from the outer Width and Height, not ClientSize. With 21-pixel buttons,
        /// BUT_STEPY is 26, the text box top is 26*2+5*2 = 62, its height is Height-133 and its
        /// width is Width-30. The bottom buttons are right-aligned under the box: close, then save,
        /// load and preview, each placed one button width plus 5 further left. The top toolbar is
        /// not moved.
        /// </summary>
        private void ResizeElements()
        {
            int BUT_HEIGHT = button_save.Height;
            int BUT_STEPY = button_save.Height + 5;
            int TEXTBOX_TOP = 5;
            int MARGIN_BOTTOM = 50;

            int MARGIN_LEFT = 5;
            int MARGIN_RIGHT = 10;
            richTextBox_message.Width = Width - MARGIN_LEFT*2 - MARGIN_RIGHT*2;
            richTextBox_message.Height = Height - MARGIN_BOTTOM - BUT_STEPY * 2 - TEXTBOX_TOP*2 - BUT_HEIGHT;
            richTextBox_message.Left = MARGIN_LEFT;
            richTextBox_message.Top = BUT_STEPY * 2 + TEXTBOX_TOP * 2;
            button_close.Top = richTextBox_message.Top + richTextBox_message.Height + 5;
            button_close.Left = richTextBox_message.Left + richTextBox_message.Width - button_close.Width;
            button_save.Top = button_close.Top;
            button_save.Left = button_close.Left - button_close.Width - 5;
            button_load.Top = button_close.Top;
            button_load.Left = button_save.Left - button_close.Width - 5;
            button_preview.Top = button_save.Top;
            button_preview.Left = button_load.Left - button_load.Width - 5;
        }

        /// <summary>
        /// Sends the plain Text, so rich formatting loaded from an .rtf file is not passed on, only
        /// the characters.
        /// </summary>
        public void SendMessageToParentForm()
        {
            if (parentForm != null)
                parentForm.FormHtmlEditor_getText(richTextBox_message.Text);
        }

        /// <summary>
        /// With no selection, assigning SelectedText inserts the formatter's output at the caret.
        /// </summary>
        private void button_bold_Click(object sender, EventArgs e)
        {
            richTextBox_message.SelectedText = HtmlFormatter.Bold(richTextBox_message.SelectedText);
        }

        private void button_underline_Click(object sender, EventArgs e)
        {
            richTextBox_message.SelectedText = HtmlFormatter.Underline(richTextBox_message.SelectedText);
        }

        private void button_italic_Click(object sender, EventArgs e)
        {
            richTextBox_message.SelectedText = HtmlFormatter.Italic(richTextBox_message.SelectedText);
        }

        private void button_link_Click(object sender, EventArgs e)
        {
            // A link needs selected text to wrap, unlike the image button.
            if (String.IsNullOrEmpty(richTextBox_message.SelectedText))
                return;
            InputBox inputForm = new InputBox();
            String link = inputForm.ShowDialog("Create html link", "insert the link to the internet page to open","http://www.",true);
            // The InputBox result "Cancel" means the dialog was cancelled, so a link typed as
            // exactly that is also dropped.
            if (link.Equals("Cancel"))
                return;

            richTextBox_message.SelectedText = HtmlFormatter.Link(richTextBox_message.SelectedText, link);
        }

        private void buttonNewLine_Click(object sender, EventArgs e)
        {
            richTextBox_message.SelectedText = HtmlFormatter.NewLine(richTextBox_message.SelectedText);
        }

        private void button_img_Click(object sender, EventArgs e)
        {
            InputBox inputForm = new InputBox();
            String img = inputForm.ShowDialog("Lint to an image", "insert the internet link to the hosted image", "http://www.",true);
            if (img.Equals("Cancel"))
                return;

            richTextBox_message.SelectedText = HtmlFormatter.Img(richTextBox_message.SelectedText, img);
        }

        /// <summary>
        /// The relative file name and Environment.CurrentDirectory resolve to the same working
        /// folder, so the URL opens the file just written. The file is overwritten on every
        /// preview.
        /// </summary>
        private void button_preview_Click(object sender, EventArgs e)
        {
            using (StreamWriter sw = new StreamWriter("preview.html"))
            {
                sw.WriteLine(richTextBox_message.Text);
            }
            Functions.NavigateWebURL(System.Environment.CurrentDirectory + "\\preview.html", null);
        }

        private void button_color_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                richTextBox_message.SelectedText = HtmlFormatter.FontColor(richTextBox_message.SelectedText, colorDialog1.Color);
            }
        }

        private void comboBox_size_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Passes the index rather than the item text, so the lists must stay in step with
            // HtmlFormatter.FONT_SIZE.
            richTextBox_message.SelectedText = HtmlFormatter.FontSize(richTextBox_message.SelectedText, comboBox_size.SelectedIndex);
        }

        private void comboBox_fontFace_SelectedIndexChanged(object sender, EventArgs e)
        {
            richTextBox_message.SelectedText = HtmlFormatter.FontFace(richTextBox_message.SelectedText, comboBox_fontFace.SelectedIndex);
        }

        private void button_center_Click(object sender, EventArgs e)
        {
            richTextBox_message.SelectedText = HtmlFormatter.Center(richTextBox_message.SelectedText);
        }

        private void SaveHtmlFile()
        {
            // An empty editor opens no dialog.
            if (richTextBox_message.Text.Length == 0)
                return;
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "Html|*.html";
            saveFileDialog1.Title = "Save as html file";
            saveFileDialog1.FileName = ".html";
            saveFileDialog1.InitialDirectory = parentForm.settings.groups_folder;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // If the file name is not an empty string open it for saving.
                if (saveFileDialog1.FileName != "")
                {
                    // Stores the folder so the next save or load dialog opens there.
                    parentForm.settings.groups_folder = Path.GetDirectoryName(saveFileDialog1.FileName);
                    Functions.WriteToTextFile(saveFileDialog1.FileName, richTextBox_message.Text);
                }
            }
        }
        private void LoadHtmlFile()
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Html Files (*.html)|*.html";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.Multiselect = false;
            openFileDialog1.FileName = "";
            openFileDialog1.InitialDirectory = parentForm.settings.groups_folder;
            openFileDialog1.Title = "Load an html file";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialog1.FileName == null) return;
                parentForm.settings.groups_folder = Path.GetDirectoryName(openFileDialog1.FileName);
                // Replaces the whole editor text with the file content, without checking the
                // extension.
                String fileContent = Functions.ReadTextFile(openFileDialog1.FileName);
                richTextBox_message.Text = fileContent;
            }

        }

        private void richTextBox_message_TextChanged(object sender, EventArgs e)
        {

        }

        private void button_load_Click(object sender, EventArgs e)
        {
            LoadHtmlFile();
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            SaveHtmlFile();
        }

        private void button_close_Click_1(object sender, EventArgs e)
        {
            // Close raises FormClosing, so this goes through OnFormClosing.
            Close();
        }

        private void button_tag_Click(object sender, EventArgs e)
        {
            int idx = richTextBox_message.SelectionStart;
            // SelectionStart is between 0 and Length, so both Substring calls stay in range.
            // Example: "Hi," with the caret at 3 becomes "Hi, " + tag + " ". Setting Text replaces
            // any rich formatting and moves the caret.
            richTextBox_message.Text = richTextBox_message.Text.Substring(0,idx) + " " + Statics.Tag_name + " " + richTextBox_message.Text.Substring(idx);
        }

        private void button_tag_email_Click(object sender, EventArgs e)
        {
            int idx = richTextBox_message.SelectionStart;
            richTextBox_message.Text = richTextBox_message.Text.Substring(0, idx) + " " + Statics.Tag_email + " " + richTextBox_message.Text.Substring(idx);
        }

        private void button_counter_Click(object sender, EventArgs e)
        {
            // Adds the counter image only once. The check looks for Statics.Address_counter
            // anywhere in the text.
            if(richTextBox_message.Text.Contains(Statics.Address_counter))
                return;
            // Appended at the end after a newline and a space, wherever the caret is.
            richTextBox_message.Text = richTextBox_message.Text + "\n " + parentForm.getCounterImage(false);
        }

    }
}
