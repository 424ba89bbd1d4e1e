using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RenviLin
{
    /// <summary>
    /// A Panel whose background is a gradient from StartColor to EndColor in the direction of
    /// GradientStyle. The background image is drawn over the gradient, the children over both.
    /// </summary>
    public class GradientPanel : Panel
    {
        public enum eGradientStyle { Vertical = LinearGradientMode.Vertical }

        private Color startColor, endColor;
        private eGradientStyle gradientStyle;

        public GradientPanel()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Color StartColor
        {
            get { return startColor; }
            set { startColor = value; Invalidate(); }
        }

        public Color EndColor
        {
            get { return endColor; }
            set { endColor = value; Invalidate(); }
        }

        public eGradientStyle GradientStyle
        {
            get { return gradientStyle; }
            set { gradientStyle = value; Invalidate(); }
        }

        /// <summary>
        /// A Stretch background image fills the panel; any other layout draws it once, unscaled,
        /// at the top left. A panel with no area gets no gradient (the brush needs a size).
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Rectangle r = this.ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0)
                return;
            using (LinearGradientBrush brush = new LinearGradientBrush(r, startColor, endColor, (LinearGradientMode)gradientStyle))
                e.Graphics.FillRectangle(brush, r);
            if (this.BackgroundImage == null)
                return;
            if (this.BackgroundImageLayout == ImageLayout.Stretch)
                e.Graphics.DrawImage(this.BackgroundImage, r);
            else
                e.Graphics.DrawImage(this.BackgroundImage, new Rectangle(Point.Empty, this.BackgroundImage.Size));
        }
    }
}
