/*
 * Supplies black and white pens and brushes in which each property read constructs a new object,
 * so the caller owns it and disposing it does not affect later reads.
 */
namespace System.Drawing {
    /// <summary>
    /// Provides properties that get black and white pens.
    /// </summary>
    public class Pens {
        public static Pen Black {
            get { return new Pen(Color.Black); }
        }

        public static Pen White {
            get { return new Pen(Color.White); }
        }
    }

    public class Brushes {
        public static Brush White {
            get {
                return new SolidBrush(Color.White);
            }
        }
        public static Brush Black {
            get {
                return new SolidBrush(Color.Black);
            }
        }
    }
}
