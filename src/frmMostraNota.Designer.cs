namespace QuaveRel
{
    partial class frmMostraNota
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
            this.lblNota = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblNota
            // 
            this.lblNota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNota.Font = new System.Drawing.Font("Arial", 96F, System.Drawing.FontStyle.Bold);
            this.lblNota.ForeColor = System.Drawing.Color.Black;
            this.lblNota.Name = "lblNota";
            this.lblNota.TabIndex = 0;
            this.lblNota.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnOK.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(400, 45);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            // 
            // frmMostraNota
            // 
            this.AcceptButton = this.btnOK;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 250);
            this.Controls.Add(this.lblNota);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMostraNota";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nota";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblNota;
        private System.Windows.Forms.Button btnOK;
    }
}
