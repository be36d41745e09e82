/*
 * A progress window for long-running work: the caller shows it with ShowMe, sets the range with
 * setMaxValue, then advances the bar with updateValue or incrementValue and updates the labels.
 * The Cancel button only raises a flag, so the work has to poll isCancelOperation to stop. ShowMe
 * and HideMe both reset the bar and the flag, so each run starts clean.
 */
using System;
using System.Windows.Forms;

namespace eMailStar
{
    public partial class FormAlert : Form
    {
        int MAX = 0;
        int CUR = 0;
        /// <summary>
        /// Set only by the Cancel button. Cleared by Load, ShowMe and HideMe.
        /// </summary>
        Boolean CancelOperation = false;
        /// <summary>
        /// Tracks whether ShowMe or HideMe ran last, including the hide done when the user closes
        /// the window.
        /// </summary>
        public Boolean isVisible = false;

        public FormAlert()
        {
            InitializeComponent();
        }

        private void FormAlert_Load(object sender, EventArgs e)
        {
            progressBar1.Value = 0;
            CancelOperation = false;
            setHeaderMessage("processing, please wait");
            setInfoMessage("");
            setTitle("Processing");
            enableCancelButton(true);
        }
        public void ShowMe()
        {
            progressBar1.Value = 0;
            CancelOperation = false;
            isVisible = true;
            Show();
        }
        public void HideMe()
        {
            progressBar1.Value = 0;
            CancelOperation = false;
            isVisible = false;
            Hide();
        }
        /// <summary>
        /// Closing a modeless form disposes it, so the user's close only hides it and ShowMe can
        /// show it again.
        /// </summary>
        private void FormAlert_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                HideMe();
            }
        }
        public void enableCancelButton(Boolean cancel)
        {
            if (cancel)
                buttonCancel.Show();
            else
                buttonCancel.Hide();
        }

        public void setMaxValue(int maxValue)
        {
            MAX = maxValue;
            progressBar1.Maximum = maxValue;
        }
        /// <summary>
        /// ProgressBar.Value throws if curValue is outside Minimum..Maximum, so setMaxValue must
        /// come first.
        /// </summary>
        public void updateValue(int curValue)
        {
            CUR = curValue;
            progressBar1.Value = CUR;
        }
        /// <summary>
        /// Increment stops at Maximum but CUR does not, so they can differ: with MAX 10 and CUR 8,
        /// adding 5 shows 10 while CUR is 13.
        /// </summary>
        public void incrementValue(int incrementValue)
        {
            CUR = CUR + incrementValue;
            progressBar1.Increment(incrementValue);
        }
        public void setHeaderMessage(String message)
        {
            label_Header_Message.Text = message;
        }
        public void setInfoMessage(String message)
        {
            Label_Info_Message.Text = message;
        }
        public void setTitle(String message)
        {
            Text = message;
        }
        public Boolean isCancelOperation()
        {
            return CancelOperation;
        }

        /// <summary>
        /// Does not close or hide the form.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            CancelOperation = true;
        }
    }
}
