namespace Aurora_Manager_TL
{
    partial class frmReadGridParams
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReadGridParams));
            this.pnlGrid = new System.Windows.Forms.Panel();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.txtGrid_Timeout_U_G = new HyperTextBox();
            this.txtGrid_Timeout_f_LL = new HyperTextBox();
            this.txtGrid_Timeout_f_L = new HyperTextBox();
            this.txtGrid_Timeout_f_GG = new HyperTextBox();
            this.txtGrid_Timeout_f_G = new HyperTextBox();
            this.txtGrid_Timeout_U_LL = new HyperTextBox();
            this.txtGrid_Timeout_U_L = new HyperTextBox();
            this.txtGrid_Timeout_U_GG = new HyperTextBox();
            this.txtGrid_U_G10_Derating = new HyperTextBox();
            this.pnlUnits4 = new System.Windows.Forms.Panel();
            this.txtGrid_Time_After_Derating = new HyperTextBox();
            this.txtGrid_Time_Conn_2 = new HyperTextBox();
            this.txtGrid_Time_Conn_1 = new HyperTextBox();
            this.pnlUnits3 = new System.Windows.Forms.Panel();
            this.lblUnits3B = new System.Windows.Forms.Label();
            this.txtGrid_f_LL = new HyperTextBox();
            this.txtGrid_f_L = new HyperTextBox();
            this.txtGrid_Fconn_L = new HyperTextBox();
            this.txtGrid_Fconn_G = new HyperTextBox();
            this.txtGrid_f_G = new HyperTextBox();
            this.txtGrid_f_GG = new HyperTextBox();
            this.pnlUnits2 = new System.Windows.Forms.Panel();
            this.lblUnits2B = new System.Windows.Forms.Label();
            this.lblUnits2A = new System.Windows.Forms.Label();
            this.txtGrid_U_LL = new HyperTextBox();
            this.txtGrid_U_L = new HyperTextBox();
            this.txtGrid_Uconn_L = new HyperTextBox();
            this.txtGrid_Uconn_G = new HyperTextBox();
            this.txtGrid_U_G10 = new HyperTextBox();
            this.txtGrid_U_G = new HyperTextBox();
            this.txtGrid_U_GG = new HyperTextBox();
            this.pnlUnits1 = new System.Windows.Forms.Panel();
            this.lblUnits1B = new System.Windows.Forms.Label();
            this.lblUnits1A = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblInverter = new System.Windows.Forms.Label();
            this.gradientPanel1 = new RenviLin.GradientPanel();
            this.lblGrid = new System.Windows.Forms.Label();
            this.pctLogo = new System.Windows.Forms.PictureBox();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.pnlGrid.SuspendLayout();
            this.pnlUnits3.SuspendLayout();
            this.pnlUnits2.SuspendLayout();
            this.pnlUnits1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.gradientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlGrid
            // 
            this.pnlGrid.BackColor = System.Drawing.Color.Gray;
            this.pnlGrid.Controls.Add(this.buttonPrint);
            this.pnlGrid.Controls.Add(this.txtGrid_Timeout_U_G);
            this.pnlGrid.Controls.Add(this.txtGrid_Timeout_f_LL);
            this.pnlGrid.Controls.Add(this.txtGrid_Timeout_f_L);
            this.pnlGrid.Controls.Add(this.txtGrid_Timeout_f_GG);
            this.pnlGrid.Controls.Add(this.txtGrid_Timeout_f_G);
            this.pnlGrid.Controls.Add(this.txtGrid_Timeout_U_LL);
            this.pnlGrid.Controls.Add(this.txtGrid_Timeout_U_L);
            this.pnlGrid.Controls.Add(this.txtGrid_Timeout_U_GG);
            this.pnlGrid.Controls.Add(this.txtGrid_U_G10_Derating);
            this.pnlGrid.Controls.Add(this.pnlUnits4);
            this.pnlGrid.Controls.Add(this.txtGrid_Time_After_Derating);
            this.pnlGrid.Controls.Add(this.txtGrid_Time_Conn_2);
            this.pnlGrid.Controls.Add(this.txtGrid_Time_Conn_1);
            this.pnlGrid.Controls.Add(this.pnlUnits3);
            this.pnlGrid.Controls.Add(this.txtGrid_f_LL);
            this.pnlGrid.Controls.Add(this.txtGrid_f_L);
            this.pnlGrid.Controls.Add(this.txtGrid_Fconn_L);
            this.pnlGrid.Controls.Add(this.txtGrid_Fconn_G);
            this.pnlGrid.Controls.Add(this.txtGrid_f_G);
            this.pnlGrid.Controls.Add(this.txtGrid_f_GG);
            this.pnlGrid.Controls.Add(this.pnlUnits2);
            this.pnlGrid.Controls.Add(this.txtGrid_U_LL);
            this.pnlGrid.Controls.Add(this.txtGrid_U_L);
            this.pnlGrid.Controls.Add(this.txtGrid_Uconn_L);
            this.pnlGrid.Controls.Add(this.txtGrid_Uconn_G);
            this.pnlGrid.Controls.Add(this.txtGrid_U_G10);
            this.pnlGrid.Controls.Add(this.txtGrid_U_G);
            this.pnlGrid.Controls.Add(this.txtGrid_U_GG);
            this.pnlGrid.Controls.Add(this.pnlUnits1);
            this.pnlGrid.Controls.Add(this.panel2);
            this.pnlGrid.Controls.Add(this.gradientPanel1);
            this.pnlGrid.ForeColor = System.Drawing.Color.Black;
            this.pnlGrid.Location = new System.Drawing.Point(139, 4);
            this.pnlGrid.Margin = new System.Windows.Forms.Padding(4);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(377, 769);
            this.pnlGrid.TabIndex = 63;
            // 
            // buttonPrint
            // 
            this.buttonPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPrint.Location = new System.Drawing.Point(100, 700);
            this.buttonPrint.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(188, 54);
            this.buttonPrint.TabIndex = 164;
            this.buttonPrint.Text = "PRINT";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // txtGrid_Timeout_U_G
            // 
            this.txtGrid_Timeout_U_G.BackColor = System.Drawing.Color.Gray;
            this.txtGrid_Timeout_U_G.Description = "Timeout U >";
            this.txtGrid_Timeout_U_G.Enabled = false;
            this.txtGrid_Timeout_U_G.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrid_Timeout_U_G.IsVisible = true;
            this.txtGrid_Timeout_U_G.Location = new System.Drawing.Point(267, 128);
            this.txtGrid_Timeout_U_G.Margin = new System.Windows.Forms.Padding(4);
            this.txtGrid_Timeout_U_G.Maximum = 65534D;
            this.txtGrid_Timeout_U_G.MaximumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_Timeout_U_G.Minimum = 0D;
            this.txtGrid_Timeout_U_G.MinimumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_Timeout_U_G.Name = "txtGrid_Timeout_U_G";
            this.txtGrid_Timeout_U_G.ShowOnOff = false;
            this.txtGrid_Timeout_U_G.ShowText = true;
            this.txtGrid_Timeout_U_G.Size = new System.Drawing.Size(321, 27);
            this.txtGrid_Timeout_U_G.TabIndex = 3;
            this.txtGrid_Timeout_U_G.Text = "0.00";
            this.txtGrid_Timeout_U_G.TextOffset = 120;
            this.txtGrid_Timeout_U_G.TextOnly = true;
            this.txtGrid_Timeout_U_G.ToolTip = "";
            this.txtGrid_Timeout_U_G.Unit = "ms";
            this.txtGrid_Timeout_U_G.Value = 0D;
            // 
            // txtGrid_Timeout_f_LL
            // 
            this.txtGrid_Timeout_f_LL.BackColor = System.Drawing.Color.Gray;
            this.txtGrid_Timeout_f_LL.Description = "Timeout f <<";
            this.txtGrid_Timeout_f_LL.Enabled = false;
            this.txtGrid_Timeout_f_LL.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrid_Timeout_f_LL.IsVisible = true;
            this.txtGrid_Timeout_f_LL.Location = new System.Drawing.Point(267, 463);
            this.txtGrid_Timeout_f_LL.Margin = new System.Windows.Forms.Padding(4);
            this.txtGrid_Timeout_f_LL.Maximum = 0D;
            this.txtGrid_Timeout_f_LL.MaximumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_Timeout_f_LL.Minimum = 1D;
            this.txtGrid_Timeout_f_LL.MinimumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_Timeout_f_LL.Name = "txtGrid_Timeout_f_LL";
            this.txtGrid_Timeout_f_LL.ShowOnOff = false;
            this.txtGrid_Timeout_f_LL.ShowText = true;
            this.txtGrid_Timeout_f_LL.Size = new System.Drawing.Size(321, 27);
            this.txtGrid_Timeout_f_LL.TabIndex = 20;
            this.txtGrid_Timeout_f_LL.Text = "0.00";
            this.txtGrid_Timeout_f_LL.TextOffset = 120;
            this.txtGrid_Timeout_f_LL.TextOnly = true;
            this.txtGrid_Timeout_f_LL.ToolTip = "";
            this.txtGrid_Timeout_f_LL.Unit = "";
            this.txtGrid_Timeout_f_LL.Value = 0D;
            this.txtGrid_Timeout_f_LL.Visible = false;
            // 
            // txtGrid_Timeout_f_L
            // 
            this.txtGrid_Timeout_f_L.BackColor = System.Drawing.Color.Gray;
            this.txtGrid_Timeout_f_L.Description = "Timeout f <";
            this.txtGrid_Timeout_f_L.Enabled = false;
            this.txtGrid_Timeout_f_L.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrid_Timeout_f_L.IsVisible = true;
            this.txtGrid_Timeout_f_L.Location = new System.Drawing.Point(267, 436);
            this.txtGrid_Timeout_f_L.Margin = new System.Windows.Forms.Padding(4);
            this.txtGrid_Timeout_f_L.Maximum = 0D;
            this.txtGrid_Timeout_f_L.MaximumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_Timeout_f_L.Minimum = 1D;
            this.txtGrid_Timeout_f_L.MinimumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_Timeout_f_L.Name = "txtGrid_Timeout_f_L";
            this.txtGrid_Timeout_f_L.ShowOnOff = false;
            this.txtGrid_Timeout_f_L.ShowText = true;
            this.txtGrid_Timeout_f_L.Size = new System.Drawing.Size(321, 27);
            this.txtGrid_Timeout_f_L.TabIndex = 18;
            this.txtGrid_Timeout_f_L.Text = "0.00";
            this.txtGrid_Timeout_f_L.TextOffset = 120;
            this.txtGrid_Timeout_f_L.TextOnly = true;
            this.txtGrid_Timeout_f_L.ToolTip = "";
            this.txtGrid_Timeout_f_L.Unit = "";
            this.txtGrid_Timeout_f_L.Value = 0D;
            this.txtGrid_Timeout_f_L.Visible = false;
            // 
            // txtGrid_Timeout_f_GG
            // 
            this.txtGrid_Timeout_f_GG.BackColor = System.Drawing.Color.Gray;
            this.txtGrid_Timeout_f_GG.Description = "Timeout f >>";
            this.txtGrid_Timeout_f_GG.Enabled = false;
            this.txtGrid_Timeout_f_GG.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrid_Timeout_f_GG.IsVisible = true;
            this.txtGrid_Timeout_f_GG.Location = new System.Drawing.Point(267, 327);
            this.txtGrid_Timeout_f_GG.Margin = new System.Windows.Forms.Padding(4);
            this.txtGrid_Timeout_f_GG.Maximum = 0D;
            this.txtGrid_Timeout_f_GG.MaximumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_Timeout_f_GG.Minimum = 1D;
            this.txtGrid_Timeout_f_GG.MinimumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_Timeout_f_GG.Name = "txtGrid_Timeout_f_GG";
            this.txtGrid_Timeout_f_GG.ShowOnOff = false;
            this.txtGrid_Timeout_f_GG.ShowText = true;
            this.txtGrid_Timeout_f_GG.Size = new System.Drawing.Size(321, 27);
            this.txtGrid_Timeout_f_GG.TabIndex = 12;
            this.txtGrid_Timeout_f_GG.Text = "0.00";
            this.txtGrid_Timeout_f_GG.TextOffset = 120;
            this.txtGrid_Timeout_f_GG.TextOnly = true;
            this.txtGrid_Timeout_f_GG.ToolTip = "";
            this.txtGrid_Timeout_f_GG.Unit = "";
            this.txtGrid_Timeout_f_GG.Value = 0D;
            this.txtGrid_Timeout_f_GG.Visible = false;
            // 
            // txtGrid_Timeout_f_G
            // 
            this.txtGrid_Timeout_f_G.BackColor = System.Drawing.Color.Gray;
            this.txtGrid_Timeout_f_G.Description = "Timeout f >";
            this.txtGrid_Timeout_f_G.Enabled = false;
            this.txtGrid_Timeout_f_G.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrid_Timeout_f_G.IsVisible = true;
            this.txtGrid_Timeout_f_G.Location = new System.Drawing.Point(267, 354);
            this.txtGrid_Timeout_f_G.Margin = new System.Windows.Forms.Padding(4);
            this.txtGrid_Timeout_f_G.Maximum = 0D;
            this.txtGrid_Timeout_f_G.MaximumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_Timeout_f_G.Minimum = 1D;
            this.txtGrid_Timeout_f_G.MinimumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_Timeout_f_G.Name = "txtGrid_Timeout_f_G";
            this.txtGrid_Timeout_f_G.ShowOnOff = false;
            this.txtGrid_Timeout_f_G.ShowText = true;
            this.txtGrid_Timeout_f_G.Size = new System.Drawing.Size(321, 27);
            this.txtGrid_Timeout_f_G.TabIndex = 14;
            this.txtGrid_Timeout_f_G.Text = "0.00";
            this.txtGrid_Timeout_f_G.TextOffset = 120;
            this.txtGrid_Timeout_f_G.TextOnly = true;
            this.txtGrid_Timeout_f_G.ToolTip = "";
            this.txtGrid_Timeout_f_G.Unit = "";
            this.txtGrid_Timeout_f_G.Value = 0D;
            this.txtGrid_Timeout_f_G.Visible = false;
            // 
            // txtGrid_Timeout_U_LL
            // 
            this.txtGrid_Timeout_U_LL.BackColor = System.Drawing.Color.Gray;
            this.txtGrid_Timeout_U_LL.Description = "Timeout U <<";
            this.txtGrid_Timeout_U_LL.Enabled = false;
            this.txtGrid_Timeout_U_LL.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrid_Timeout_U_LL.IsVisible = true;
            this.txtGrid_Timeout_U_LL.Location = new System.Drawing.Point(267, 263);
            this.txtGrid_Timeout_U_LL.Margin = new System.Windows.Forms.Padding(4);
            this.txtGrid_Timeout_U_LL.Maximum = 65534D;
            this.txtGrid_Timeout_U_LL.MaximumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_Timeout_U_LL.Minimum = 0D;
            this.txtGrid_Timeout_U_LL.MinimumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_Timeout_U_LL.Name = "txtGrid_Timeout_U_LL";
            this.txtGrid_Timeout_U_LL.ShowOnOff = false;
            this.txtGrid_Timeout_U_LL.ShowText = true;
            this.txtGrid_Timeout_U_LL.Size = new System.Drawing.Size(321, 27);
            this.txtGrid_Timeout_U_LL.TabIndex = 10;
            this.txtGrid_Timeout_U_LL.Text = "0.00";
            this.txtGrid_Timeout_U_LL.TextOffset = 120;
            this.txtGrid_Timeout_U_LL.TextOnly = true;
            this.txtGrid_Timeout_U_LL.ToolTip = "";
            this.txtGrid_Timeout_U_LL.Unit = "";
            this.txtGrid_Timeout_U_LL.Value = 0D;
            // 
            // txtGrid_Timeout_U_L
            // 
            this.txtGrid_Timeout_U_L.BackColor = System.Drawing.Color.Gray;
            this.txtGrid_Timeout_U_L.Description = "Timeout U <";
            this.txtGrid_Timeout_U_L.Enabled = false;
            this.txtGrid_Timeout_U_L.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrid_Timeout_U_L.IsVisible = true;
            this.txtGrid_Timeout_U_L.Location = new System.Drawing.Point(267, 236);
            this.txtGrid_Timeout_U_L.Margin = new System.Windows.Forms.Padding(4);
            this.txtGrid_Timeout_U_L.Maximum = 65534D;
            this.txtGrid_Timeout_U_L.MaximumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_Timeout_U_L.Minimum = 0D;
            this.txtGrid_Timeout_U_L.MinimumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_Timeout_U_L.Name = "txtGrid_Timeout_U_L";
            this.txtGrid_Timeout_U_L.ShowOnOff = false;
            this.txtGrid_Timeout_U_L.ShowText = true;
            this.txtGrid_Timeout_U_L.Size = new System.Drawing.Size(321, 27);
            this.txtGrid_Timeout_U_L.TabIndex = 8;
            this.txtGrid_Timeout_U_L.Text = "0.00";
            this.txtGrid_Timeout_U_L.TextOffset = 120;
            this.txtGrid_Timeout_U_L.TextOnly = true;
            this.txtGrid_Timeout_U_L.ToolTip = "";
            this.txtGrid_Timeout_U_L.Unit = "";
            this.txtGrid_Timeout_U_L.Value = 0D;
            // 
            // txtGrid_Timeout_U_GG
            // 
            this.txtGrid_Timeout_U_GG.BackColor = System.Drawing.Color.Gray;
            this.txtGrid_Timeout_U_GG.Description = "Timeout U >>";
            this.txtGrid_Timeout_U_GG.Enabled = false;
            this.txtGrid_Timeout_U_GG.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrid_Timeout_U_GG.IsVisible = true;
            this.txtGrid_Timeout_U_GG.Location = new System.Drawing.Point(267, 101);
            this.txtGrid_Timeout_U_GG.Margin = new System.Windows.Forms.Padding(4);
            this.txtGrid_Timeout_U_GG.Maximum = 65534D;
            this.txtGrid_Timeout_U_GG.MaximumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_Timeout_U_GG.Minimum = 0D;
            this.txtGrid_Timeout_U_GG.MinimumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_Timeout_U_GG.Name = "txtGrid_Timeout_U_GG";
            this.txtGrid_Timeout_U_GG.ShowOnOff = false;
            this.txtGrid_Timeout_U_GG.ShowText = true;
            this.txtGrid_Timeout_U_GG.Size = new System.Drawing.Size(321, 27);
            this.txtGrid_Timeout_U_GG.TabIndex = 1;
            this.txtGrid_Timeout_U_GG.Text = "0.00";
            this.txtGrid_Timeout_U_GG.TextOffset = 120;
            this.txtGrid_Timeout_U_GG.TextOnly = true;
            this.txtGrid_Timeout_U_GG.ToolTip = "";
            this.txtGrid_Timeout_U_GG.Unit = "";
            this.txtGrid_Timeout_U_GG.Value = 0D;
            // 
            // txtGrid_U_G10_Derating
            // 
            this.txtGrid_U_G10_Derating.BackColor = System.Drawing.Color.Gray;
            this.txtGrid_U_G10_Derating.Description = "U > (10\') Derating";
            this.txtGrid_U_G10_Derating.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtGrid_U_G10_Derating.Enabled = false;
            this.txtGrid_U_G10_Derating.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrid_U_G10_Derating.IsVisible = true;
            this.txtGrid_U_G10_Derating.Location = new System.Drawing.Point(0, 644);
            this.txtGrid_U_G10_Derating.Margin = new System.Windows.Forms.Padding(4);
            this.txtGrid_U_G10_Derating.Maximum = 0D;
            this.txtGrid_U_G10_Derating.MaximumSize = new System.Drawing.Size(321, 26);
            this.txtGrid_U_G10_Derating.Minimum = 0D;
            this.txtGrid_U_G10_Derating.MinimumSize = new System.Drawing.Size(321, 26);
            this.txtGrid_U_G10_Derating.Name = "txtGrid_U_G10_Derating";
            this.txtGrid_U_G10_Derating.ShowOnOff = true;
            this.txtGrid_U_G10_Derating.ShowText = false;
            this.txtGrid_U_G10_Derating.Size = new System.Drawing.Size(321, 26);
            this.txtGrid_U_G10_Derating.TabIndex = 24;
            this.txtGrid_U_G10_Derating.Text = "0.00";
            this.txtGrid_U_G10_Derating.TextOffset = 120;
            this.txtGrid_U_G10_Derating.TextOnly = false;
            this.txtGrid_U_G10_Derating.ToolTip = "Grid overvoltage (10\' average derating enable)";
            this.txtGrid_U_G10_Derating.Unit = "";
            this.txtGrid_U_G10_Derating.Value = 0D;
            // 
            // pnlUnits4
            // 
            this.pnlUnits4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUnits4.Location = new System.Drawing.Point(0, 607);
            this.pnlUnits4.Margin = new System.Windows.Forms.Padding(4);
            this.pnlUnits4.Name = "pnlUnits4";
            this.pnlUnits4.Size = new System.Drawing.Size(377, 37);
            this.pnlUnits4.TabIndex = 163;
            // 
            // txtGrid_Time_After_Derating
            // 
            this.txtGrid_Time_After_Derating.BackColor = System.Drawing.Color.Gray;
            this.txtGrid_Time_After_Derating.Description = "Time for restore after freq. derating";
            this.txtGrid_Time_After_Derating.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtGrid_Time_After_Derating.Enabled = false;
            this.txtGrid_Time_After_Derating.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrid_Time_After_Derating.IsVisible = true;
            this.txtGrid_Time_After_Derating.Location = new System.Drawing.Point(0, 580);
            this.txtGrid_Time_After_Derating.Margin = new System.Windows.Forms.Padding(4);
            this.txtGrid_Time_After_Derating.Maximum = 1000D;
            this.txtGrid_Time_After_Derating.MaximumSize = new System.Drawing.Size(455, 27);
            this.txtGrid_Time_After_Derating.Minimum = 0D;
            this.txtGrid_Time_After_Derating.MinimumSize = new System.Drawing.Size(455, 27);
            this.txtGrid_Time_After_Derating.Name = "txtGrid_Time_After_Derating";
            this.txtGrid_Time_After_Derating.ShowOnOff = false;
            this.txtGrid_Time_After_Derating.ShowText = true;
            this.txtGrid_Time_After_Derating.Size = new System.Drawing.Size(455, 27);
            this.txtGrid_Time_After_Derating.TabIndex = 23;
            this.txtGrid_Time_After_Derating.Text = "0.00";
            this.txtGrid_Time_After_Derating.TextOffset = 200;
            this.txtGrid_Time_After_Derating.TextOnly = false;
            this.txtGrid_Time_After_Derating.ToolTip = "Time for restore after frequency derating";
            this.txtGrid_Time_After_Derating.Unit = "";
            this.txtGrid_Time_After_Derating.Value = 0D;
            this.txtGrid_Time_After_Derating.Visible = false;
            // 
            // txtGrid_Time_Conn_2
            // 
            this.txtGrid_Time_Conn_2.BackColor = System.Drawing.Color.Gray;
            this.txtGrid_Time_Conn_2.Description = "Time for conn. after grid fault";
            this.txtGrid_Time_Conn_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtGrid_Time_Conn_2.Enabled = false;
            this.txtGrid_Time_Conn_2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrid_Time_Conn_2.IsVisible = true;
            this.txtGrid_Time_Conn_2.Location = new System.Drawing.Point(0, 553);
            this.txtGrid_Time_Conn_2.Margin = new System.Windows.Forms.Padding(4);
            this.txtGrid_Time_Conn_2.Maximum = 3600D;
            this.txtGrid_Time_Conn_2.MaximumSize = new System.Drawing.Size(455, 27);
            this.txtGrid_Time_Conn_2.Minimum = 2D;
            this.txtGrid_Time_Conn_2.MinimumSize = new System.Drawing.Size(455, 27);
            this.txtGrid_Time_Conn_2.Name = "txtGrid_Time_Conn_2";
            this.txtGrid_Time_Conn_2.ShowOnOff = false;
            this.txtGrid_Time_Conn_2.ShowText = true;
            this.txtGrid_Time_Conn_2.Size = new System.Drawing.Size(455, 27);
            this.txtGrid_Time_Conn_2.TabIndex = 22;
            this.txtGrid_Time_Conn_2.Text = "0.00";
            this.txtGrid_Time_Conn_2.TextOffset = 200;
            this.txtGrid_Time_Conn_2.TextOnly = false;
            this.txtGrid_Time_Conn_2.ToolTip = "Time for connection after grid fault";
            this.txtGrid_Time_Conn_2.Unit = "";
            this.txtGrid_Time_Conn_2.Value = 0D;
            this.txtGrid_Time_Conn_2.Visible = false;
            // 
            // txtGrid_Time_Conn_1
            // 
            this.txtGrid_Time_Conn_1.BackColor = System.Drawing.Color.Gray;
            this.txtGrid_Time_Conn_1.Description = "Time for conn. after no grid fault";
            this.txtGrid_Time_Conn_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtGrid_Time_Conn_1.Enabled = false;
            this.txtGrid_Time_Conn_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrid_Time_Conn_1.IsVisible = true;
            this.txtGrid_Time_Conn_1.Location = new System.Drawing.Point(0, 526);
            this.txtGrid_Time_Conn_1.Margin = new System.Windows.Forms.Padding(4);
            this.txtGrid_Time_Conn_1.Maximum = 3600D;
            this.txtGrid_Time_Conn_1.MaximumSize = new System.Drawing.Size(455, 27);
            this.txtGrid_Time_Conn_1.Minimum = 1D;
            this.txtGrid_Time_Conn_1.MinimumSize = new System.Drawing.Size(455, 27);
            this.txtGrid_Time_Conn_1.Name = "txtGrid_Time_Conn_1";
            this.txtGrid_Time_Conn_1.ShowOnOff = false;
            this.txtGrid_Time_Conn_1.ShowText = true;
            this.txtGrid_Time_Conn_1.Size = new System.Drawing.Size(455, 27);
            this.txtGrid_Time_Conn_1.TabIndex = 21;
            this.txtGrid_Time_Conn_1.Text = "0.00";
            this.txtGrid_Time_Conn_1.TextOffset = 200;
            this.txtGrid_Time_Conn_1.TextOnly = false;
            this.txtGrid_Time_Conn_1.ToolTip = "Time for connection after no grid fault";
            this.txtGrid_Time_Conn_1.Unit = "";
            this.txtGrid_Time_Conn_1.Value = 0D;
            this.txtGrid_Time_Conn_1.Visible = false;
            // 
            // pnlUnits3
            // 
            this.pnlUnits3.Controls.Add(this.lblUnits3B);
            this.pnlUnits3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUnits3.Location = new System.Drawing.Point(0, 489);
            this.pnlUnits3.Margin = new System.Windows.Forms.Padding(4);
            this.pnlUnits3.Name = "pnlUnits3";
            this.pnlUnits3.Size = new System.Drawing.Size(377, 37);
            this.pnlUnits3.TabIndex = 162;
            // 
            // lblUnits3B
            // 
            this.lblUnits3B.AutoSize = true;
            this.lblUnits3B.Enabled = false;
            this.lblUnits3B.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnits3B.ForeColor = System.Drawing.Color.LightGray;
            this.lblUnits3B.Location = new System.Drawing.Point(267, 16);
            this.lblUnits3B.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUnits3B.Name = "lblUnits3B";
            this.lblUnits3B.Size = new System.Drawing.Size(57, 17);
            this.lblUnits3B.TabIndex = 170;
            this.lblUnits3B.Text = "Time [s]";
            // 
            // txtGrid_f_LL
            // 
            this.txtGrid_f_LL.BackColor = System.Drawing.Color.Gray;
            this.txtGrid_f_LL.Description = "f <<";
            this.txtGrid_f_LL.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtGrid_f_LL.Enabled = false;
            this.txtGrid_f_LL.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrid_f_LL.IsVisible = true;
            this.txtGrid_f_LL.Location = new System.Drawing.Point(0, 462);
            this.txtGrid_f_LL.Margin = new System.Windows.Forms.Padding(4);
            this.txtGrid_f_LL.Maximum = 0D;
            this.txtGrid_f_LL.MaximumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_f_LL.Minimum = 0D;
            this.txtGrid_f_LL.MinimumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_f_LL.Name = "txtGrid_f_LL";
            this.txtGrid_f_LL.ShowOnOff = true;
            this.txtGrid_f_LL.ShowText = true;
            this.txtGrid_f_LL.Size = new System.Drawing.Size(321, 27);
            this.txtGrid_f_LL.TabIndex = 19;
            this.txtGrid_f_LL.Text = "0.00";
            this.txtGrid_f_LL.TextOffset = 120;
            this.txtGrid_f_LL.TextOnly = false;
            this.txtGrid_f_LL.ToolTip = "Grid underfrequency (wide threshold)";
            this.txtGrid_f_LL.Unit = "";
            this.txtGrid_f_LL.Value = 0D;
            this.txtGrid_f_LL.Visible = false;
            // 
            // txtGrid_f_L
            // 
            this.txtGrid_f_L.BackColor = System.Drawing.Color.Gray;
            this.txtGrid_f_L.Description = "f <";
            this.txtGrid_f_L.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtGrid_f_L.Enabled = false;
            this.txtGrid_f_L.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrid_f_L.IsVisible = true;
            this.txtGrid_f_L.Location = new System.Drawing.Point(0, 435);
            this.txtGrid_f_L.Margin = new System.Windows.Forms.Padding(4);
            this.txtGrid_f_L.Maximum = 0D;
            this.txtGrid_f_L.MaximumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_f_L.Minimum = 0D;
            this.txtGrid_f_L.MinimumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_f_L.Name = "txtGrid_f_L";
            this.txtGrid_f_L.ShowOnOff = true;
            this.txtGrid_f_L.ShowText = true;
            this.txtGrid_f_L.Size = new System.Drawing.Size(321, 27);
            this.txtGrid_f_L.TabIndex = 17;
            this.txtGrid_f_L.Text = "0.00";
            this.txtGrid_f_L.TextOffset = 120;
            this.txtGrid_f_L.TextOnly = false;
            this.txtGrid_f_L.ToolTip = "Grid underfrequency (narrow threshold)";
            this.txtGrid_f_L.Unit = "";
            this.txtGrid_f_L.Value = 0D;
            // 
            // txtGrid_Fconn_L
            // 
            this.txtGrid_Fconn_L.BackColor = System.Drawing.Color.Gray;
            this.txtGrid_Fconn_L.Description = "Fconn <";
            this.txtGrid_Fconn_L.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtGrid_Fconn_L.Enabled = false;
            this.txtGrid_Fconn_L.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrid_Fconn_L.IsVisible = true;
            this.txtGrid_Fconn_L.Location = new System.Drawing.Point(0, 408);
            this.txtGrid_Fconn_L.Margin = new System.Windows.Forms.Padding(4);
            this.txtGrid_Fconn_L.Maximum = 0D;
            this.txtGrid_Fconn_L.MaximumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_Fconn_L.Minimum = 0D;
            this.txtGrid_Fconn_L.MinimumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_Fconn_L.Name = "txtGrid_Fconn_L";
            this.txtGrid_Fconn_L.ShowOnOff = false;
            this.txtGrid_Fconn_L.ShowText = true;
            this.txtGrid_Fconn_L.Size = new System.Drawing.Size(321, 27);
            this.txtGrid_Fconn_L.TabIndex = 16;
            this.txtGrid_Fconn_L.Text = "0.00";
            this.txtGrid_Fconn_L.TextOffset = 120;
            this.txtGrid_Fconn_L.TextOnly = false;
            this.txtGrid_Fconn_L.ToolTip = "Pre-connection minimum frequency";
            this.txtGrid_Fconn_L.Unit = "";
            this.txtGrid_Fconn_L.Value = 0D;
            this.txtGrid_Fconn_L.Visible = false;
            // 
            // txtGrid_Fconn_G
            // 
            this.txtGrid_Fconn_G.BackColor = System.Drawing.Color.Gray;
            this.txtGrid_Fconn_G.Description = "Fconn >";
            this.txtGrid_Fconn_G.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtGrid_Fconn_G.Enabled = false;
            this.txtGrid_Fconn_G.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrid_Fconn_G.IsVisible = true;
            this.txtGrid_Fconn_G.Location = new System.Drawing.Point(0, 381);
            this.txtGrid_Fconn_G.Margin = new System.Windows.Forms.Padding(4);
            this.txtGrid_Fconn_G.Maximum = 0D;
            this.txtGrid_Fconn_G.MaximumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_Fconn_G.Minimum = 0D;
            this.txtGrid_Fconn_G.MinimumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_Fconn_G.Name = "txtGrid_Fconn_G";
            this.txtGrid_Fconn_G.ShowOnOff = false;
            this.txtGrid_Fconn_G.ShowText = true;
            this.txtGrid_Fconn_G.Size = new System.Drawing.Size(321, 27);
            this.txtGrid_Fconn_G.TabIndex = 15;
            this.txtGrid_Fconn_G.Text = "0.00";
            this.txtGrid_Fconn_G.TextOffset = 120;
            this.txtGrid_Fconn_G.TextOnly = false;
            this.txtGrid_Fconn_G.ToolTip = "Pre-connection maximum frequency";
            this.txtGrid_Fconn_G.Unit = "";
            this.txtGrid_Fconn_G.Value = 0D;
            this.txtGrid_Fconn_G.Visible = false;
            // 
            // txtGrid_f_G
            // 
            this.txtGrid_f_G.BackColor = System.Drawing.Color.Gray;
            this.txtGrid_f_G.Description = "f >";
            this.txtGrid_f_G.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtGrid_f_G.Enabled = false;
            this.txtGrid_f_G.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrid_f_G.IsVisible = true;
            this.txtGrid_f_G.Location = new System.Drawing.Point(0, 354);
            this.txtGrid_f_G.Margin = new System.Windows.Forms.Padding(4);
            this.txtGrid_f_G.Maximum = 0D;
            this.txtGrid_f_G.MaximumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_f_G.Minimum = 0D;
            this.txtGrid_f_G.MinimumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_f_G.Name = "txtGrid_f_G";
            this.txtGrid_f_G.ShowOnOff = true;
            this.txtGrid_f_G.ShowText = true;
            this.txtGrid_f_G.Size = new System.Drawing.Size(321, 27);
            this.txtGrid_f_G.TabIndex = 13;
            this.txtGrid_f_G.Text = "0.00";
            this.txtGrid_f_G.TextOffset = 120;
            this.txtGrid_f_G.TextOnly = false;
            this.txtGrid_f_G.ToolTip = "Grid overfrequency (narrow threshold)";
            this.txtGrid_f_G.Unit = "";
            this.txtGrid_f_G.Value = 0D;
            // 
            // txtGrid_f_GG
            // 
            this.txtGrid_f_GG.BackColor = System.Drawing.Color.Gray;
            this.txtGrid_f_GG.Description = "f >>";
            this.txtGrid_f_GG.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtGrid_f_GG.Enabled = false;
            this.txtGrid_f_GG.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrid_f_GG.IsVisible = true;
            this.txtGrid_f_GG.Location = new System.Drawing.Point(0, 327);
            this.txtGrid_f_GG.Margin = new System.Windows.Forms.Padding(4);
            this.txtGrid_f_GG.Maximum = 0D;
            this.txtGrid_f_GG.MaximumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_f_GG.Minimum = 0D;
            this.txtGrid_f_GG.MinimumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_f_GG.Name = "txtGrid_f_GG";
            this.txtGrid_f_GG.ShowOnOff = true;
            this.txtGrid_f_GG.ShowText = true;
            this.txtGrid_f_GG.Size = new System.Drawing.Size(321, 27);
            this.txtGrid_f_GG.TabIndex = 11;
            this.txtGrid_f_GG.Text = "0.00";
            this.txtGrid_f_GG.TextOffset = 120;
            this.txtGrid_f_GG.TextOnly = false;
            this.txtGrid_f_GG.ToolTip = "Grid overfrequency (wide threshold)";
            this.txtGrid_f_GG.Unit = "";
            this.txtGrid_f_GG.Value = 0D;
            this.txtGrid_f_GG.Visible = false;
            // 
            // pnlUnits2
            // 
            this.pnlUnits2.BackColor = System.Drawing.Color.Gray;
            this.pnlUnits2.Controls.Add(this.lblUnits2B);
            this.pnlUnits2.Controls.Add(this.lblUnits2A);
            this.pnlUnits2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUnits2.Location = new System.Drawing.Point(0, 290);
            this.pnlUnits2.Margin = new System.Windows.Forms.Padding(4);
            this.pnlUnits2.Name = "pnlUnits2";
            this.pnlUnits2.Size = new System.Drawing.Size(377, 37);
            this.pnlUnits2.TabIndex = 161;
            // 
            // lblUnits2B
            // 
            this.lblUnits2B.AutoSize = true;
            this.lblUnits2B.Enabled = false;
            this.lblUnits2B.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnits2B.ForeColor = System.Drawing.Color.LightGray;
            this.lblUnits2B.Location = new System.Drawing.Point(267, 16);
            this.lblUnits2B.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUnits2B.Name = "lblUnits2B";
            this.lblUnits2B.Size = new System.Drawing.Size(90, 17);
            this.lblUnits2B.TabIndex = 170;
            this.lblUnits2B.Text = "Timeout [ms]";
            // 
            // lblUnits2A
            // 
            this.lblUnits2A.AutoSize = true;
            this.lblUnits2A.Enabled = false;
            this.lblUnits2A.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnits2A.ForeColor = System.Drawing.Color.LightGray;
            this.lblUnits2A.Location = new System.Drawing.Point(159, 16);
            this.lblUnits2A.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUnits2A.Name = "lblUnits2A";
            this.lblUnits2A.Size = new System.Drawing.Size(69, 17);
            this.lblUnits2A.TabIndex = 169;
            this.lblUnits2A.Text = "Value [Hz]";
            // 
            // txtGrid_U_LL
            // 
            this.txtGrid_U_LL.BackColor = System.Drawing.Color.Gray;
            this.txtGrid_U_LL.Description = "U <<";
            this.txtGrid_U_LL.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtGrid_U_LL.Enabled = false;
            this.txtGrid_U_LL.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrid_U_LL.IsVisible = true;
            this.txtGrid_U_LL.Location = new System.Drawing.Point(0, 263);
            this.txtGrid_U_LL.Margin = new System.Windows.Forms.Padding(4);
            this.txtGrid_U_LL.Maximum = 0D;
            this.txtGrid_U_LL.MaximumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_U_LL.Minimum = 0D;
            this.txtGrid_U_LL.MinimumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_U_LL.Name = "txtGrid_U_LL";
            this.txtGrid_U_LL.ShowOnOff = true;
            this.txtGrid_U_LL.ShowText = true;
            this.txtGrid_U_LL.Size = new System.Drawing.Size(321, 27);
            this.txtGrid_U_LL.TabIndex = 9;
            this.txtGrid_U_LL.Text = "0.00";
            this.txtGrid_U_LL.TextOffset = 120;
            this.txtGrid_U_LL.TextOnly = false;
            this.txtGrid_U_LL.ToolTip = "Grid undervoltage (wide threshold)";
            this.txtGrid_U_LL.Unit = "";
            this.txtGrid_U_LL.Value = 0D;
            // 
            // txtGrid_U_L
            // 
            this.txtGrid_U_L.BackColor = System.Drawing.Color.Gray;
            this.txtGrid_U_L.Description = "U <";
            this.txtGrid_U_L.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtGrid_U_L.Enabled = false;
            this.txtGrid_U_L.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrid_U_L.IsVisible = true;
            this.txtGrid_U_L.Location = new System.Drawing.Point(0, 236);
            this.txtGrid_U_L.Margin = new System.Windows.Forms.Padding(4);
            this.txtGrid_U_L.Maximum = 0D;
            this.txtGrid_U_L.MaximumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_U_L.Minimum = 0D;
            this.txtGrid_U_L.MinimumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_U_L.Name = "txtGrid_U_L";
            this.txtGrid_U_L.ShowOnOff = true;
            this.txtGrid_U_L.ShowText = true;
            this.txtGrid_U_L.Size = new System.Drawing.Size(321, 27);
            this.txtGrid_U_L.TabIndex = 7;
            this.txtGrid_U_L.Text = "0.00";
            this.txtGrid_U_L.TextOffset = 120;
            this.txtGrid_U_L.TextOnly = false;
            this.txtGrid_U_L.ToolTip = "Grid undervoltage (narrow threshold)";
            this.txtGrid_U_L.Unit = "";
            this.txtGrid_U_L.Value = 0D;
            // 
            // txtGrid_Uconn_L
            // 
            this.txtGrid_Uconn_L.BackColor = System.Drawing.Color.Gray;
            this.txtGrid_Uconn_L.Description = "Uconn <";
            this.txtGrid_Uconn_L.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtGrid_Uconn_L.Enabled = false;
            this.txtGrid_Uconn_L.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrid_Uconn_L.IsVisible = true;
            this.txtGrid_Uconn_L.Location = new System.Drawing.Point(0, 209);
            this.txtGrid_Uconn_L.Margin = new System.Windows.Forms.Padding(4);
            this.txtGrid_Uconn_L.Maximum = 0D;
            this.txtGrid_Uconn_L.MaximumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_Uconn_L.Minimum = 0D;
            this.txtGrid_Uconn_L.MinimumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_Uconn_L.Name = "txtGrid_Uconn_L";
            this.txtGrid_Uconn_L.ShowOnOff = false;
            this.txtGrid_Uconn_L.ShowText = true;
            this.txtGrid_Uconn_L.Size = new System.Drawing.Size(321, 27);
            this.txtGrid_Uconn_L.TabIndex = 6;
            this.txtGrid_Uconn_L.Text = "0.00";
            this.txtGrid_Uconn_L.TextOffset = 120;
            this.txtGrid_Uconn_L.TextOnly = false;
            this.txtGrid_Uconn_L.ToolTip = "Pre-connection minimum voltage";
            this.txtGrid_Uconn_L.Unit = "";
            this.txtGrid_Uconn_L.Value = 0D;
            this.txtGrid_Uconn_L.Visible = false;
            // 
            // txtGrid_Uconn_G
            // 
            this.txtGrid_Uconn_G.BackColor = System.Drawing.Color.Gray;
            this.txtGrid_Uconn_G.Description = "Uconn >";
            this.txtGrid_Uconn_G.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtGrid_Uconn_G.Enabled = false;
            this.txtGrid_Uconn_G.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrid_Uconn_G.IsVisible = true;
            this.txtGrid_Uconn_G.Location = new System.Drawing.Point(0, 182);
            this.txtGrid_Uconn_G.Margin = new System.Windows.Forms.Padding(4);
            this.txtGrid_Uconn_G.Maximum = 0D;
            this.txtGrid_Uconn_G.MaximumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_Uconn_G.Minimum = 0D;
            this.txtGrid_Uconn_G.MinimumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_Uconn_G.Name = "txtGrid_Uconn_G";
            this.txtGrid_Uconn_G.ShowOnOff = false;
            this.txtGrid_Uconn_G.ShowText = true;
            this.txtGrid_Uconn_G.Size = new System.Drawing.Size(321, 27);
            this.txtGrid_Uconn_G.TabIndex = 5;
            this.txtGrid_Uconn_G.Text = "0.00";
            this.txtGrid_Uconn_G.TextOffset = 120;
            this.txtGrid_Uconn_G.TextOnly = false;
            this.txtGrid_Uconn_G.ToolTip = "Pre-connection maximum voltage";
            this.txtGrid_Uconn_G.Unit = "";
            this.txtGrid_Uconn_G.Value = 0D;
            this.txtGrid_Uconn_G.Visible = false;
            // 
            // txtGrid_U_G10
            // 
            this.txtGrid_U_G10.BackColor = System.Drawing.Color.Gray;
            this.txtGrid_U_G10.Description = "U > (10\')";
            this.txtGrid_U_G10.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtGrid_U_G10.Enabled = false;
            this.txtGrid_U_G10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrid_U_G10.IsVisible = true;
            this.txtGrid_U_G10.Location = new System.Drawing.Point(0, 155);
            this.txtGrid_U_G10.Margin = new System.Windows.Forms.Padding(4);
            this.txtGrid_U_G10.Maximum = 0D;
            this.txtGrid_U_G10.MaximumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_U_G10.Minimum = 0D;
            this.txtGrid_U_G10.MinimumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_U_G10.Name = "txtGrid_U_G10";
            this.txtGrid_U_G10.ShowOnOff = true;
            this.txtGrid_U_G10.ShowText = true;
            this.txtGrid_U_G10.Size = new System.Drawing.Size(321, 27);
            this.txtGrid_U_G10.TabIndex = 4;
            this.txtGrid_U_G10.Text = "0.00";
            this.txtGrid_U_G10.TextOffset = 120;
            this.txtGrid_U_G10.TextOnly = false;
            this.txtGrid_U_G10.ToolTip = "Grid overvoltage (10\' average threshold)";
            this.txtGrid_U_G10.Unit = "";
            this.txtGrid_U_G10.Value = 0D;
            // 
            // txtGrid_U_G
            // 
            this.txtGrid_U_G.BackColor = System.Drawing.Color.Gray;
            this.txtGrid_U_G.Description = "U >";
            this.txtGrid_U_G.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtGrid_U_G.Enabled = false;
            this.txtGrid_U_G.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrid_U_G.IsVisible = true;
            this.txtGrid_U_G.Location = new System.Drawing.Point(0, 128);
            this.txtGrid_U_G.Margin = new System.Windows.Forms.Padding(4);
            this.txtGrid_U_G.Maximum = 0D;
            this.txtGrid_U_G.MaximumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_U_G.Minimum = 0D;
            this.txtGrid_U_G.MinimumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_U_G.Name = "txtGrid_U_G";
            this.txtGrid_U_G.ShowOnOff = true;
            this.txtGrid_U_G.ShowText = true;
            this.txtGrid_U_G.Size = new System.Drawing.Size(321, 27);
            this.txtGrid_U_G.TabIndex = 2;
            this.txtGrid_U_G.Text = "0.00";
            this.txtGrid_U_G.TextOffset = 120;
            this.txtGrid_U_G.TextOnly = false;
            this.txtGrid_U_G.ToolTip = "Grid overvoltage (narrow threshold)";
            this.txtGrid_U_G.Unit = "";
            this.txtGrid_U_G.Value = 0D;
            // 
            // txtGrid_U_GG
            // 
            this.txtGrid_U_GG.BackColor = System.Drawing.Color.Gray;
            this.txtGrid_U_GG.Description = "U >>";
            this.txtGrid_U_GG.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtGrid_U_GG.Enabled = false;
            this.txtGrid_U_GG.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrid_U_GG.IsVisible = true;
            this.txtGrid_U_GG.Location = new System.Drawing.Point(0, 101);
            this.txtGrid_U_GG.Margin = new System.Windows.Forms.Padding(4);
            this.txtGrid_U_GG.Maximum = 0D;
            this.txtGrid_U_GG.MaximumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_U_GG.Minimum = 0D;
            this.txtGrid_U_GG.MinimumSize = new System.Drawing.Size(321, 27);
            this.txtGrid_U_GG.Name = "txtGrid_U_GG";
            this.txtGrid_U_GG.ShowOnOff = true;
            this.txtGrid_U_GG.ShowText = true;
            this.txtGrid_U_GG.Size = new System.Drawing.Size(321, 27);
            this.txtGrid_U_GG.TabIndex = 0;
            this.txtGrid_U_GG.Text = "0.00";
            this.txtGrid_U_GG.TextOffset = 120;
            this.txtGrid_U_GG.TextOnly = false;
            this.txtGrid_U_GG.ToolTip = "Grid overvoltage (wide threshold)";
            this.txtGrid_U_GG.Unit = "";
            this.txtGrid_U_GG.Value = 0D;
            this.txtGrid_U_GG.Visible = false;
            // 
            // pnlUnits1
            // 
            this.pnlUnits1.BackColor = System.Drawing.Color.Gray;
            this.pnlUnits1.Controls.Add(this.lblUnits1B);
            this.pnlUnits1.Controls.Add(this.lblUnits1A);
            this.pnlUnits1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUnits1.Location = new System.Drawing.Point(0, 64);
            this.pnlUnits1.Margin = new System.Windows.Forms.Padding(4);
            this.pnlUnits1.Name = "pnlUnits1";
            this.pnlUnits1.Size = new System.Drawing.Size(377, 37);
            this.pnlUnits1.TabIndex = 160;
            // 
            // lblUnits1B
            // 
            this.lblUnits1B.AutoSize = true;
            this.lblUnits1B.Enabled = false;
            this.lblUnits1B.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnits1B.ForeColor = System.Drawing.Color.LightGray;
            this.lblUnits1B.Location = new System.Drawing.Point(267, 16);
            this.lblUnits1B.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUnits1B.Name = "lblUnits1B";
            this.lblUnits1B.Size = new System.Drawing.Size(90, 17);
            this.lblUnits1B.TabIndex = 170;
            this.lblUnits1B.Text = "Timeout [ms]";
            // 
            // lblUnits1A
            // 
            this.lblUnits1A.AutoSize = true;
            this.lblUnits1A.Enabled = false;
            this.lblUnits1A.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnits1A.ForeColor = System.Drawing.Color.LightGray;
            this.lblUnits1A.Location = new System.Drawing.Point(159, 16);
            this.lblUnits1A.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUnits1A.Name = "lblUnits1A";
            this.lblUnits1A.Size = new System.Drawing.Size(62, 17);
            this.lblUnits1A.TabIndex = 169;
            this.lblUnits1A.Text = "Value [V]";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gray;
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 31);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(7, 7, 7, 5);
            this.panel2.Size = new System.Drawing.Size(377, 33);
            this.panel2.TabIndex = 133;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.SlateGray;
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(7, 7);
            this.panel3.Margin = new System.Windows.Forms.Padding(4);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(1);
            this.panel3.Size = new System.Drawing.Size(363, 21);
            this.panel3.TabIndex = 73;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel4.Controls.Add(this.lblInverter);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(1, 1);
            this.panel4.Margin = new System.Windows.Forms.Padding(4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(361, 19);
            this.panel4.TabIndex = 73;
            // 
            // lblInverter
            // 
            this.lblInverter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInverter.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInverter.ForeColor = System.Drawing.Color.LightGray;
            this.lblInverter.Location = new System.Drawing.Point(0, 0);
            this.lblInverter.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblInverter.Name = "lblInverter";
            this.lblInverter.Size = new System.Drawing.Size(361, 19);
            this.lblInverter.TabIndex = 133;
            this.lblInverter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gradientPanel1.BackgroundImage")));
            this.gradientPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.gradientPanel1.Controls.Add(this.lblGrid);
            this.gradientPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gradientPanel1.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(22)))));
            this.gradientPanel1.ForeColor = System.Drawing.Color.White;
            this.gradientPanel1.GradientStyle = RenviLin.GradientPanel.eGradientStyle.Vertical;
            this.gradientPanel1.Location = new System.Drawing.Point(0, 0);
            this.gradientPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.gradientPanel1.Name = "gradientPanel1";
            this.gradientPanel1.Size = new System.Drawing.Size(377, 31);
            this.gradientPanel1.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(74)))));
            this.gradientPanel1.TabIndex = 1;
            // 
            // lblGrid
            // 
            this.lblGrid.AutoSize = true;
            this.lblGrid.BackColor = System.Drawing.Color.Transparent;
            this.lblGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrid.Location = new System.Drawing.Point(7, 6);
            this.lblGrid.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblGrid.Name = "lblGrid";
            this.lblGrid.Size = new System.Drawing.Size(230, 17);
            this.lblGrid.TabIndex = 97;
            this.lblGrid.Text = "Grid Parameters Set on Inverter";
            this.lblGrid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pctLogo
            // 
            this.pctLogo.BackColor = System.Drawing.Color.Black;
            this.pctLogo.Image = global::Aurora_Manager_TL.Properties.Resources.renvilin_name_only;
            this.pctLogo.Location = new System.Drawing.Point(3, 58);
            this.pctLogo.Margin = new System.Windows.Forms.Padding(4);
            this.pctLogo.Name = "pctLogo";
            this.pctLogo.Size = new System.Drawing.Size(98, 260);
            this.pctLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctLogo.TabIndex = 64;
            this.pctLogo.TabStop = false;
            // 
            // printDialog
            // 
            this.printDialog.UseEXDialog = true;
            // 
            // frmReadGridParams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(520, 775);
            this.Controls.Add(this.pctLogo);
            this.Controls.Add(this.pnlGrid);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(179)))), ((int)(((byte)(182)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmReadGridParams";
            this.Text = "Read Grid Parameters";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReadGridParams_FormClosing);
            this.Load += new System.EventHandler(this.frmReadGridParams_Load);
            this.pnlGrid.ResumeLayout(false);
            this.pnlUnits3.ResumeLayout(false);
            this.pnlUnits3.PerformLayout();
            this.pnlUnits2.ResumeLayout(false);
            this.pnlUnits2.PerformLayout();
            this.pnlUnits1.ResumeLayout(false);
            this.pnlUnits1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlGrid;
        private HyperTextBox txtGrid_Timeout_U_G;
        private HyperTextBox txtGrid_Timeout_f_LL;
        private HyperTextBox txtGrid_Timeout_f_L;
        private HyperTextBox txtGrid_Timeout_f_GG;
        private HyperTextBox txtGrid_Timeout_f_G;
        private HyperTextBox txtGrid_Timeout_U_LL;
        private HyperTextBox txtGrid_Timeout_U_L;
        private HyperTextBox txtGrid_Timeout_U_GG;
        private HyperTextBox txtGrid_U_G10_Derating;
        private System.Windows.Forms.Panel pnlUnits4;
        private HyperTextBox txtGrid_Time_After_Derating;
        private HyperTextBox txtGrid_Time_Conn_2;
        private HyperTextBox txtGrid_Time_Conn_1;
        private System.Windows.Forms.Panel pnlUnits3;
        private System.Windows.Forms.Label lblUnits3B;
        private HyperTextBox txtGrid_f_LL;
        private HyperTextBox txtGrid_f_L;
        private HyperTextBox txtGrid_Fconn_L;
        private HyperTextBox txtGrid_Fconn_G;
        private HyperTextBox txtGrid_f_G;
        private HyperTextBox txtGrid_f_GG;
        private System.Windows.Forms.Panel pnlUnits2;
        private System.Windows.Forms.Label lblUnits2B;
        private System.Windows.Forms.Label lblUnits2A;
        private HyperTextBox txtGrid_U_LL;
        private HyperTextBox txtGrid_U_L;
        private HyperTextBox txtGrid_Uconn_L;
        private HyperTextBox txtGrid_Uconn_G;
        private HyperTextBox txtGrid_U_G10;
        private HyperTextBox txtGrid_U_G;
        private HyperTextBox txtGrid_U_GG;
        private System.Windows.Forms.Panel pnlUnits1;
        private System.Windows.Forms.Label lblUnits1B;
        private System.Windows.Forms.Label lblUnits1A;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblInverter;
        private RenviLin.GradientPanel gradientPanel1;
        private System.Windows.Forms.Label lblGrid;
        private System.Windows.Forms.PictureBox pctLogo;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.PrintDialog printDialog;
    }
}
