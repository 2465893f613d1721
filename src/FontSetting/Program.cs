/*
 * Shows one plain form holding a Galvefen GroupBox captioned "FontSetting" at (12, 12), 260 by
 * 120, and runs it.
 */
using System;
using System.Windows.Forms;

namespace FontSetting {
    static class Program {
        [STAThread]
        static void Main() {
            Form form = new Form();
            form.Controls.Add(new Galvefen.Control.GroupBox { Text = "FontSetting", Left = 12, Top = 12, Width = 260, Height = 120 });
            Application.Run(form);
        }
    }
}
