/*
 * Button that, when its Text is empty, draws OwnerDrawText itself, centred across the entire
 * client rectangle, after the normal paint. Setting OwnerDrawText invalidates the control so the
 * new text is painted. The components container is there for designer support and is disposed
 * along with the button.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace eMailStar
{
    public class NoPaddingButton : System.Windows.Forms.Button
    {
        private string ownerDrawText;
        public string OwnerDrawText
        {
            get
            {
                return ownerDrawText;
            }

            set
            {
                ownerDrawText = value;
                // Without Invalidate the new text would not show until something else triggered a
                // repaint.
                this.Invalidate();
            }
        }

        private System.ComponentModel.IContainer components = null;

        public NoPaddingButton()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adding the button to the container means disposing the container also disposes the
        /// button; a null container throws here.
        /// </summary>
        public NoPaddingButton(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Text takes priority: when it is set, the base class draws it and OwnerDrawText is
            // ignored.
            if (string.IsNullOrEmpty(Text) && !string.IsNullOrEmpty(ownerDrawText))
            {
                using (StringFormat format = new StringFormat())
                using (SolidBrush brush = new SolidBrush(ForeColor))
                {
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;

                    // ForeColor and Font are read at paint time, so changing them takes effect on
                    // the next repaint.
                    e.Graphics.DrawString(ownerDrawText, Font, brush, ClientRectangle, format);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

    }
}
