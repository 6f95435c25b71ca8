/*
 * Plots live traces of chosen bits, and optionally one parameter, against elapsed time.
 * buttonApply_Click parses the text box into curves on the top pane and a single parameter curve
 * on the bottom pane, then restarts the clock. On each timer tick the form samples App.Acr,
 * appends one point per curve at the stopwatch time and calls UpdateGraph, which shows or hides
 * the bottom pane and keeps both chart areas aligned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using PWLib.Drawing;
using PWLib.Forms;
using ZedGraph;

namespace WelvaLix {
    public partial class BitGraphForm : SingleInstanceForm {
        List<BitToGraph> _bitsToGraph = new List<BitToGraph>();
        GraphPane _topPane;
        GraphPane _bottomPane;
        /// <summary>
        /// Zero means no parameter is plotted; the timer and UpdateGraph both test for it.
        /// </summary>
        int _paramToGraph;
        LineItem _paramLine;
        Stopwatch _time = Stopwatch.StartNew();

        public BitGraphForm() {
            InitializeComponent();
            SetupGraph();
        }

        void SetupGraph() {
            // Removes the control's default pane so only the two panes built here remain.
            graph.MasterPane.PaneList.Clear();
            _topPane = new GraphPane();
            graph.MasterPane.Add(_topPane);
            _topPane.Title.IsVisible = false;
            _topPane.XAxis.Title.IsVisible = false;
            _topPane.XAxis.Scale.IsVisible = false;
            _topPane.Margin.Bottom = 0;
            _topPane.XAxis.MajorGrid.IsVisible = true;
            _topPane.YAxis.Title.Text = "Bits";
            _topPane.YAxis.MajorGrid.IsVisible = true;
            _bottomPane = new GraphPane();
            _bottomPane.Title.IsVisible = false;
            _bottomPane.XAxis.MajorGrid.IsVisible = true;
            _bottomPane.XAxis.Title.Text = "Time";
            _bottomPane.YAxis.MajorGrid.IsVisible = true;
            _bottomPane.Legend.IsVisible = false;
            graph.MasterPane.Add(_bottomPane);
            graph.MasterPane.InnerPaneGap = 0;
            graph.IsSynchronizeXAxes = true;
            using (var g = CreateGraphics())
                graph.MasterPane.SetLayout(g, PaneLayout.SingleColumn);
            // Builds the initial curves from the text box's default contents.
            buttonApply_Click(null, null);
        }

        void buttonApply_Click(object sender, EventArgs e) {
            var bitsToGraph = new List<BitToGraph>();
            _topPane.CurveList.Clear();
            _bottomPane.CurveList.Clear();
            _paramToGraph = 0;
            var gc = new GraphColors();

            // Each line is a number with an optional leading P and an optional "#" description;
            // "793 # Jog Direction" gives bit 793 with description " Jog Direction", because only
            // the whole line is trimmed.
            foreach (var line in textBoxBits.Lines) {
                var l = line.Trim();
                if(l == "")
                    continue;
                var parts = l.Split('#');
                var isParameter = false;
                if(parts[0].StartsWith("P")) {
                    isParameter = true;
                    parts[0] = parts[0].TrimStart('P');
                }
                // Returns with the curves already cleared but without replacing _bitsToGraph or
                // restarting the clock.
                if(!int.TryParse(parts[0], out var bit)) {
                    MessageBox.Show("Invalid bit number");
                    return;
                }
                
                // If several P lines appear, each adds a curve, but only the last is sampled by
                // the timer.
                if(isParameter) {
                    _paramToGraph = bit;
                    _paramLine = _bottomPane.AddCurve("P" + bit, null,
                        Color.Red, SymbolType.None);
                    _paramLine.IsY2Axis = true;
                    continue;
                }

                var b = new BitToGraph();
                b.BitNumber = bit;
                if (parts.Length > 1)
                    b.Description = parts[1];
                else
                    b.Description = "";
                b.Line = _topPane.AddCurve(b.Description, null, gc.NextColor(), SymbolType.None);
                bitsToGraph.Add(b);
            }
            // The new list replaces the old one only after every line has parsed.
            _bitsToGraph = bitsToGraph;
            _time = Stopwatch.StartNew();
            UpdateGraph();
        }

        void UpdateGraph() {
            var showBottomPane = false;
            if (_paramToGraph != 0 && checkBoxShowBottomPane.Checked)
                showBottomPane = true;
            
            if(!showBottomPane)
                graph.MasterPane.PaneList.Remove(_bottomPane);
            else if(!graph.MasterPane.PaneList.Contains(_bottomPane))
                graph.MasterPane.PaneList.Add(_bottomPane);

            // Letting AxisChange size the bottom chart first gives it a valid height and Y
            // position, which are kept when X and width are then copied from the top pane so both
            // time axes line up vertically.
            if (showBottomPane)
                _bottomPane.Chart.IsRectAuto = true;
            
            graph.AxisChange();

            if (showBottomPane)
                _bottomPane.Chart.Rect = new RectangleF(_topPane.Chart.Rect.X, _bottomPane.Chart.Rect.Y,
                    _topPane.Chart.Rect.Width, _bottomPane.Chart.Rect.Height);
            
            // Re-stacks the panes after the bottom pane was added or removed.
            using (var g=CreateGraphics())
                graph.MasterPane.DoLayout(g);
            
            graph.Invalidate();
        }

        void timerRefresh_Tick(object sender, EventArgs e) {
            // No samples are taken while the form is hidden, the device is offline or the user has
            // paused.
            if (!Visible)
                return;
            if ((App.Acr.IsOffline))
                return;
            if(checkBoxPause.Checked)
                return;

            for (var i=0 ; i<_bitsToGraph.Count ; i++) {
                // Offsets each bit's trace by 2 per row so traces don't overlap: the third bit (i
                // = 2) plots 4 when off and 5 when on.
                var step = 2 * i;
                var bg = _bitsToGraph[i];
                var val = App.Acr.GetBit(bg.BitNumber);
                bg.Line.AddPoint(_time.Elapsed.TotalSeconds, step + (val ? 1 : 0));
            }

            if (_paramToGraph != 0) {
                var x = App.Acr.GetParam(_paramToGraph);
                _paramLine.AddPoint(_time.Elapsed.TotalSeconds, x);
            }

            UpdateGraph();
        }

        void graph_Resize(object sender, EventArgs e) {
            UpdateGraph();
        }

        void checkBoxShowBottomPane_CheckedChanged(object sender, EventArgs e) {
            UpdateGraph();
        }
    }

    /// <summary>
    /// Links one bit number to its curve on the top pane.
    /// </summary>
    class BitToGraph {
        public int BitNumber;
        public LineItem Line;
        public string Description = "";
    }
}
