using System;
using System.Windows.Forms;

namespace eMailStar
{
    public partial class Form1 : Form
    {
        public Settings settings = new Settings();

        /// <summary>
        /// One editor for the whole session. Closing it only hides it, so it keeps its text.
        /// </summary>
        private FormHtmlEditor formHtmlEditor = null;

        public Form1()
        {
            InitializeComponent();
            formHtmlEditor = new FormHtmlEditor(this);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            Text = Strings.AppTitle;
            settings.Load();
            // Item positions are the language indexes kept in settings.language. Setting the
            // selection raises SelectedIndexChanged, which applies the stored language; an index
            // outside the list maps to English.
            for (int k = 0; k < 3; k++)
                comboBox_language.Items.Add(ResourceMan.GetLanguageStringFromIndex(k));
            comboBox_language.SelectedItem = ResourceMan.GetLanguageStringFromIndex(settings.language);
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            settings.Save();
        }

        private void comboBox_language_SelectedIndexChanged(object sender, EventArgs e)
        {
            settings.language = comboBox_language.SelectedIndex;
            ResourceMan.SetLanguage(Controls, comboBox_language.Text);
        }

        private void button_editor_Click(object sender, EventArgs e)
        {
            formHtmlEditor.DisplayMessage(settings.email_body);
        }

        /// <summary>
        /// Called by the editor when it closes, with the raw markup of the message.
        /// </summary>
        public void FormHtmlEditor_getText(string text)
        {
            settings.email_body = text;
        }

        /// <summary>
        /// The counter image counts each time the message is opened. A hidden counter is a 1x1
        /// pixel.
        /// </summary>
        public string getCounterImage(bool visibleImage)
        {
            string size = visibleImage ? "" : " width=\"1\" height=\"1\"";
            return "<img src=\"" + Statics.Address_counter + "?user=" + Uri.EscapeDataString(settings.username) + "\"" + size + " />";
        }

        /// <summary>
        /// After UPDATED the program closes, so update.bat can replace its files.
        /// </summary>
        private void button_update_Click(object sender, EventArgs e)
        {
            Updater updater = new Updater();
            switch (updater.CheckForUpdates())
            {
                case Updater.UPDATED:
                    Close();
                    break;
                case Updater.UPDATE_NOT_AVAILABLE:
                    MessageBox.Show(Strings.OperationDone + Environment.NewLine + Strings.Version + " " + updater.AppVersion, Strings.CheckingForUpdates);
                    break;
                case Updater.UPDATE_AVAILABLE:
                    MessageBox.Show(Strings.UpdateCancelled, Strings.UpdateAvailableTitle);
                    break;
                case Updater.ERROR_NO_CONNECTION:
                    MessageBox.Show(Strings.Error_noConnection, Strings.Error);
                    break;
                default:
                    MessageBox.Show(Strings.UpdateError, Strings.Error);
                    break;
            }
        }
    }
}
