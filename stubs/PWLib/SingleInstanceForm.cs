// Stand-in for the maker's library (PWLib), which can't be had: written from its callers.
using System.Windows.Forms;

namespace PWLib.Forms
{
    /// <summary>
    /// A tool window that the program creates once and shows again and again: closing it by the
    /// user hides it instead of disposing it, unless AllowNormalClosing is set.
    /// </summary>
    public class SingleInstanceForm : Form
    {
        public bool AllowNormalClosing { get; set; }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (!AllowNormalClosing && e.CloseReason == CloseReason.UserClosing && !e.Cancel)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
