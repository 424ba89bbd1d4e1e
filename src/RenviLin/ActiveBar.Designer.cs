using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenviLin
{
    partial class ActiveBar
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Timer tmrGo;
        private PictureBox pctBar;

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
            this.components = new System.ComponentModel.Container();
            this.tmrGo = new System.Windows.Forms.Timer(this.components);
            this.pctBar = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pctBar)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrGo
            // 
            this.tmrGo.Interval = 20;
            this.tmrGo.Tick += new System.EventHandler(this.tmrGo_Tick);
            // 
            // pctBar
            // 
            this.pctBar.Location = new System.Drawing.Point(127, 0);
            this.pctBar.Name = "pctBar";
            this.pctBar.Size = new System.Drawing.Size(150, 5);
            this.pctBar.TabIndex = 0;
            this.pctBar.TabStop = false;
            this.pctBar.Paint += new System.Windows.Forms.PaintEventHandler(this.ActiveBar_Paint);
            // 
            // ActiveBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pctBar);
            this.Name = "ActiveBar";
            this.Size = new System.Drawing.Size(380, 5);
            this.Resize += new System.EventHandler(this.ActiveBar_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pctBar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
