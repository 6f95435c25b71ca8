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
    }
}
