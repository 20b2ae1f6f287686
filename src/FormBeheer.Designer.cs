namespace Tijdschrijven.WinformUI
{
    partial class FormBeheer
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
            this.treeViewKlantenProjecten = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // treeViewKlantenProjecten
            // 
            this.treeViewKlantenProjecten.Location = new System.Drawing.Point(12, 35);
            this.treeViewKlantenProjecten.Name = "treeViewKlantenProjecten";
            this.treeViewKlantenProjecten.Size = new System.Drawing.Size(205, 342);
            this.treeViewKlantenProjecten.TabIndex = 0;
            // 
            // FormBeheer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(565, 458);
            this.Controls.Add(this.treeViewKlantenProjecten);
            this.Name = "FormBeheer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormBeheer";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TreeView treeViewKlantenProjecten;
    }
}
