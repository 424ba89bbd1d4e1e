using System;
using System.Windows.Forms;
using GDITest;

namespace Aurora_Manager_TL
{
    /// <summary>
    /// The falling-block game: a board 10 cells wide (Block.Left 0 to 9) and 20 high (Block.Top 1
    /// to 20); the timer moves the current block down one row.
    /// </summary>
    public partial class frmT : Form
    {
        // Settled cells, [column, row]; rows 1 to 20 as Block.Top, row 0 is unused.
        internal bool[,] board = new bool[10, 21];
        internal Block block;
        private Block cell = new Block(1, 1);
        private Random random = new Random();

        public frmT()
        {
            InitializeComponent();
            cell.Shape = new bool[,] { { true } };
        }

        private void frmT_Load(object sender, EventArgs e)
        {
            NewBlock(random.Next(1, 8));
            timer1.Start();
        }

        private bool Fits(int left, int top)
        {
            for (int x = 0; x < block.Width; x++)
                for (int y = 0; y < block.Height; y++)
                    if (block.Shape[x, y] && (left + x < 0 || left + x > 9 || top + y > 20 || board[left + x, top + y]))
                        return false;
            return true;
        }

        /// <summary>
        /// The new block enters at row 1; when it cannot, the game ends and block is null.
        /// </summary>
        internal void NewBlock(int code)
        {
            block = new Block(code);
            block.Top = 1;
            if (Fits(block.Left, block.Top)) return;
            block = null;
            timer1.Stop();
            Invalidate();
            MessageBox.Show(this, "Game over", Text);
        }

        internal bool MoveBlock(int dx, int dy)
        {
            if (!Fits(block.Left + dx, block.Top + dy)) return false;
            block.Left += (short)dx;
            block.Top += (short)dy;
            Invalidate();
            return true;
        }

        /// <summary>
        /// Moves the block down one row; when it cannot, it becomes part of the board, full rows
        /// are cleared and a new block enters.
        /// </summary>
        internal void Step()
        {
            if (MoveBlock(0, 1)) return;
            for (int x = 0; x < block.Width; x++)
                for (int y = 0; y < block.Height; y++)
                    if (block.Shape[x, y]) board[block.Left + x, block.Top + y] = true;
            for (int row = 20; row > 0; row--)
            {
                bool full = true;
                for (int x = 0; x < 10; x++) full &= board[x, row];
                if (!full) continue;
                for (int r = row; r > 1; r--)
                    for (int x = 0; x < 10; x++) board[x, r] = board[x, r - 1];
                for (int x = 0; x < 10; x++) board[x, 1] = false;
                row++;
            }
            NewBlock(random.Next(1, 8));
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (block != null) Step();
        }

        private void frmT_KeyDown(object sender, KeyEventArgs e)
        {
            if (block == null) return;
            if (e.KeyCode == Keys.Left) MoveBlock(-1, 0);
            if (e.KeyCode == Keys.Right) MoveBlock(1, 0);
            if (e.KeyCode == Keys.Down) Step();
        }

        private void frmT_Paint(object sender, PaintEventArgs e)
        {
            // Row 1 is drawn at the top edge.
            e.Graphics.TranslateTransform(0, -10);
            for (short x = 0; x < 10; x++)
                for (short y = 1; y < 21; y++)
                    if (board[x, y])
                    {
                        cell.Left = x;
                        cell.Top = y;
                        cell.Draw(e.Graphics);
                    }
            if (block != null) block.Draw(e.Graphics);
        }
    }
}
