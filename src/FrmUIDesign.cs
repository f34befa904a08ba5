/*
 * Draws a one-pixel border around a panel's client area from inside its Paint handler, using the
 * colour built from the r, g, b values and drawing only the edges that the side code selects.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EvnoVex
{
    /// <summary>
    /// 界面修饰
    /// </summary>
    public class FrmUIDesign
    {
        /// <summary>
        /// 画面板边框；sides 为 "A" 时四边都画，否则按所含的 L、T、R、B 画对应的边
        /// </summary>
        public void SetPanelBorder(Panel panel, PaintEventArgs e, int r, int g, int b, string sides, ButtonBorderStyle style)
        {
            Color c = Color.FromArgb(r, g, b);
            // Only the exact string "A" selects all four edges; any other value is checked letter
            // by letter, so "LT" draws just the left and top edges, and "AL" draws only the left
            // one.
            bool all = sides == "A";
            // Edges that are not selected get ButtonBorderStyle.None, so they stay undrawn.
            ControlPaint.DrawBorder(e.Graphics, panel.ClientRectangle,
                c, 1, all || sides.Contains("L") ? style : ButtonBorderStyle.None,
                c, 1, all || sides.Contains("T") ? style : ButtonBorderStyle.None,
                c, 1, all || sides.Contains("R") ? style : ButtonBorderStyle.None,
                c, 1, all || sides.Contains("B") ? style : ButtonBorderStyle.None);
        }
    }
}
