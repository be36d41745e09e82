namespace eMailStar
{
    partial class FormHtmlEditor
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHtmlEditor));
            this.richTextBox_message = new System.Windows.Forms.RichTextBox();
            this.button_editor_bold = new System.Windows.Forms.Button();
            this.button_underline = new System.Windows.Forms.Button();
            this.button_italic = new System.Windows.Forms.Button();
            this.button_link = new System.Windows.Forms.Button();
            this.buttonNewLine = new System.Windows.Forms.Button();
            this.button_img = new System.Windows.Forms.Button();
            this.button_preview = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.button_color = new System.Windows.Forms.Button();
            this.comboBox_size = new System.Windows.Forms.ComboBox();
            this.comboBox_fontFace = new System.Windows.Forms.ComboBox();
            this.button_center = new System.Windows.Forms.Button();
            this.button_save = new System.Windows.Forms.Button();
            this.button_load = new System.Windows.Forms.Button();
            this.button_close = new System.Windows.Forms.Button();
            this.button_tag = new System.Windows.Forms.Button();
            this.button_tag_email = new System.Windows.Forms.Button();
            this.button_counter = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // richTextBox_message
            // 
            this.richTextBox_message.Location = new System.Drawing.Point(12, 66);
            this.richTextBox_message.Name = "richTextBox_message";
            this.richTextBox_message.Size = new System.Drawing.Size(657, 408);
            this.richTextBox_message.TabIndex = 1;
            this.richTextBox_message.Text = "";
            this.richTextBox_message.TextChanged += new System.EventHandler(this.richTextBox_message_TextChanged);
            // 
            // button_editor_bold
            // 
            this.button_editor_bold.BackColor = System.Drawing.Color.LightGray;
            this.button_editor_bold.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_editor_bold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.button_editor_bold.ForeColor = System.Drawing.Color.Black;
            this.button_editor_bold.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_editor_bold.Location = new System.Drawing.Point(12, 5);
            this.button_editor_bold.Name = "button_editor_bold";
            this.button_editor_bold.Size = new System.Drawing.Size(24, 21);
            this.button_editor_bold.TabIndex = 61;
            this.button_editor_bold.Text = "B";
            this.button_editor_bold.UseVisualStyleBackColor = false;
            this.button_editor_bold.Click += new System.EventHandler(this.button_bold_Click);
            // 
            // button_underline
            // 
            this.button_underline.BackColor = System.Drawing.Color.LightGray;
            this.button_underline.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_underline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_underline.ForeColor = System.Drawing.Color.Black;
            this.button_underline.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_underline.Location = new System.Drawing.Point(42, 5);
            this.button_underline.Name = "button_underline";
            this.button_underline.Size = new System.Drawing.Size(24, 21);
            this.button_underline.TabIndex = 62;
            this.button_underline.Text = "u";
            this.button_underline.UseVisualStyleBackColor = false;
            this.button_underline.Click += new System.EventHandler(this.button_underline_Click);
            // 
            // button_italic
            // 
            this.button_italic.BackColor = System.Drawing.Color.LightGray;
            this.button_italic.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_italic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_italic.ForeColor = System.Drawing.Color.Black;
            this.button_italic.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_italic.Location = new System.Drawing.Point(72, 5);
            this.button_italic.Name = "button_italic";
            this.button_italic.Size = new System.Drawing.Size(24, 21);
            this.button_italic.TabIndex = 63;
            this.button_italic.Text = "i";
            this.button_italic.UseVisualStyleBackColor = false;
            this.button_italic.Click += new System.EventHandler(this.button_italic_Click);
            // 
            // button_link
            // 
            this.button_link.BackColor = System.Drawing.Color.LightGray;
            this.button_link.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_link.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.button_link.ForeColor = System.Drawing.Color.Black;
            this.button_link.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_link.Location = new System.Drawing.Point(335, 5);
            this.button_link.Name = "button_link";
            this.button_link.Size = new System.Drawing.Size(35, 21);
            this.button_link.TabIndex = 64;
            this.button_link.Text = "link";
            this.button_link.UseVisualStyleBackColor = false;
            this.button_link.Click += new System.EventHandler(this.button_link_Click);
            // 
            // buttonNewLine
            // 
            this.buttonNewLine.BackColor = System.Drawing.Color.LightGray;
            this.buttonNewLine.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonNewLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNewLine.ForeColor = System.Drawing.Color.Black;
            this.buttonNewLine.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonNewLine.Location = new System.Drawing.Point(434, 5);
            this.buttonNewLine.Name = "buttonNewLine";
            this.buttonNewLine.Size = new System.Drawing.Size(56, 21);
            this.buttonNewLine.TabIndex = 65;
            this.buttonNewLine.Text = "new line";
            this.buttonNewLine.UseVisualStyleBackColor = false;
            this.buttonNewLine.Click += new System.EventHandler(this.buttonNewLine_Click);
            // 
            // button_img
            // 
            this.button_img.BackColor = System.Drawing.Color.LightGray;
            this.button_img.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_img.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.button_img.ForeColor = System.Drawing.Color.Black;
            this.button_img.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_img.Location = new System.Drawing.Point(376, 5);
            this.button_img.Name = "button_img";
            this.button_img.Size = new System.Drawing.Size(35, 21);
            this.button_img.TabIndex = 66;
            this.button_img.Text = "img";
            this.button_img.UseVisualStyleBackColor = false;
            this.button_img.Click += new System.EventHandler(this.button_img_Click);
            // 
            // button_preview
            // 
            this.button_preview.BackColor = System.Drawing.Color.Gray;
            this.button_preview.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_preview.ForeColor = System.Drawing.Color.Transparent;
            this.button_preview.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_preview.Location = new System.Drawing.Point(341, 494);
            this.button_preview.Name = "button_preview";
            this.button_preview.Size = new System.Drawing.Size(63, 21);
            this.button_preview.TabIndex = 67;
            this.button_preview.Text = "preview";
            this.button_preview.UseVisualStyleBackColor = false;
            this.button_preview.Click += new System.EventHandler(this.button_preview_Click);
            // 
            // button_color
            // 
            this.button_color.BackColor = System.Drawing.Color.LightGray;
            this.button_color.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_color.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_color.ForeColor = System.Drawing.Color.Black;
            this.button_color.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_color.Location = new System.Drawing.Point(102, 5);
            this.button_color.Name = "button_color";
            this.button_color.Size = new System.Drawing.Size(39, 21);
            this.button_color.TabIndex = 68;
            this.button_color.Text = "color";
            this.button_color.UseVisualStyleBackColor = false;
            this.button_color.Click += new System.EventHandler(this.button_color_Click);
            // 
            // comboBox_size
            // 
            this.comboBox_size.FormattingEnabled = true;
            this.comboBox_size.Location = new System.Drawing.Point(147, 5);
            this.comboBox_size.Name = "comboBox_size";
            this.comboBox_size.Size = new System.Drawing.Size(48, 21);
            this.comboBox_size.TabIndex = 69;
            this.comboBox_size.SelectedIndexChanged += new System.EventHandler(this.comboBox_size_SelectedIndexChanged);
            // 
            // comboBox_fontFace
            // 
            this.comboBox_fontFace.FormattingEnabled = true;
            this.comboBox_fontFace.Location = new System.Drawing.Point(201, 5);
            this.comboBox_fontFace.Name = "comboBox_fontFace";
            this.comboBox_fontFace.Size = new System.Drawing.Size(106, 21);
            this.comboBox_fontFace.TabIndex = 70;
            this.comboBox_fontFace.SelectedIndexChanged += new System.EventHandler(this.comboBox_fontFace_SelectedIndexChanged);
            // 
            // button_center
            // 
            this.button_center.BackColor = System.Drawing.Color.LightGray;
            this.button_center.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_center.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_center.ForeColor = System.Drawing.Color.Black;
            this.button_center.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_center.Location = new System.Drawing.Point(496, 5);
            this.button_center.Name = "button_center";
            this.button_center.Size = new System.Drawing.Size(46, 21);
            this.button_center.TabIndex = 71;
            this.button_center.Text = "center";
            this.button_center.UseVisualStyleBackColor = false;
            this.button_center.Click += new System.EventHandler(this.button_center_Click);
            // 
            // button_save
            // 
            this.button_save.BackColor = System.Drawing.Color.Gray;
            this.button_save.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_save.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_save.ForeColor = System.Drawing.Color.Transparent;
            this.button_save.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_save.Location = new System.Drawing.Point(410, 494);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(63, 21);
            this.button_save.TabIndex = 72;
            this.button_save.Text = "save as";
            this.button_save.UseVisualStyleBackColor = false;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // button_load
            // 
            this.button_load.BackColor = System.Drawing.Color.Gray;
            this.button_load.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_load.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_load.ForeColor = System.Drawing.Color.Transparent;
            this.button_load.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_load.Location = new System.Drawing.Point(479, 494);
            this.button_load.Name = "button_load";
            this.button_load.Size = new System.Drawing.Size(63, 21);
            this.button_load.TabIndex = 72;
            this.button_load.Text = "load";
            this.button_load.UseVisualStyleBackColor = false;
            this.button_load.Click += new System.EventHandler(this.button_load_Click);
            // 
            // button_close
            // 
            this.button_close.BackColor = System.Drawing.Color.Gray;
            this.button_close.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_close.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_close.ForeColor = System.Drawing.Color.Transparent;
            this.button_close.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_close.Location = new System.Drawing.Point(606, 494);
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(63, 21);
            this.button_close.TabIndex = 73;
            this.button_close.Text = "close";
            this.button_close.UseVisualStyleBackColor = false;
            this.button_close.Click += new System.EventHandler(this.button_close_Click_1);
            // 
            // button_tag
            // 
            this.button_tag.BackColor = System.Drawing.Color.LightGray;
            this.button_tag.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_tag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.button_tag.ForeColor = System.Drawing.Color.Black;
            this.button_tag.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_tag.Location = new System.Drawing.Point(561, 5);
            this.button_tag.Name = "button_tag";
            this.button_tag.Size = new System.Drawing.Size(52, 21);
            this.button_tag.TabIndex = 74;
            this.button_tag.Text = "[NAME]";
            this.button_tag.UseVisualStyleBackColor = false;
            this.button_tag.Click += new System.EventHandler(this.button_tag_Click);
            // 
            // button_tag_email
            // 
            this.button_tag_email.BackColor = System.Drawing.Color.LightGray;
            this.button_tag_email.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_tag_email.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.button_tag_email.ForeColor = System.Drawing.Color.Black;
            this.button_tag_email.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_tag_email.Location = new System.Drawing.Point(617, 5);
            this.button_tag_email.Name = "button_tag_email";
            this.button_tag_email.Size = new System.Drawing.Size(52, 21);
            this.button_tag_email.TabIndex = 74;
            this.button_tag_email.Text = "[EMAIL]";
            this.button_tag_email.UseVisualStyleBackColor = false;
            this.button_tag_email.Click += new System.EventHandler(this.button_tag_email_Click);
            // 
            // button_counter
            // 
            this.button_counter.BackColor = System.Drawing.Color.LightGray;
            this.button_counter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_counter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.button_counter.ForeColor = System.Drawing.Color.Black;
            this.button_counter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_counter.Location = new System.Drawing.Point(561, 32);
            this.button_counter.Name = "button_counter";
            this.button_counter.Size = new System.Drawing.Size(52, 21);
            this.button_counter.TabIndex = 75;
            this.button_counter.Text = "counter";
            this.button_counter.UseVisualStyleBackColor = false;
            this.button_counter.Click += new System.EventHandler(this.button_counter_Click);
            // 
            // FormHtmlEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(681, 527);
            this.Controls.Add(this.button_counter);
            this.Controls.Add(this.button_tag_email);
            this.Controls.Add(this.button_tag);
            this.Controls.Add(this.button_close);
            this.Controls.Add(this.button_load);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.button_center);
            this.Controls.Add(this.comboBox_fontFace);
            this.Controls.Add(this.comboBox_size);
            this.Controls.Add(this.button_color);
            this.Controls.Add(this.button_preview);
            this.Controls.Add(this.button_img);
            this.Controls.Add(this.buttonNewLine);
            this.Controls.Add(this.button_link);
            this.Controls.Add(this.button_italic);
            this.Controls.Add(this.button_underline);
            this.Controls.Add(this.button_editor_bold);
            this.Controls.Add(this.richTextBox_message);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormHtmlEditor";
            this.Text = "FormHtmlEditor";
            this.Load += new System.EventHandler(this.FormHtmlEditor_Load);
            this.ClientSizeChanged += new System.EventHandler(this.FormHtmlEditor_ClientSizeChanged);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RichTextBox richTextBox_message;
        private System.Windows.Forms.Button button_editor_bold;
        private System.Windows.Forms.Button button_underline;
        private System.Windows.Forms.Button button_italic;
        private System.Windows.Forms.Button button_link;
        private System.Windows.Forms.Button buttonNewLine;
        private System.Windows.Forms.Button button_img;
        private System.Windows.Forms.Button button_preview;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Button button_color;
        private System.Windows.Forms.ComboBox comboBox_size;
        private System.Windows.Forms.ComboBox comboBox_fontFace;
        private System.Windows.Forms.Button button_center;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.Button button_load;
        private System.Windows.Forms.Button button_close;
        private System.Windows.Forms.Button button_tag;
        private System.Windows.Forms.Button button_tag_email;
        private System.Windows.Forms.Button button_counter;
    }
}
