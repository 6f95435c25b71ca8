/*
 * Provides one row (a label, a text box and Get and Set buttons) for reading and writing a single
 * drive object. Get stores the value App.Acr returns and shows it in invariant culture. Set parses
 * the text back into that stored value's type, so reading first decides how a write is typed.
 * NodeIdGetter is called on every click, so the node can change between clicks without touching
 * this control.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace WelvaLix
{
    /// <summary>
    /// Gets and sets one drive object, C3Index.C3Subindex, on the node that NodeIdGetter names,
    /// through App.Acr. A value is written back as the type that the last read gave.
    /// </summary>
    public class ucCompax3GetterSetter : UserControl
    {
        readonly Label _label = new Label { AutoSize = true, Anchor = AnchorStyles.Left, MinimumSize = new Size(200, 0) };
        readonly TextBox _value = new TextBox { Width = 100, Name = "textBoxValue" };
        readonly Button _get = new Button { Text = "Get", AutoSize = true, Name = "buttonGet" };
        readonly Button _set = new Button { Text = "Set", AutoSize = true, Name = "buttonSet" };
        /// <summary>
        /// Null until a Get succeeds; from then on it only fixes the type Set converts to, and its
        /// value is never written back.
        /// </summary>
        object _lastValue;

        public ucCompax3GetterSetter()
        {
            var flow = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Dock = DockStyle.Fill };
            flow.Controls.AddRange(new Control[] { _label, _value, _get, _set });
            Controls.Add(flow);
            _get.Click += (s, e) => Run(GetValue);
            _set.Click += (s, e) => Run(SetValue);
        }

        public int C3Index { get; set; }
        public int C3Subindex { get; set; }
        public string LabelText { get => _label.Text; set => _label.Text = value; }
        public Func<int> NodeIdGetter { get; set; }

        public void GetValue()
        {
            _lastValue = App.Acr.GetCompax3Value(NodeIdGetter(), C3Index, C3Subindex);
            _value.Text = Convert.ToString(_lastValue, CultureInfo.InvariantCulture);
        }

        public void SetValue()
        {
            // For example, after a Get that gave a long 5, the text "7" is written as long 7;
            // before any Get the same text goes as double 7.0, and text such as "abc" throws a
            // FormatException either way.
            object value = _lastValue == null ? (object)double.Parse(_value.Text, CultureInfo.InvariantCulture)
                : Convert.ChangeType(_value.Text, _lastValue.GetType(), CultureInfo.InvariantCulture);
            App.Acr.SetCompax3Value(NodeIdGetter(), C3Index, C3Subindex, value);
        }

        /// <summary>
        /// Any exception from a get or set, including a null NodeIdGetter or text that will not
        /// parse, ends in an error dialog carrying its message and does not reach the application's
        /// thread exception handler.
        /// </summary>
        static void Run(Action action)
        {
            try { action(); }
            catch (Exception ex) { PWLib.GuiUtil.ErrorDialog(ex.Message); }
        }
    }
}
