/*
 * A small Pong game: a 20 ms timer advances the ball, while the mouse and arrow keys move the
 * paddle. Step and MovePaddle only change the shared rectangles and call Invalidate, and Paint
 * draws them with the miss count.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Aurora_Manager_TL
{
    /// <summary>
    /// A ball bouncing off the top and side walls and off the paddle at the bottom; each missed
    /// ball counts against the player and starts again from the middle.
    /// </summary>
    public partial class frmPong : Form
    {
        internal Rectangle ball = new Rectangle(145, 145, 10, 10);
        internal Rectangle paddle = new Rectangle(120, 280, 60, 10);
        /// <summary>
        /// Pixels moved per tick; the sign gives the direction.
        /// </summary>
        internal int dx = 4, dy = 4;
        internal int misses = 0;

        public frmPong()
        {
            InitializeComponent();
        }

        private void frmPong_Load(object sender, EventArgs e)
        {
            timer1.Start();
        }

        internal void Step()
        {
            ball.Offset(dx, dy);
            // Flips only when moving toward the wall, so a ball still past the edge on the next
            // tick isn't flipped back into it.
            if ((ball.Left <= 0 && dx < 0) || (ball.Right >= ClientSize.Width && dx > 0)) dx = -dx;
            if (ball.Top <= 0 && dy < 0) dy = -dy;
            // Requiring dy > 0 stops repeated flips while the ball overlaps the paddle for several
            // ticks.
            if (dy > 0 && ball.IntersectsWith(paddle)) dy = -dy;
            if (ball.Top > ClientSize.Height)
            {
                misses++;
                // In a 300 by 300 client area this gives (145, 145). dy stays positive, so the
                // ball restarts moving down.
                ball.Location = new Point((ClientSize.Width - ball.Width) / 2, (ClientSize.Height - ball.Height) / 2);
            }
            Invalidate();
        }

        internal void MovePaddle(int x)
        {
            // Clamps to 0 through width minus paddle: with 300 and 60, x = 270 becomes 240.
            paddle.X = Math.Max(0, Math.Min(ClientSize.Width - paddle.Width, x));
            Invalidate();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            Step();
        }

        private void frmPong_MouseMove(object sender, MouseEventArgs e)
        {
            // Centres the paddle under the cursor.
            MovePaddle(e.X - paddle.Width / 2);
        }

        private void frmPong_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left) MovePaddle(paddle.X - 20);
            if (e.KeyCode == Keys.Right) MovePaddle(paddle.X + 20);
        }

        private void frmPong_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.FillEllipse(Brushes.LightGray, ball);
            e.Graphics.FillRectangle(Brushes.LightGray, paddle);
            e.Graphics.DrawString("Missed: " + misses, Font, Brushes.LightGray, 4, 4);
        }
    }
}
