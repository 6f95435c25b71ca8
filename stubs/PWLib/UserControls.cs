// Stand-in for the maker's library (PWLib.UserControls), which can't be had: the user controls the
// program's windows place, with the members they use.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PWLib.UserControls
{
    /// <summary>A NumericUpDown read and written as a double or an int.</summary>
    public class ucDoubleUpDown : NumericUpDown
    {
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double DoubleValue
        {
            get => (double)Value;
            set => Value = Math.Max(Minimum, Math.Min(Maximum, (decimal)value));
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int IntValue
        {
            get => (int)Value;
            set => DoubleValue = value;
        }

        /// <summary>The arrows step by a tenth of the current value's decade instead of the fixed increment.</summary>
        public bool EnableLogarithmicIncrements { get; set; }

        public override void UpButton()
        {
            if (EnableLogarithmicIncrements) Increment = LogStep(); 
            base.UpButton();
        }

        public override void DownButton()
        {
            if (EnableLogarithmicIncrements) Increment = LogStep();
            base.DownButton();
        }

        decimal LogStep()
        {
            double v = Math.Abs(DoubleValue);
            double step = v <= 0 ? Math.Pow(10, -DecimalPlaces) : Math.Pow(10, Math.Floor(Math.Log10(v)) - 1);
            return (decimal)Math.Max(step, Math.Pow(10, -DecimalPlaces));
        }
    }

    /// <summary>A panel with a caption line at its top.</summary>
    public class ucGroupPanel : Panel
    {
        string _caption = "";
        public string CaptionText { get => _caption; set { _caption = value; Invalidate(); } }
        public Font CaptionFont { get; set; } = SystemFonts.DefaultFont;

        public override Rectangle DisplayRectangle
        {
            get
            {
                var r = base.DisplayRectangle;
                int h = CaptionFont.Height + 2;
                return new Rectangle(r.X, r.Y + h, r.Width, Math.Max(0, r.Height - h));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawString(_caption, CaptionFont, SystemBrushes.ControlText, 2, 1);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }
    }

    /// <summary>A combo box of the machine's serial ports with a refresh button and a label.</summary>
    public class ucComPortSelector : UserControl
    {
        readonly Label _label = new Label { AutoSize = true, Text = "Port:", Anchor = AnchorStyles.Left, Margin = new Padding(1, 4, 1, 1) };
        readonly ComboBox _combo = new ComboBox { Width = 60, Margin = new Padding(1) };
        readonly Button _refresh = new Button { Text = "\u21bb", Size = new Size(21, 21), Margin = new Padding(1) };

        public ucComPortSelector()
        {
            var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true, WrapContents = false, Margin = new Padding(0) };
            flow.Controls.AddRange(new Control[] { _label, _combo, _refresh });
            Controls.Add(flow);
            _refresh.Click += (s, e) => RefreshPorts();
            RefreshPorts();
        }

        public void RefreshPorts()
        {
            string selected = _combo.Text;
            _combo.Items.Clear();
            _combo.Items.AddRange(Serial.ListPorts.GetSerialPorts().Keys.OrderBy(p => p.Length).ThenBy(p => p).ToArray());
            _combo.Text = selected;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedPort { get => _combo.Text.Trim(); set => _combo.Text = value; }
        public string LeftLabel { get => _label.Text; set => _label.Text = value; }
        public FlatStyle ButtonFlatStyle { get => _refresh.FlatStyle; set => _refresh.FlatStyle = value; }
        public Color ButtonBackColor { get => _refresh.BackColor; set => _refresh.BackColor = value; }
    }

    /// <summary>
    /// A text box that shows a hint while it is empty: the cue text in the cue colour, which
    /// entering the box clears and leaving it empty puts back.
    /// </summary>
    public class ucTextBoxWithCue : TextBox
    {
        public string CueText { get; set; } = "";
        public Color CueTextColor { get; set; } = Color.Gray;
        public bool SelectAllTextWhenFocused { get; set; }

        protected override void OnEnter(EventArgs e)
        {
            if (CueText.Length > 0 && Text == CueText)
            {
                Text = "";
                ForeColor = SystemColors.WindowText;
            }
            base.OnEnter(e);
            if (SelectAllTextWhenFocused) SelectAll();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (CueText.Length > 0 && Text.Length == 0)
            {
                ForeColor = CueTextColor;
                Text = CueText;
            }
        }
    }

    [Flags]
    public enum DirectionButton { None = 0, Up = 1, Down = 2, Left = 4, Right = 8, Stop = 16 }

    public delegate void DirectionButtonHandler(object sender, DirectionButton direction);

    /// <summary>Up, down, left, right and stop buttons, with events for press, release and click.</summary>
    public class ucDirectionButtons : UserControl
    {
        public event DirectionButtonHandler DirectionClick, DirectionMouseDown, DirectionMouseUp;

        public ucDirectionButtons()
        {
            var grid = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 3 };
            for (int i = 0; i < 3; i++)
            {
                grid.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3f));
                grid.RowStyles.Add(new RowStyle(SizeType.Percent, 33.3f));
            }
            Add(grid, DirectionButton.Up, "Up", 1, 0);
            Add(grid, DirectionButton.Left, "Left", 0, 1);
            Add(grid, DirectionButton.Stop, "Stop", 1, 1);
            Add(grid, DirectionButton.Right, "Right", 2, 1);
            Add(grid, DirectionButton.Down, "Down", 1, 2);
            Controls.Add(grid);
        }

        void Add(TableLayoutPanel grid, DirectionButton direction, string text, int col, int row)
        {
            var b = new Button { Text = text, Dock = DockStyle.Fill, Name = "button" + text, Tag = direction };
            b.Click += (s, e) => OnDirection(DirectionClick, direction);
            b.MouseDown += (s, e) => OnDirection(DirectionMouseDown, direction);
            b.MouseUp += (s, e) => OnDirection(DirectionMouseUp, direction);
            grid.Controls.Add(b, col, row);
        }

        void OnDirection(DirectionButtonHandler handler, DirectionButton direction) => handler?.Invoke(this, direction);
    }

    public class CommandEnteredEventArgs : EventArgs
    {
        public string Command { get; }
        public CommandEnteredEventArgs(string command) { Command = command; }
    }

    public delegate void CommandEnteredEventHandler(object sender, CommandEnteredEventArgs e);

    /// <summary>A terminal: an output text box above an input line; Return raises CommandEntered.</summary>
    public class ucTextTerminal : UserControl
    {
        readonly TextBox _output = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9), BackColor = Color.White };
        readonly TextBox _input = new TextBox { Dock = DockStyle.Bottom, Font = new Font(FontFamily.GenericMonospace, 9) };

        public event CommandEnteredEventHandler CommandEntered;

        public ucTextTerminal()
        {
            Controls.Add(_output);
            Controls.Add(_input);
            _input.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Return) return;
                e.SuppressKeyPress = true;
                EnterCommand();
            };
        }

        public bool EchoInput { get; set; } = true;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string CommandText { get => _input.Text; set => _input.Text = value; }

        /// <summary>Sends the input line as a command, as Return does.</summary>
        public void EnterCommand()
        {
            string cmd = _input.Text;
            _input.Clear();
            if (EchoInput) WriteLine(cmd);
            CommandEntered?.Invoke(this, new CommandEnteredEventArgs(cmd));
        }

        public void Write(string text)
        {
            if (string.IsNullOrEmpty(text)) return;
            _output.AppendText(text.Replace("\r\n", "\n").Replace("\r", "\n").Replace("\n", Environment.NewLine));
        }

        public void WriteLine(string text) => Write(text + Environment.NewLine);
    }
}
