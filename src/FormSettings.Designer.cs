namespace Tijdschrijven.WinformUI
{
    partial class FormSettings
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
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.checkBoxStopOnShutdown = new System.Windows.Forms.CheckBox();
            this.checkBoxMinimizeOnStart = new System.Windows.Forms.CheckBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Tijdschrijven.WinformUI.Properties.Resources.Header_WinUI;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(300, 63);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // checkBoxStopOnShutdown
            // 
            this.checkBoxStopOnShutdown.AutoSize = true;
            this.checkBoxStopOnShutdown.Location = new System.Drawing.Point(12, 80);
            this.checkBoxStopOnShutdown.Name = "checkBoxStopOnShutdown";
            this.checkBoxStopOnShutdown.Size = new System.Drawing.Size(242, 17);
            this.checkBoxStopOnShutdown.TabIndex = 1;
            this.checkBoxStopOnShutdown.Text = "Activiteit stoppen bij het afsluiten van Windows";
            this.checkBoxStopOnShutdown.UseVisualStyleBackColor = true;
            // 
            // checkBoxMinimizeOnStart
            // 
            this.checkBoxMinimizeOnStart.AutoSize = true;
            this.checkBoxMinimizeOnStart.Location = new System.Drawing.Point(12, 103);
            this.checkBoxMinimizeOnStart.Name = "checkBoxMinimizeOnStart";
            this.checkBoxMinimizeOnStart.Size = new System.Drawing.Size(199, 17);
            this.checkBoxMinimizeOnStart.TabIndex = 2;
            this.checkBoxMinimizeOnStart.Text = "Venster sluiten na starten of stoppen";
            this.checkBoxMinimizeOnStart.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(102, 153, 204);
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(117, 136);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(102, 153, 204);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(198, 136);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Annuleren";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // FormSettings
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(300, 174);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.checkBoxMinimizeOnStart);
            this.Controls.Add(this.checkBoxStopOnShutdown);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Instellingen";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox checkBoxStopOnShutdown;
        private System.Windows.Forms.CheckBox checkBoxMinimizeOnStart;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
