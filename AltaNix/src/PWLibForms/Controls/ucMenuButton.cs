using System;
using System.Drawing;
using System.Windows.Forms;

namespace PWLibForms.Controls
{
    /// <summary>A button that opens its menu below itself.</summary>
    public class ucMenuButton : Button
    {
        public ContextMenuStrip Menu { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Menu?.Show(this, new Point(0, Height));
        }
    }
}
