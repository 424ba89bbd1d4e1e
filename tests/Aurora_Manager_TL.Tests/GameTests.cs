/*
 * Plays the game forms one step at a time: each test sets their state fields directly and calls
 * Step itself, then checks positions, directions and counts.
 */
using System.Drawing;
using Xunit;

namespace Aurora_Manager_TL.Tests
{
    public class GameTests
    {
        [Fact]
        public void BlockFallsToTheFloorSettlesAndAFullRowIsRemoved()
        {
            using (frmT t = new frmT())
            {
                // Row 20 is full but for column 5; the assertions expect block 1 to fill column 5
                // from row 17 to 20, row 20 to be removed and every row above to move down one, so
                // the cell at (0,19) ends at (0,20) and a new block starts at Top 1.
                for (int x = 0; x < 10; x++)
                    if (x != 5) t.board[x, 20] = true;
                t.board[0, 19] = true;
                t.NewBlock(1);
                for (int i = 0; i < 16; i++) t.Step();
                Assert.Equal(17, t.block.Top);
                t.Step();
                Assert.Equal(1, t.block.Top);
                Assert.False(t.board[1, 20]);
                Assert.True(t.board[0, 20]);
                Assert.False(t.board[0, 19]);
                Assert.True(t.board[5, 18] && t.board[5, 19] && t.board[5, 20]);
                Assert.False(t.board[5, 17]);
            }
        }

        [Fact]
        public void BallTurnsAtWallAndPaddleAndAMissCounts()
        {
            using (frmPong p = new frmPong())
            {
                p.ball = new Rectangle(p.ClientSize.Width - 12, 100, 10, 10);
                p.dx = 4;
                p.dy = -4;
                p.Step();
                Assert.Equal(-4, p.dx);
                p.ball = new Rectangle(100, 2, 10, 10);
                p.Step();
                Assert.Equal(4, p.dy);
                p.MovePaddle(70);
                p.ball = new Rectangle(100, 268, 10, 10);
                p.Step();
                Assert.Equal(-4, p.dy);
                Assert.Equal(0, p.misses);
                p.dy = 4;
                // A ball past the bottom edge counts a miss and is expected back at (145,145).
                p.ball = new Rectangle(100, p.ClientSize.Height - 2, 10, 10);
                p.Step();
                Assert.Equal(1, p.misses);
                Rectangle ball = p.ball;
                Assert.Equal(new Point(145, 145), ball.Location);
            }
        }
    }
}
