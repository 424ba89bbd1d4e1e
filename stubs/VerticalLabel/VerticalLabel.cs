// Stand-in for the outside randz.CustomControls.VerticalLabel control and its DrawMode enum: a
// label whose text is drawn turned a quarter left, read from bottom to top (DrawMode.BottomUp).
using System.Drawing;
using System.Windows.Forms;

namespace randz.CustomControls
{
    public enum DrawMode { BottomUp }

    public class VerticalLabel : Label
    {
        private DrawMode textDrawMode;

        /// <summary>
        /// The only mode: bottom to top.
        /// </summary>
        public DrawMode TextDrawMode
        {
            get { return textDrawMode; }
            set { textDrawMode = value; Invalidate(); }
        }

        /// <summary>
        /// The background is painted as usual; the text starts at the bottom edge and is centred
        /// across the label's width.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.TranslateTransform(0, this.Height);
            e.Graphics.RotateTransform(-90);
            using (SolidBrush brush = new SolidBrush(this.ForeColor))
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center })
                e.Graphics.DrawString(this.Text, this.Font, brush, new RectangleF(0, 0, this.Height, this.Width), format);
            e.Graphics.ResetTransform();
        }
    }
}
