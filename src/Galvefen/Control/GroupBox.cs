/*
 * Paints a borderless group-box control by measuring the title text, drawing a frame whose top
 * edge runs through the title's vertical middle, then covering part of that edge with a
 * background-coloured strip and writing the title on it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Galvefen.Control {
    public class GroupBox : System.Windows.Forms.Control
    {
        /// <summary>
        /// 重写绘制图像事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            //计算标题长宽 
            SizeF titleSize = g.MeasureString(this.Text, this.Font);
            // The measured float height is truncated and one pixel added; for example, a measured
            // height of 15.6 gives 16, so the frame's top edge lands at y = 8.
            int titleHeight = (int)titleSize.Height + 1;
            int titleWidth = (int)titleSize.Width;

            // 推的方框图形
            DrawClass.PushRectangle2(g, 0,
                    titleHeight / 2 , this.ClientRectangle.Width - 1,this.ClientRectangle.Height - 1);

            // Rebuilding the colour from R, G and B alone drops alpha, so the strip is always
            // opaque and fully hides the frame edge behind the title, which starts at x = 8.
            using (Brush titleBack = new SolidBrush(Color.FromArgb(this.BackColor.R,this.BackColor.G,this.BackColor.B)))
                e.Graphics.FillRectangle(titleBack, 8, 0, titleWidth, titleHeight);

            //绘制标题
            using (Brush titleBrush = Brushes.Black)
                e.Graphics.DrawString(this.Text, this.Font, titleBrush, 8, 0);

        }
    }
}
