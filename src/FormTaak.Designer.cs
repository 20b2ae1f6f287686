namespace Tijdschrijven.WinformUI
{
    partial class FormTaak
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtNaam = new System.Windows.Forms.TextBox();
            this.checkBoxZichtbaar = new System.Windows.Forms.CheckBox();
            this.checkBoxWerktijd = new System.Windows.Forms.CheckBox();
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Taak:";
            // 
            // txtNaam
            // 
            this.txtNaam.Location = new System.Drawing.Point(75, 80);
            this.txtNaam.MaxLength = 50;
            this.txtNaam.Name = "txtNaam";
            this.txtNaam.Size = new System.Drawing.Size(198, 20);
            this.txtNaam.TabIndex = 2;
            // 
            // checkBoxZichtbaar
            // 
            this.checkBoxZichtbaar.AutoSize = true;
            this.checkBoxZichtbaar.Checked = true;
            this.checkBoxZichtbaar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxZichtbaar.Location = new System.Drawing.Point(75, 106);
            this.checkBoxZichtbaar.Name = "checkBoxZichtbaar";
            this.checkBoxZichtbaar.Size = new System.Drawing.Size(70, 17);
            this.checkBoxZichtbaar.TabIndex = 3;
            this.checkBoxZichtbaar.Text = "Zichtbaar";
            this.checkBoxZichtbaar.UseVisualStyleBackColor = true;
            // 
            // checkBoxWerktijd
            // 
            this.checkBoxWerktijd.AutoSize = true;
            this.checkBoxWerktijd.Checked = true;
            this.checkBoxWerktijd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxWerktijd.Location = new System.Drawing.Point(75, 129);
            this.checkBoxWerktijd.Name = "checkBoxWerktijd";
            this.checkBoxWerktijd.Size = new System.Drawing.Size(65, 17);
            this.checkBoxWerktijd.TabIndex = 4;
            this.checkBoxWerktijd.Text = "Werktijd";
            this.checkBoxWerktijd.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(102, 153, 204);
            this.btnOk.Location = new System.Drawing.Point(117, 162);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(102, 153, 204);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(198, 162);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Annuleren";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // FormTaak
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(300, 200);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.checkBoxWerktijd);
            this.Controls.Add(this.checkBoxZichtbaar);
            this.Controls.Add(this.txtNaam);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTaak";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nieuwe taak";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNaam;
        private System.Windows.Forms.CheckBox checkBoxZichtbaar;
        private System.Windows.Forms.CheckBox checkBoxWerktijd;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
