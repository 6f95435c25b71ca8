using System;
using System.Drawing;
using System.Windows.Forms;
using PWLib.Forms;
using ZedGraph;

namespace WelvaLix
{
    /// <summary>The Bode plot of a frequency sweep: gain (dB) and phase (degrees) against frequency.</summary>
    public class Compax3FrequencySweepForm : SingleInstanceForm
    {
        /// <summary>
        /// The graph fills the form, so resizing the window resizes the plot.
        /// </summary>
        readonly ZedGraphControl _graph = new ZedGraphControl { Dock = DockStyle.Fill };
        readonly LineItem _gain, _phase;

        public Compax3FrequencySweepForm()
        {
            Text = "Compax3 Frequency Sweep";
            ClientSize = new Size(640, 420);
            Controls.Add(_graph);
            var pane = _graph.GraphPane;
            pane.Title.Text = "Frequency response";
            // On a log axis only frequencies above zero have a place.
            pane.XAxis.Type = AxisType.Log;
            pane.XAxis.Title.Text = "Frequency (Hz)";
            pane.YAxis.Title.Text = "Gain (dB)";
            pane.Y2Axis.Title.Text = "Phase (degs)";
            pane.Y2Axis.IsVisible = true;
            _gain = pane.AddCurve("Gain", new PointPairList(), Color.Blue, SymbolType.Circle);
            _phase = pane.AddCurve("Phase", new PointPairList(), Color.Red, SymbolType.Square);
            // Phase goes on the right-hand axis, so its range in degrees does not squash the gain
            // curve in dB.
            _phase.IsY2Axis = true;
        }


        /// <summary>
        /// Adds one point to each curve at the same frequency. Points join in call order, so
        /// frequencies given out of order draw a zigzag line.
        /// </summary>
        public void AddSample(double frequencyHz, double gainDb, double phaseDegs)
        {
            _gain.AddPoint(frequencyHz, gainDb);
            _phase.AddPoint(frequencyHz, phaseDegs);
            // This rescales the axes so a point outside the old range stays in view. Invalidate
            // then repaints.
            _graph.AxisChange();
            _graph.Invalidate();
        }
    }
}
