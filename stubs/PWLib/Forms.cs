// Stand-in for the maker's library (PWLib.Forms), which can't be had: written from its callers.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace PWLib.Forms
{
    /// <summary>A small progress window with a Cancel button for a long operation run in steps.</summary>
    public class CancelOperationForm : Form
    {
        readonly Label _status = new Label { Dock = DockStyle.Top, Height = 30 };
        readonly ProgressBar _progress = new ProgressBar { Dock = DockStyle.Top, Visible = false };
        readonly Button _cancel = new Button { Text = "Cancel", Dock = DockStyle.Bottom };

        public CancelOperationForm()
        {
            ClientSize = new Size(320, 90);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(_progress);
            Controls.Add(_status);
            Controls.Add(_cancel);
            _cancel.Click += (s, e) => CancelRequested = true;
            FormClosing += (s, e) => CancelRequested = true;
        }

        public bool CancelRequested { get; private set; }
        public string StatusText { get => _status.Text; set => _status.Text = value; }
        public bool ProgressBarVisible { get => _progress.Visible; set => _progress.Visible = value; }
        public int ProgressMinimum { get => _progress.Minimum; set => _progress.Minimum = value; }
        public int ProgressMaximum { get => _progress.Maximum; set => _progress.Maximum = value; }
        public int Progress { get => _progress.Value; set => _progress.Value = Math.Max(_progress.Minimum, Math.Min(_progress.Maximum, value)); }

        /// <summary>The operation is over: the window goes away.</summary>
        public void ProcessFinished() => Close();
    }

    public static class InputPromptDialog
    {
        /// <summary>
        /// Asks for several values at once, each shown with its default; the answers have the
        /// defaults' types. Null when cancelled.
        /// </summary>
        public static object[] GetMultipleInputs(string[] prompts, object[] defaults)
        {
            using (var form = new Form { Text = "Input", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, AutoSize = true })
            {
                var table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill };
                var boxes = new TextBox[prompts.Length];
                for (int i = 0; i < prompts.Length; i++)
                {
                    table.Controls.Add(new Label { Text = prompts[i], AutoSize = true, Anchor = AnchorStyles.Left }, 0, i);
                    boxes[i] = new TextBox { Width = 160, Text = Convert.ToString(defaults[i], CultureInfo.CurrentCulture) };
                    table.Controls.Add(boxes[i], 1, i);
                }
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                table.Controls.Add(ok, 0, prompts.Length);
                table.Controls.Add(cancel, 1, prompts.Length);
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                form.Controls.Add(table);
                while (form.ShowDialog() == DialogResult.OK)
                {
                    try { return Parse(boxes, defaults); }
                    catch (FormatException err) { GuiUtil.ErrorDialog(err.Message); }
                }
                return null;
            }
        }

        static object[] Parse(TextBox[] boxes, object[] defaults)
        {
            var ret = new object[boxes.Length];
            for (int i = 0; i < boxes.Length; i++)
                ret[i] = defaults[i] == null ? boxes[i].Text : Convert.ChangeType(boxes[i].Text, defaults[i].GetType(), CultureInfo.CurrentCulture);
            return ret;
        }
    }
}
