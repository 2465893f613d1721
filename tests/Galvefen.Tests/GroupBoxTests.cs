/*
 * Renders a gray 200 by 100 GroupBox titled "Title" into a bitmap and checks four frame pixels:
 * top and left black, right and bottom white.
 */
using System.Drawing;
using Xunit;

public class GroupBoxTests {
    [Fact]
    public void PaintsTitleOverSunkenFrame() {
        var box = new Galvefen.Control.GroupBox { Text = "Title", Size = new Size(200, 100), BackColor = Color.Gray };
        int titleHeight;
        // The top line is expected at half the measured text height plus one; a measured height of
        // 15.2 gives 16, so row 8.
        using (var g = box.CreateGraphics()) titleHeight = (int)g.MeasureString(box.Text, box.Font).Height + 1;
        using (var bitmap = new Bitmap(200, 100)) {
            box.DrawToBitmap(bitmap, new Rectangle(0, 0, 200, 100));
            int black = Color.Black.ToArgb(), white = Color.White.ToArgb();
            Assert.Equal(black, bitmap.GetPixel(150, titleHeight / 2).ToArgb());
            Assert.Equal(black, bitmap.GetPixel(0, 60).ToArgb());
            Assert.Equal(white, bitmap.GetPixel(199, 60).ToArgb());
            Assert.Equal(white, bitmap.GetPixel(100, 99).ToArgb());
        }
    }
}
