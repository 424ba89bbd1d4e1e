namespace Aurora_Manager_TL
{
    partial class MyTextBox
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBlack = new System.Windows.Forms.Panel();
            this.txtText = new System.Windows.Forms.TextBox();
            this.pnlBlack.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBlack
            // 
            this.pnlBlack.BackColor = System.Drawing.Color.Black;
            this.pnlBlack.Controls.Add(this.txtText);
            this.pnlBlack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBlack.Location = new System.Drawing.Point(1, 1);
            this.pnlBlack.Name = "pnlBlack";
            this.pnlBlack.Padding = new System.Windows.Forms.Padding(3);
            this.pnlBlack.Size = new System.Drawing.Size(118, 20);
            this.pnlBlack.TabIndex = 58;
            this.pnlBlack.Tag = "10";
            // 
            // txtText
            // 
            this.txtText.BackColor = System.Drawing.Color.Black;
            this.txtText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtText.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtText.ForeColor = System.Drawing.Color.LightGray;
            this.txtText.Location = new System.Drawing.Point(3, 3);
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(112, 14);
            this.txtText.TabIndex = 58;
            // 
            // MyTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.Controls.Add(this.pnlBlack);
            this.Name = "MyTextBox";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(120, 22);
            this.pnlBlack.ResumeLayout(false);
            this.pnlBlack.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlBlack;
        private System.Windows.Forms.TextBox txtText;
    }
}
