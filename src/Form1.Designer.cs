namespace eMailStar
{
    partial class Form1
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
            this.label_language = new System.Windows.Forms.Label();
            this.comboBox_language = new System.Windows.Forms.ComboBox();
            this.button_editor = new System.Windows.Forms.Button();
            this.button_update = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_language
            // 
            this.label_language.AutoSize = true;
            this.label_language.BackColor = System.Drawing.Color.Transparent;
            this.label_language.Location = new System.Drawing.Point(12, 15);
            this.label_language.Name = "label_language";
            this.label_language.Size = new System.Drawing.Size(55, 13);
            this.label_language.TabIndex = 0;
            this.label_language.Text = "Language";
            // 
            // comboBox_language
            // 
            this.comboBox_language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_language.FormattingEnabled = true;
            this.comboBox_language.Location = new System.Drawing.Point(110, 12);
            this.comboBox_language.Name = "comboBox_language";
            this.comboBox_language.Size = new System.Drawing.Size(150, 21);
            this.comboBox_language.TabIndex = 1;
            this.comboBox_language.SelectedIndexChanged += new System.EventHandler(this.comboBox_language_SelectedIndexChanged);
            // 
            // button_editor
            // 
            this.button_editor.Location = new System.Drawing.Point(12, 50);
            this.button_editor.Name = "button_editor";
            this.button_editor.Size = new System.Drawing.Size(248, 30);
            this.button_editor.TabIndex = 2;
            this.button_editor.Text = "Edit message";
            this.button_editor.UseVisualStyleBackColor = true;
            this.button_editor.Click += new System.EventHandler(this.button_editor_Click);
            // 
            // button_update
            // 
            this.button_update.Location = new System.Drawing.Point(12, 90);
            this.button_update.Name = "button_update";
            this.button_update.Size = new System.Drawing.Size(248, 30);
            this.button_update.TabIndex = 3;
            this.button_update.Text = "Check for updates";
            this.button_update.UseVisualStyleBackColor = true;
            this.button_update.Click += new System.EventHandler(this.button_update_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::eMailStar.Properties.Resources.eMailStarForm1BG;
            this.ClientSize = new System.Drawing.Size(274, 135);
            this.Controls.Add(this.button_update);
            this.Controls.Add(this.button_editor);
            this.Controls.Add(this.comboBox_language);
            this.Controls.Add(this.label_language);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::eMailStar.Properties.Resources.eMailStarIco;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_language;
        private System.Windows.Forms.ComboBox comboBox_language;
        private System.Windows.Forms.Button button_editor;
        private System.Windows.Forms.Button button_update;
    }
}
