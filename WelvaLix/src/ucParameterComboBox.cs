using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WelvaLix
{
    /// <summary>
    /// A combo box of "number - description" entries. IntValue is the number before the first
    /// " - "; Changed is set by any edit of the text until the owner clears it.
    /// </summary>
    public class ucParameterComboBox : ComboBox
    {
        [DefaultValue(false)]
        public bool Changed { get; set; }

        public bool HasValidIntValue => int.TryParse(NumberText, out _);

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int IntValue => int.Parse(NumberText);

        string NumberText
        {
            get
            {
                string text = Text.Trim();
                int dash = text.IndexOf(" - ", StringComparison.Ordinal);
                return dash >= 0 ? text.Substring(0, dash).Trim() : text;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Changed = true;
        }
    }
}
