namespace eMailStar
{
    partial class FormAlert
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
            this.label_Header_Message = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.Label_Info_Message = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Header_Message
            // 
            this.label_Header_Message.AutoSize = true;
            this.label_Header_Message.Location = new System.Drawing.Point(41, 22);
            this.label_Header_Message.Name = "label_Header_Message";
            this.label_Header_Message.Size = new System.Drawing.Size(127, 13);
            this.label_Header_Message.TabIndex = 0;
            this.label_Header_Message.Text = "In progress, please wait...";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(44, 51);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(277, 23);
            this.progressBar1.TabIndex = 1;
            // 
            // Label_Info_Message
            // 
            this.Label_Info_Message.AutoSize = true;
            this.Label_Info_Message.Location = new System.Drawing.Point(56, 105);
            this.Label_Info_Message.Name = "Label_Info_Message";
            this.Label_Info_Message.Size = new System.Drawing.Size(35, 13);
            this.Label_Info_Message.TabIndex = 2;
            this.Label_Info_Message.Text = "label1";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(211, 149);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // FormAlert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 189);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.Label_Info_Message);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label_Header_Message);
            this.Name = "FormAlert";
            this.Text = "FormAlert";
            this.Load += new System.EventHandler(this.FormAlert_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAlert_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_Header_Message;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label Label_Info_Message;
        private System.Windows.Forms.Button buttonCancel;
    }
}
