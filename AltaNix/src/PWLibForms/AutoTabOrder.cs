using System.Linq;
using System.Windows.Forms;

namespace PWLibForms
{
    /// <summary>
    /// Numbers the tab order of a container's controls by position: rows top to bottom, each row
    /// left to right; controls whose tops are within rowTolerance pixels share a row.
    /// </summary>
    public static class AutoTabOrder
    {
        public static void Apply(Control container, int rowTolerance)
        {
            var controls = container.Controls.Cast<Control>().OrderBy(c => c.Top).ToList();
            int index = 0;
            while (controls.Count > 0)
            {
                int rowTop = controls[0].Top;
                var row = controls.Where(c => c.Top - rowTop <= rowTolerance).OrderBy(c => c.Left).ToList();
                foreach (var c in row)
                {
                    c.TabIndex = index++;
                    Apply(c, rowTolerance);
                    controls.Remove(c);
                }
            }
        }
    }
}
