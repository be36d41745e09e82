using System;
using System.Windows.Forms;

namespace eMailStar
{
    public partial class InputBox : Form
    {
        /// <summary>
        /// When set, OK accepts only a web address, completed by Functions.CheckHttpLinkString.
        /// </summary>
        private bool httpLink = false;

        public InputBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the text on OK, and "Cancel" when the dialog is dismissed.
        /// </summary>
        public string ShowDialog(string title, string prompt, string defaultValue, bool isHttpLink)
        {
            Text = title;
            label_prompt.Text = prompt;
            textBox_value.Text = defaultValue;
            httpLink = isHttpLink;
            if (ShowDialog() == DialogResult.OK)
                return textBox_value.Text;
            return "Cancel";
        }

        /// <summary>
        /// A refused address keeps the dialog open.
        /// </summary>
        private void button_ok_Click(object sender, EventArgs e)
        {
            string value = textBox_value.Text;
            if (httpLink && !new Functions().CheckHttpLinkString(ref value))
                return;
            textBox_value.Text = value;
            DialogResult = DialogResult.OK;
        }
    }
}
