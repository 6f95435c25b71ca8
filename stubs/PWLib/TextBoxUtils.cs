// Stand-in for the maker's library (PWLib), which can't be had: written from its callers.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PWLib.Forms
{
    public static class TextBoxUtils
    {
        /// <summary>Puts a small "x" button at the right end of the text box that empties it.</summary>
        public static void AddClearButton(TextBox textBox)
        {
            var button = new Button
            {
                Text = "x",
                Cursor = Cursors.Default,
                FlatStyle = FlatStyle.Flat,
                Size = new Size(18, Math.Max(textBox.ClientSize.Height, 14)),
                Dock = DockStyle.Right,
                TabStop = false,
            };
            button.FlatAppearance.BorderSize = 0;
            button.Click += (s, e) => { textBox.Clear(); textBox.Focus(); };
            textBox.Controls.Add(button);
        }
    }
}
