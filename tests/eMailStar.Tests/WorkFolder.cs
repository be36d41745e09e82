using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// Tests change the working folder and the program's static state, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace eMailStar.Tests
{
    /// <summary>
    /// Runs each test in a new empty working folder, where the program keeps its files, and
    /// closes the windows that the test left open.
    /// </summary>
    public abstract class WorkFolder : IDisposable
    {
        private readonly string oldFolder = Environment.CurrentDirectory;
        protected readonly string folder = Path.Combine(Path.GetTempPath(), "eMailStar-" + Guid.NewGuid().ToString("N"));

        protected WorkFolder()
        {
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Environment.CurrentDirectory = oldFolder;
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Starts the main window as Program.Main does.
        /// </summary>
        protected static Form1 Start()
        {
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        protected static void Click(Form form, string buttonName)
        {
            ((Button)form.Controls[buttonName]).PerformClick();
        }

        /// <summary>
        /// Opens the editor with the main window's button, as the user does.
        /// </summary>
        protected static FormHtmlEditor OpenEditor(Form1 form)
        {
            Click(form, "button_editor");
            return Application.OpenForms.OfType<FormHtmlEditor>().Last();
        }

        protected static RichTextBox Message(FormHtmlEditor editor)
        {
            return (RichTextBox)editor.Controls["richTextBox_message"];
        }

        /// <summary>
        /// Answers the next modal dialog from inside the message loop that the dialog runs.
        /// </summary>
        protected static Timer Answer(Action<Form> answer)
        {
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null) return;
                timer.Stop();
                answer(dialog);
            };
            timer.Start();
            return timer;
        }
    }
}
