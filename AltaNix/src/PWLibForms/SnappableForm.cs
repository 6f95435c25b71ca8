using System.Drawing;
using System.Windows.Forms;

namespace PWLibForms
{
    /// <summary>A moved window snaps to the edges of its screen's working area when within SnapDistance.</summary>
    public static class SnappableForm
    {
        public const int SnapDistance = 15;

        public static void MakeSnappable(Form form)
        {
            form.ResizeEnd += (s, e) => form.Location = Snap(form.Bounds, Screen.FromControl(form).WorkingArea);
        }

        public static Point Snap(Rectangle window, Rectangle area)
        {
            int x = window.X, y = window.Y;
            if (System.Math.Abs(x - area.Left) < SnapDistance) x = area.Left;
            else if (System.Math.Abs(window.Right - area.Right) < SnapDistance) x = area.Right - window.Width;
            if (System.Math.Abs(y - area.Top) < SnapDistance) y = area.Top;
            else if (System.Math.Abs(window.Bottom - area.Bottom) < SnapDistance) y = area.Bottom - window.Height;
            return new Point(x, y);
        }
    }
}
