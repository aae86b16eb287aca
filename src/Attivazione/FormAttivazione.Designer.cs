namespace TorraZo.Attivazione
{
    partial class FormAttivazione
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

        #region Codice generato da Progettazione Windows Form

        private void InitializeComponent()
        {
            this.labelCodiceProdotto = new System.Windows.Forms.Label();
            this.textBoxCodiceProdotto = new System.Windows.Forms.TextBox();
            this.labelChiave = new System.Windows.Forms.Label();
            this.textBoxChiave = new System.Windows.Forms.TextBox();
            this.buttonAttiva = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelCodiceProdotto
            // 
            this.labelCodiceProdotto.AutoSize = true;
            this.labelCodiceProdotto.Location = new System.Drawing.Point(12, 15);
            this.labelCodiceProdotto.Name = "labelCodiceProdotto";
            // 
            // textBoxCodiceProdotto
            // 
            this.textBoxCodiceProdotto.Location = new System.Drawing.Point(150, 12);
            this.textBoxCodiceProdotto.Name = "textBoxCodiceProdotto";
            this.textBoxCodiceProdotto.ReadOnly = true;
            this.textBoxCodiceProdotto.Size = new System.Drawing.Size(260, 20);
            this.textBoxCodiceProdotto.TabIndex = 2;
            // 
            // labelChiave
            // 
            this.labelChiave.AutoSize = true;
            this.labelChiave.Location = new System.Drawing.Point(12, 47);
            this.labelChiave.Name = "labelChiave";
            // 
            // textBoxChiave
            // 
            this.textBoxChiave.Location = new System.Drawing.Point(150, 44);
            this.textBoxChiave.Name = "textBoxChiave";
            this.textBoxChiave.Size = new System.Drawing.Size(260, 20);
            this.textBoxChiave.TabIndex = 0;
            // 
            // buttonAttiva
            // 
            this.buttonAttiva.Location = new System.Drawing.Point(310, 78);
            this.buttonAttiva.Name = "buttonAttiva";
            this.buttonAttiva.Size = new System.Drawing.Size(100, 26);
            this.buttonAttiva.TabIndex = 1;
            this.buttonAttiva.Click += new System.EventHandler(this.buttonAttiva_Click);
            // 
            // FormAttivazione
            // 
            this.AcceptButton = this.buttonAttiva;
            this.ClientSize = new System.Drawing.Size(424, 116);
            this.Controls.Add(this.labelCodiceProdotto);
            this.Controls.Add(this.textBoxCodiceProdotto);
            this.Controls.Add(this.labelChiave);
            this.Controls.Add(this.textBoxChiave);
            this.Controls.Add(this.buttonAttiva);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormAttivazione";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelCodiceProdotto;
        private System.Windows.Forms.TextBox textBoxCodiceProdotto;
        private System.Windows.Forms.Label labelChiave;
        private System.Windows.Forms.TextBox textBoxChiave;
        private System.Windows.Forms.Button buttonAttiva;
    }
}
