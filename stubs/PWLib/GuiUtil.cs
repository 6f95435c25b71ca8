// Stand-in for the maker's library (PWLib), which can't be had: written from its callers.
using System.Reflection;
using System.Windows.Forms;

namespace PWLib
{
    public static class GuiUtil
    {
        /// <summary>Turns on the protected DoubleBuffered property of any control.</summary>
        public static void SetControlDoubleBuffered(Control control)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(control, true, null);
        }

        public static void ErrorDialog(string message) =>
            MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

        /// <summary>Moves the splitter between a property grid's name and value columns (one side per 1 in proportion).</summary>
        public static void SetPropertyGridColumnWidth(PropertyGrid grid, double ratio)
        {
            object view = typeof(PropertyGrid).GetField("gridView", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(grid);
            view?.GetType().GetMethod("MoveSplitterTo", BindingFlags.Instance | BindingFlags.NonPublic)
                ?.Invoke(view, new object[] { (int)(grid.Width * ratio / (ratio + 1)) });
        }
    }
}
