using System.Windows.Forms;

namespace PWLibForms
{
    /// <summary>Makes the mouse wheel step every NumericUpDown of a window by one increment a notch.</summary>
    public static class UpDownAdjust
    {
        public static void EnableForAllNumericUpDowns(Control container)
        {
            foreach (Control c in container.Controls)
            {
                if (c is NumericUpDown upDown)
                    upDown.MouseWheel += (s, e) =>
                    {
                        if (e is HandledMouseEventArgs h) h.Handled = true;
                        if (e.Delta > 0) upDown.UpButton(); else upDown.DownButton();
                    };
                EnableForAllNumericUpDowns(c);
            }
        }
    }
}
