using System.Drawing;
using System.Windows.Forms;

namespace AltaNix.Forms
{
    /// <summary>A window that shows a text to read and copy.</summary>
    public class TextBoxForm : Form
    {
        public TextBoxForm()
        {
            ClientSize = new Size(600, 400);
            TextBox = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };
            Controls.Add(TextBox);
        }

        public TextBox TextBox { get; }

        public string Message
        {
            get => TextBox.Text;
            set => TextBox.Text = value;
        }
    }
}
