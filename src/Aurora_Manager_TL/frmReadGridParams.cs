/*
 * Shows one inverter's grid protection settings in a read-only form and can print a screen image
 * of it. On load, the form clears the shared GridValues store, decides from the inverter's
 * StandardId and status words which rows and on/off markers apply, and then asks the main form to
 * read the parameters. DisplayGridValues copies the GridValues strings into the boxes. On closing,
 * the main form's DisplayGridValues is called. The print button captures the form's screen area
 * into a bitmap kept in a field, so the print-page handler can draw it while the document prints.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace Aurora_Manager_TL
{
    public partial class frmReadGridParams : Form
    {
        frmMain fMain;
        int index;
        Inverters myInverters;

        /// <summary>
        /// The main form, the list index and the collection are stored before the layout is built,
        /// and the passed text becomes the inverter header. The label can only be set after
        /// InitializeComponent, because that call creates lblInverter.
        /// </summary>
        public frmReadGridParams(frmMain fMain, int index, Inverters myInverters, string lablel)
        {
            this.fMain = fMain;
            this.index = index;
            this.myInverters = myInverters;
            InitializeComponent();

            lblInverter.Text = lablel;
        }

        /// <summary>
        /// The order here matters. Old values are cleared first, and the on/off markers and row
        /// visibility are settled next. Only then is the read on the main form started, so any
        /// values filled in afterwards land in boxes that are already set up for this inverter.
        /// </summary>
        private void frmReadGridParams_Load(object sender, EventArgs e)
        {
            GridValues.clearGridValues();
            DisplayInvActivation();
            DisplayInvTextBoxes();
            fMain.readGridParams();

        }

        /// <summary>
        /// Control is handed back to the main form's own DisplayGridValues when this window closes.
        /// </summary>
        private void frmReadGridParams_FormClosing(object sender, FormClosingEventArgs e)
        {
            fMain.DisplayGridValues();
        }

        /// <summary>
        /// Decides each row from the single-letter standard id and, for some rows, from
        /// inverter-type checks on the main form. A row shows only when its expression is true. For
        /// example, for id "A" the boxes f&gt;&gt; and f&lt;&lt; show, f&gt;&gt; and f&lt;&lt;
        /// timeouts stay hidden, and the f&gt; and f&lt; timeouts show.
        /// </summary>
        private void DisplayInvTextBoxes()
        {

            string id = myInverters[index].StandardId;

            txtGrid_U_G.IsVisible = !(id == "I" || id == "W");
            txtGrid_U_GG.IsVisible = !(id == "I" || id == "q");

            txtGrid_U_L.IsVisible = !(id == "I");
            txtGrid_U_LL.IsVisible = (id == "u" || id == "W" ||  id == "A" || id == "i" || id == "f" || id == "s" || id == "q" || id == "K" || id == "Z");

            txtGrid_f_GG.IsVisible = (id == "u" || id == "A" || id == "i" || id == "f" || id == "s" || id == "q" || id == "K" || id == "Z");
            txtGrid_f_LL.IsVisible = (id == "u" || id == "A" || id == "i" || id == "f" || id == "s" || id == "q" || id == "K" || id == "Z");

            // The "u" id shows voltage timeouts only when IsInvType2 is true for this index. The
            // U>> timeout is also shown for any id when both IsInvUS and IsInvUSNew are true.
            txtGrid_Timeout_U_G.IsVisible = (id == "u" && fMain.IsInvType2(index)) || (id == "i" || id == "f" || id == "s" || id == "q" || id == "K" || id == "Z");
            txtGrid_Timeout_U_GG.IsVisible = (id == "e" || (id == "u" && fMain.IsInvType2(index)) || id == "W" || id == "i" || id == "f" || id == "s" || id == "q" || id == "K" || id == "Z" || (fMain.IsInvUS(index) && fMain.IsInvUSNew(index)));
            txtGrid_Timeout_U_L.IsVisible = (id == "e" || (id == "u" && fMain.IsInvType2(index)) || id == "W" || id == "i" || id == "f" || id == "s" || id == "q" || id == "K" || id == "Z");
            txtGrid_Timeout_U_LL.IsVisible = (id == "u" && fMain.IsInvType2(index)) || id == "W" || id == "i" || id == "f" || id == "s" || id == "q" || id == "K" || id == "Z";

            txtGrid_Timeout_f_G.IsVisible = (id == "u" || id == "A" || id == "i" || id == "f" || id == "s" || id == "q" || id == "K" || id == "Z");
            txtGrid_Timeout_f_GG.IsVisible = (id == "u" || id == "i" || id == "f" || id == "s" || id == "q" || id == "K" || id == "Z");
            txtGrid_Timeout_f_L.IsVisible = (id == "u" || id == "A" || id == "i" || id == "f" || id == "s" || id == "q" || id == "K" || id == "Z");
            txtGrid_Timeout_f_LL.IsVisible = (id == "u" || id == "i" || id == "f" || id == "s" || id == "q" || id == "K" || id == "Z");
 
            // Chooses the unit in the frequency timeout header. For example, id "f" on an inverter
            // where IsInvType1 is true keeps "[ms]"; the same id without it gets "[s]", as do "u"
            // and "A" always.
            if (id == "u" || id == "A" || ((id == "i" || id == "f" || id == "s" || id == "q" || id == "K" || id == "Z") && !fMain.IsInvType1(index)))
            {
                lblUnits2B.Text = "Timeout [s]";
            }
            else
            {
                lblUnits2B.Text = "Timeout [ms]";
            }

            txtGrid_U_G10.IsVisible = (id == "i" || id == "f" || id == "s" || id == "q" || id == "K" || id == "Z");
            txtGrid_U_G10_Derating.IsVisible = (id == "i" || id == "f" || id == "s" || id == "q" || id == "K" || id == "Z");

            txtGrid_Uconn_G.IsVisible = (id == "i" || id == "f" || id == "s" || id == "q" || id == "K" || id == "Z");
            txtGrid_Uconn_L.IsVisible = (id == "i" || id == "f" || id == "s" || id == "q" || id == "K" || id == "Z");
            txtGrid_Fconn_G.IsVisible = (id == "i" || id == "f" || id == "s" || id == "q" || id == "K" || id == "Z");
            txtGrid_Fconn_L.IsVisible = (id == "i" || id == "f" || id == "s" || id == "q" || id == "K" || id == "Z");

            txtGrid_Time_Conn_1.IsVisible = (id == "i" || id == "f" || id == "s" || id == "q" || id == "K" || id == "Z" || id == "A");
            txtGrid_Time_Conn_2.IsVisible = (id == "i" || id == "f" || id == "s" || id == "q" || id == "K" || id == "Z" || id == "A");
            txtGrid_Time_After_Derating.IsVisible = (id == "i" || id == "f" || id == "s" || id == "q" || id == "K" || id == "Z");


            // A header panel is shown only if at least one row under it is visible. Its value and
            // timeout captions are switched on separately, so a section with values but no
            // timeouts shows only the value caption.
            bool valuesShown = txtGrid_U_G.IsVisible || txtGrid_U_G10.IsVisible || txtGrid_U_GG.IsVisible || txtGrid_U_L.IsVisible || txtGrid_U_LL.IsVisible ||
                      txtGrid_Uconn_G.IsVisible || txtGrid_Uconn_L.IsVisible;
            bool timeoutsShown = txtGrid_Timeout_U_G.IsVisible || txtGrid_Timeout_U_GG.IsVisible || txtGrid_Timeout_U_L.IsVisible || txtGrid_Timeout_U_LL.IsVisible;

            lblUnits1A.Visible = valuesShown;
            lblUnits1B.Visible = timeoutsShown;

            pnlUnits1.Visible = valuesShown || timeoutsShown ;
           
            // valuesShown and timeoutsShown are reused here for the frequency section, after the
            // voltage section has already consumed them.
            valuesShown = txtGrid_f_G.IsVisible || txtGrid_f_GG.IsVisible || txtGrid_f_L.IsVisible || txtGrid_f_LL.IsVisible ||  
                 txtGrid_Fconn_G.IsVisible || txtGrid_Fconn_L.IsVisible; 
            timeoutsShown = txtGrid_Timeout_f_G.IsVisible || txtGrid_Timeout_f_GG.IsVisible || txtGrid_Timeout_f_L.IsVisible || txtGrid_Timeout_f_LL.IsVisible;

            lblUnits2A.Visible = valuesShown;
            lblUnits2B.Visible = timeoutsShown;
            
            pnlUnits2.Visible = valuesShown || timeoutsShown;

            pnlUnits3.Visible = txtGrid_Time_Conn_1.IsVisible || txtGrid_Time_Conn_2.IsVisible || txtGrid_Time_After_Derating.IsVisible;
            pnlUnits4.Visible = txtGrid_U_G10_Derating.IsVisible;

            // Value boxes are docked to the top, but the timeout boxes sit at fixed positions in a
            // second column. Copying each value box's Top keeps every timeout on the same row as
            // its threshold.
            this.txtGrid_Timeout_U_G.Top = this.txtGrid_U_G.Top;
            this.txtGrid_Timeout_U_GG.Top = this.txtGrid_U_GG.Top;
            this.txtGrid_Timeout_U_L.Top = this.txtGrid_U_L.Top;
            this.txtGrid_Timeout_U_LL.Top = this.txtGrid_U_LL.Top;

            this.txtGrid_Timeout_f_G.Top = this.txtGrid_f_G.Top;
            this.txtGrid_Timeout_f_GG.Top = this.txtGrid_f_GG.Top;
            this.txtGrid_Timeout_f_L.Top = this.txtGrid_f_L.Top;
            this.txtGrid_Timeout_f_LL.Top = this.txtGrid_f_LL.Top;

        }

        /// <summary>
        /// Two steps run here. First, the on/off marker is shown only for the six ids listed, on
        /// the voltage and frequency thresholds. Then Activate is called from three status words,
        /// each skipped when it equals -1. A cleared bit means active. Var241 is applied last, so
        /// for any box it names, its bit wins over Var50 or Var122.
        /// </summary>
        private void DisplayInvActivation()
        {
          
            string id = myInverters[index].StandardId;

            txtGrid_U_G.ShowOnOff = (id == "i" || id == "f" || id == "s" || id == "q" || id == "K" || id == "Z");
            txtGrid_U_G10.ShowOnOff = (id == "i" || id == "f" || id == "s" || id == "q" || id == "K" || id == "Z");
            txtGrid_U_GG.ShowOnOff = (id == "i" || id == "f" || id == "s" || id == "q" || id == "K" || id == "Z") ;
            txtGrid_U_L.ShowOnOff = (id == "i" || id == "f" || id == "s" || id == "q" || id == "K" || id == "Z") ;
            txtGrid_U_LL.ShowOnOff = (id == "i" || id == "f" || id == "s" || id == "q" || id == "K" || id == "Z") ;

            txtGrid_f_G.ShowOnOff = (id == "i" || id == "f" || id == "s" || id == "q" || id == "K" || id == "Z") ;
            txtGrid_f_GG.ShowOnOff = (id == "i" || id == "f" || id == "s" || id == "q" || id == "K" || id == "Z");
            txtGrid_f_L.ShowOnOff = (id == "i" || id == "f" || id == "s" || id == "q" || id == "K" || id == "Z");
            txtGrid_f_LL.ShowOnOff = (id == "i" || id == "f" || id == "s" || id == "q" || id == "K" || id == "Z");

            // In Var50 the bit values are 1 for f<, 2 for f>, 8 for U<, 16 for U>, 64 for the
            // 10-minute U> and 128 for its derating.
            if (myInverters[index].Var50 != -1)
            {
                txtGrid_f_L.Activate((myInverters[index].Var50 & 1) == 0);
                txtGrid_f_G.Activate((myInverters[index].Var50 & 2) == 0);
                txtGrid_U_L.Activate((myInverters[index].Var50 & 8) == 0);
                txtGrid_U_G.Activate((myInverters[index].Var50 & 16) == 0);
                txtGrid_U_G10.Activate((myInverters[index].Var50 & 64) == 0);
                txtGrid_U_G10_Derating.Activate((myInverters[index].Var50 & 128) == 0);
            }

            // Var122 holds the wide thresholds in bits 8, 9, 11 and 12 (values 256, 512, 2048 and
            // 4096).
            if (myInverters[index].Var122 != -1)
            {
                txtGrid_f_LL.Activate((myInverters[index].Var122 & 256) == 0);
                txtGrid_f_GG.Activate((myInverters[index].Var122 & 512) == 0);
                txtGrid_U_LL.Activate((myInverters[index].Var122 & 2048) == 0);
                txtGrid_U_GG.Activate((myInverters[index].Var122 & 4096) == 0);
            }

            // Var241 maps bits 15 down to 8 to the voltage and narrow frequency rows, and bits 1
            // and 0 to f>> and f<<. For example, a value of 4096 (bit 12 set) deactivates U> and
            // activates every other row it names.
            if (myInverters[index].Var241 != -1)
            {
                txtGrid_U_G10_Derating.Activate((myInverters[index].Var241 & (1 << 15)) == 0);
                txtGrid_U_G10.Activate((myInverters[index].Var241 & (1 << 14)) == 0);
                txtGrid_U_GG.Activate((myInverters[index].Var241 & (1 << 13)) == 0);
                txtGrid_U_G.Activate((myInverters[index].Var241 & (1 << 12)) == 0);
                txtGrid_U_L.Activate((myInverters[index].Var241 & (1 << 11)) == 0);
                txtGrid_U_LL.Activate((myInverters[index].Var241 & (1 << 10)) == 0);
                txtGrid_f_G.Activate((myInverters[index].Var241 & (1 << 9)) == 0);
                txtGrid_f_L.Activate((myInverters[index].Var241 & (1 << 8)) == 0);
                txtGrid_f_GG.Activate((myInverters[index].Var241 & (1 << 1)) == 0);
                txtGrid_f_LL.Activate((myInverters[index].Var241 & (1 << 0)) == 0);
            }
 

        }

        /// <summary>
        /// Public, so it can be called from outside the form once GridValues holds fresh strings.
        /// Each box receives its stored text as is, with no parsing.
        /// </summary>
        public void DisplayGridValues()
        {
            txtGrid_U_GG.Text = GridValues.grid_U_GG;
            txtGrid_U_G.Text = GridValues.grid_U_G;
            txtGrid_U_G10.Text = GridValues.grid_U_G10;
            txtGrid_Uconn_G.Text = GridValues.grid_Uconn_G;
            txtGrid_Uconn_L.Text = GridValues.grid_Uconn_L;
            txtGrid_U_L.Text = GridValues.grid_U_L;
            txtGrid_U_LL.Text = GridValues.grid_U_LL;

            // These later assignments overwrite the two just above. The box named Uconn_L ends up
            // showing grid_Uconn_G and is labelled "Uconn >", while Uconn_G shows grid_Uconn_L and
            // is labelled "Uconn <". The descriptions are changed together with the texts.
            txtGrid_Uconn_L.Text = GridValues.grid_Uconn_G;
            txtGrid_Uconn_L.Description = "Uconn >";

            txtGrid_Uconn_G.Text = GridValues.grid_Uconn_L;
            txtGrid_Uconn_G.Description = "Uconn <";

            txtGrid_Timeout_U_GG.Text = GridValues.grid_Timeout_U_GG;
            txtGrid_Timeout_U_G.Text = GridValues.grid_Timeout_U_G;
            txtGrid_Timeout_U_L.Text = GridValues.grid_Timeout_U_L;
            txtGrid_Timeout_U_LL.Text = GridValues.grid_Timeout_U_LL;

            txtGrid_f_GG.Text = GridValues.grid_f_GG;
            txtGrid_f_G.Text = GridValues.grid_f_G;
            txtGrid_Fconn_G.Text = GridValues.grid_Fconn_G;
            txtGrid_Fconn_L.Text = GridValues.grid_Fconn_L;
            txtGrid_f_L.Text = GridValues.grid_f_L;
            txtGrid_f_LL.Text = GridValues.grid_f_LL;

            // The two Fconn boxes are crossed over in the same way as the Uconn boxes: each shows
            // the other's stored value, and its description is relabelled to match.
            txtGrid_Fconn_L.Text = GridValues.grid_Fconn_G;
            txtGrid_Fconn_L.Description = "Fconn >";
            txtGrid_Fconn_G.Text = GridValues.grid_Fconn_L;
            txtGrid_Fconn_G.Description = "Fconn <";

            txtGrid_Timeout_f_GG.Text = GridValues.grid_Timeout_f_GG;
            txtGrid_Timeout_f_G.Text = GridValues.grid_Timeout_f_G;
            txtGrid_Timeout_f_L.Text = GridValues.grid_Timeout_f_L;
            txtGrid_Timeout_f_LL.Text = GridValues.grid_Timeout_f_LL;

            txtGrid_Time_Conn_1.Text = GridValues.grid_Time_Conn_1;
            txtGrid_Time_Conn_2.Text = GridValues.grid_Time_Conn_2;
            txtGrid_Time_After_Derating.Text = GridValues.grid_Time_After_Derating;
        }

        /// <summary>
        /// The bitmap lives in a field because PrintPage runs during pd.Print(), after this click
        /// handler has built the image.
        /// </summary>
        Bitmap memoryImage;
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            Graphics g = this.CreateGraphics();
            Size s = this.Size;
            // The previous click's picture is released before the new one replaces it.
            if (memoryImage != null)
                memoryImage.Dispose();
            // The bitmap takes the form's outer size, title bar and border included, and the
            // screen's graphics settings. The temporary Graphics is disposed as soon as the bitmap
            // exists.
            memoryImage = new Bitmap(s.Width, s.Height, g);
            g.Dispose();
            Graphics memoryGraphics = Graphics.FromImage(memoryImage);
            // The image is copied from the screen at the form's position, so anything covering the
            // form at that moment is captured too.
            memoryGraphics.CopyFromScreen(this.Location.X, this.Location.Y, 0, 0, s);
            memoryGraphics.Dispose();
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDoc_PrintPage);
            printDialog.Document = pd;

            // The page is printed only if the dialog returns OK. The document is disposed in
            // either case, but the bitmap is kept until the next click.
            if (printDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                pd.Print();
            }
            pd.Dispose();

        }

        /// <summary>
        /// The captured image is drawn once, at the page origin, at its pixel size. No further
        /// pages are requested.
        /// </summary>
        private void printDoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            e.Graphics.DrawImage(memoryImage, 0, 0);
        }

    }
}
