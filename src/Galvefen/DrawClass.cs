using System.Drawing;

namespace Galvefen {
    public class DrawClass {
        /// <summary>
        /// Draws a pushed (sunken) frame from (x1, y1) to the far corner (x2, y2):
        /// top and left black, bottom and right white.
        /// </summary>
        public static void PushRectangle2(Graphics g, int x1, int y1, int x2, int y2) {
            using (Pen dark = Pens.Black) {
                g.DrawLine(dark, x1, y1, x2, y1);
                g.DrawLine(dark, x1, y1, x1, y2);
            }
            using (Pen light = Pens.White) {
                g.DrawLine(light, x1, y2, x2, y2);
                g.DrawLine(light, x2, y1, x2, y2);
            }
        }
    }
}
