/*
 * Draws a moving bar: a child PictureBox, mySize pixels wide, is painted with vertical lines of
 * one colour whose opacity falls from the centre outward, and is slid across this control. Its
 * position comes either from Value within Min..Max, through updatePerc and updateBar, or from the
 * timer, which moves it 5 pixels a tick and wraps it back past the left edge once it leaves the
 * right one. Start and Stop switch only the timer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenviLin
{
    public partial class ActiveBar : UserControl
    {
        private Color myColor = Color.Red;
        private byte perc = 50;
        /// <summary>
        /// mySize is the bar width used for painting and positioning and matches pctBar's designer
        /// width of 150.
        /// </summary>
        private int myValue = 50, mySize = 150, myMax=1000, myMin=0;
        public ActiveBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs for pctBar's Paint event, but fills with this control's BackColor and
        /// ClientRectangle, clearing the PictureBox before the lines are drawn.
        /// </summary>
        private void ActiveBar_Paint(object sender, PaintEventArgs e)
        {
            //--------------------------------------------
            //Aggiorna immagini
            Graphics g = e.Graphics;
            using (SolidBrush back = new SolidBrush(BackColor))
                g.FillRectangle(back, ClientRectangle);
            byte alpha = 0xff;
            Pen pen = new Pen(Color.FromArgb(alpha, myColor));
            int centerX = mySize / 2;
            int lineHeight = this.Height;
            byte dalpha = 14;
            // Each pass draws the pair of columns x pixels either side of the centre, then builds
            // the next pen; alpha drops only on even x, so each opacity covers two columns per
            // side. With mySize 150 the step shrinks 14, 11, 8, 5, 2 every 20 columns, and alpha
            // falls from 255 to 0 by x = 62.
            for (int x = 0; x < mySize / 2; x++)
            {
                g.DrawLine(pen, centerX + x, 0, centerX + x, lineHeight);
                g.DrawLine(pen, centerX - x, 0, centerX - x, lineHeight);
                pen.Dispose();
                pen = new Pen(Color.FromArgb(alpha, myColor));
                if (x % 2 == 0)
                {
                    // Capping the step at the remaining alpha stops the byte wrapping from near 0
                    // back up to nearly 255.
                    if (dalpha > alpha)
                        dalpha = alpha;
                    alpha -= dalpha;
                }
                if (x % 20 == 0)
                    dalpha -= 3;
            }
            pen.Dispose();
            //--------------------------------------------
        }

        /// <summary>
        /// With Min 0 and Max 1000, a Value of 50 gives 50 * 100 / 1000 = 5 percent.
        /// </summary>
        private void updatePerc()
        {
            //Calcola percentuale scorrimento
            int p1 = (myValue - myMin) * 100 / (myMax - myMin);
            if (p1 < 0)
                p1 = 0;
            if (p1 > 100)
                p1 = 100;
            perc = (byte)p1;
        }
        /// <summary>
        /// Maps Min to -mySize, fully hidden on the left, and Max to Width, fully hidden on the
        /// right; with Width 380 and Value 50 of 1000, 530 * 0.05 - 150 = -123.5, truncated to
        /// -123.
        /// </summary>
        private void updateBar()
        {
            //Calcola posizione in base alla percentuale
            double p2 = ((Width + mySize) * ((double)(myValue - myMin) / (double)(myMax - myMin))) - mySize;
            pctBar.Left = (int)p2;
        }

        /// <summary>
        /// Keeps the bar as tall as the control, since Paint draws lines down to this control's
        /// height, and repositions it for the new width.
        /// </summary>
        private void ActiveBar_Resize(object sender, EventArgs e)
        {
            pctBar.Height = Height;
            pctBar.Invalidate();
            updateBar();
        }

        [Description("Colore della barra."), Category("Appearance")]
        public Color Color
        {
            get
            {
                return myColor;
            }
            set
            {
                myColor = value;
                pctBar.Invalidate();
            }
        }

        [Description("Valore di avanzamento."), Category("Appearance")]
        public int Value
        {
            get
            {
                return myValue;
            }
            set
            {
                //Imposta il valore della barra
                if (value < myMin)
                    value = myMin;
                if (value > myMax)
                    value = myMax;
                myValue = value;
                updatePerc();
                updateBar();
            }
        }

        [Description("Percentuale di avanzamento (da 0 a 100)."), Category("Appearance")]
        public byte Perc 
        {
            get
            {
                return perc;
            }
            // Unlike Value, this derives the value from the percentage: 50 percent of 0..1000
            // gives 500.
            set
            {
                //Imposta la percentuale di avanzamento
                if (value > 100)
                    value = 100;
                perc = value;
                myValue = (myMax - myMin) * perc / 100 + myMin;
                updateBar();
            }
        }

        /// <summary>
        /// At the designer's 20 ms interval the bar moves 250 pixels per second.
        /// </summary>
        private void tmrGo_Tick(object sender, EventArgs e)
        {
            pctBar.Left = pctBar.Left + 5;
            if (pctBar.Left >= Width)
                pctBar.Left = -pctBar.Width;
        }

        [Description("Velocità della barra."), Category("Appearance")]
        public int Speed
        {
            get
            {
                return tmrGo.Interval;
            }
            set
            {
                // Interval is in milliseconds, so a larger Speed moves the bar more slowly;
                // Timer.Interval rejects values below 1.
                if (value < 1)
                    value = 1;
                tmrGo.Interval = value;
            }
        }

        [Description("Limite superiore della barra."), Category("Appearance")]
        public int Max
        {
            get
            {
                return myMax;
            }
            set
            {
                // Max stays above Min, as Min stays below Max, so the range is never 0.
                if (value < 1)
                    value = 1;
                if (value <= myMin)
                    value = myMin + 1;
                myMax = value;
                updatePerc();
                updateBar();
            }
        }

        [Description("Limite inferiore della barra."), Category("Appearance")]
        public int Min
        {
            get
            {
                return myMin;
            }
            set
            {
                if (value >= myMax)
                    value = myMax-1;
                myMin = value;
                updatePerc();
                updateBar();
            }
        }

        [Description("Attiva lo scorrimento automatico della barra."), Category("Activated")]
        public bool Activated
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// Only the timer stops; the bar keeps its last position, and perc is not recalculated.
        /// </summary>
        public void Stop()
        {
            tmrGo.Enabled = false;
            myValue = 0;
        }

        public void Start()
        {
            tmrGo.Enabled = true;
        }
    }
}
