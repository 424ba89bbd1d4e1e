namespace Aurora_Manager_TL
{
    partial class frmAbout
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pctWelcome = new System.Windows.Forms.PictureBox();
            this.cmdOk = new System.Windows.Forms.Button();
            this.cmdSysInfo = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pctWelcome)).BeginInit();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.ForeColor = System.Drawing.Color.LightGray;
            this.lblInfo.Location = new System.Drawing.Point(19, 199);
            this.lblInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(537, 55);
            this.lblInfo.TabIndex = 19;
            this.lblInfo.Text = "Aurora inverters configuration tool for advanced settings";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.LightGray;
            this.lblVersion.Location = new System.Drawing.Point(19, 161);
            this.lblVersion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(74, 22);
            this.lblVersion.TabIndex = 17;
            this.lblVersion.Text = "Version";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.LightGray;
            this.label1.Location = new System.Drawing.Point(16, 126);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(289, 35);
            this.label1.TabIndex = 16;
            this.label1.Text = "Aurora Manager TL";
            // 
            // pctWelcome
            // 
            this.pctWelcome.BackColor = System.Drawing.Color.DimGray;
            this.pctWelcome.Dock = System.Windows.Forms.DockStyle.Top;
            this.pctWelcome.Image = ((System.Drawing.Image)(resources.GetObject("pctWelcome.Image")));
            this.pctWelcome.Location = new System.Drawing.Point(0, 0);
            this.pctWelcome.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pctWelcome.Name = "pctWelcome";
            this.pctWelcome.Size = new System.Drawing.Size(713, 122);
            this.pctWelcome.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctWelcome.TabIndex = 15;
            this.pctWelcome.TabStop = false;
            // 
            // cmdOk
            // 
            this.cmdOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOk.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cmdOk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.cmdOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOk.ForeColor = System.Drawing.Color.LightGray;
            this.cmdOk.Location = new System.Drawing.Point(564, 178);
            this.cmdOk.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(133, 32);
            this.cmdOk.TabIndex = 20;
            this.cmdOk.Text = "Ok";
            this.cmdOk.UseVisualStyleBackColor = false;
            // 
            // cmdSysInfo
            // 
            this.cmdSysInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmdSysInfo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cmdSysInfo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.cmdSysInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSysInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSysInfo.ForeColor = System.Drawing.Color.LightGray;
            this.cmdSysInfo.Location = new System.Drawing.Point(564, 223);
            this.cmdSysInfo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmdSysInfo.Name = "cmdSysInfo";
            this.cmdSysInfo.Size = new System.Drawing.Size(133, 32);
            this.cmdSysInfo.TabIndex = 21;
            this.cmdSysInfo.Text = "System Info";
            this.cmdSysInfo.UseVisualStyleBackColor = false;
            this.cmdSysInfo.Click += new System.EventHandler(this.cmdSysInfo_Click);
            // 
            // frmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(713, 287);
            this.ControlBox = false;
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdSysInfo);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pctWelcome);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About";
            this.Load += new System.EventHandler(this.frmAbout_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pctWelcome)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pctWelcome;
        private System.Windows.Forms.Button cmdOk;
        private System.Windows.Forms.Button cmdSysInfo;
    }
}
