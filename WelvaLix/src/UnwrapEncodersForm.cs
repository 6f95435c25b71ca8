/*
 * Shows live encoder unwrap state for axes 0, 2 and 3 of the App.Acr controller and lets the user
 * nudge or re-unwrap each encoder. A timer tick reads region bits, initialization flags and
 * encoder positions through PW1000Util, derives an expected offset per axis, updates the labels
 * and appends points to ZedGraph curves. Per-axis controls and curves sit in four-slot arrays
 * indexed by axis number with slot 1 null, and click handlers find the axis by locating the sender
 * in those arrays. The sawError flags latch per axis until Clear resets them along with the offset
 * and error curves.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Label = System.Windows.Forms.Label;
using App = WelvaLix.App;
using PW1000Util = PWLib.Hardware.Parker.PW1000Util;
using PWLib.Forms;

using ZedGraph;

namespace WelvaLix
{
    public partial class UnwrapEncodersForm : SingleInstanceForm
    {
        /// <summary>
        /// NumAxes sets the length of every per-axis array; UnusedAxis is the index whose slot is
        /// null in each of them, so any loop over these arrays must skip it or check for null.
        /// </summary>
        const int NumAxes = 4;
        const int UnusedAxis = 1;

        /// <summary>
        /// Each displayed axis has three curves: the offset history, error markers drawn as large
        /// stars with no connecting line, and a one-point marker for the current position.
        /// </summary>
        LineItem azmOffsetLine;
        LineItem azmErrorLine;
        LineItem azmCurrentPosLine;
        LineItem rot1OffsetLine;
        LineItem rot1ErrorLine;
        LineItem rot1CurrentPosLine;
        LineItem rot2OffsetLine;
        LineItem rot2ErrorLine;
        LineItem rot2CurrentPosLine;

        /// <summary>
        /// Indexed by axis number so that slot i lines up with encoder i in the arrays returned by
        /// PW1000Util; filled at the end of the constructor, once the curves exist.
        /// </summary>
        LineItem[] axisOffsetLine;
        LineItem[] axisErrorLine;
        LineItem[] axisCurrentPosLine;

        Label[] labelEncoder;
        Label[] labelExpected;
        Label[] labelCcw;
        Label[] labelCw;
        Label[] labelInitialized;
        Label[] labelSawError;
        /// <summary>
        /// Set for an axis the first time an invalid offset is seen and only reset by
        /// buttonClear_Click, so a single bad sample stays flagged.
        /// </summary>
        bool[] sawError = new bool[NumAxes];

        Button[] buttonInit;
        Button[] buttonMinusOne;
        Button[] buttonPlusOne;
        Button[] buttonMinus360;
        Button[] buttonPlus360;
        CheckBox[] checkBoxGraph;

        public UnwrapEncodersForm()
        {
            // SetupControlArrays reads the designer fields, so it must run after
            // InitializeComponent has created the controls.
            InitializeComponent();
            SetupControlArrays();

            GraphPane pane = graph.GraphPane;
            pane.Title.IsVisible = false;
            pane.XAxis.Title.Text = "Position (degs)";
            pane.YAxis.Title.Text = "Encoder Offset";
            pane.XAxis.MajorGrid.IsVisible = true;
            pane.YAxis.MajorGrid.IsVisible = true;


            // Each history list keeps at most 10000 points; once full, the rolling list drops the
            // oldest, so a long session shows only the most recent samples.
            RollingPointPairList points = new RollingPointPairList(10000);
            azmOffsetLine = pane.AddCurve("Azimuth", points, Color.Magenta, SymbolType.Square);
            azmOffsetLine.Line.Width = 2.0f;

            points = new RollingPointPairList(10000);
            azmErrorLine = pane.AddCurve("", points, Color.Red, SymbolType.Star);
            azmErrorLine.Line.IsVisible = false;
            azmErrorLine.Symbol.Size = 50.0f;

            // Built with no point list and seeded with one point so that each tick can overwrite
            // Points[0] in place instead of adding points.
            azmCurrentPosLine = pane.AddCurve("", null as IPointList, Color.Magenta, SymbolType.None);
            azmCurrentPosLine.AddPoint(0.0, 0.0);

            points = new RollingPointPairList(10000);
            rot1OffsetLine = pane.AddCurve("Rotator1", points, Color.Green, SymbolType.Square);
            rot1OffsetLine.Line.Width = 2.0f;

            points = new RollingPointPairList(10000);
            rot1ErrorLine = pane.AddCurve("", points, Color.Red, SymbolType.Star);
            rot1ErrorLine.Line.IsVisible = false;
            rot1ErrorLine.Symbol.Size = 50.0f;

            rot1CurrentPosLine = pane.AddCurve("", null as IPointList, Color.Green, SymbolType.None);
            rot1CurrentPosLine.AddPoint(0.0, 0.0);


            points = new RollingPointPairList(10000);
            rot2OffsetLine = pane.AddCurve("Rotator2", points, Color.Blue, SymbolType.Square);
            rot2OffsetLine.Line.Width = 2.0f;

            points = new RollingPointPairList(10000);
            rot2ErrorLine = pane.AddCurve("", points, Color.Red, SymbolType.Star);
            rot2ErrorLine.Line.IsVisible = false;
            rot2ErrorLine.Symbol.Size = 50.0f;

            rot2CurrentPosLine = pane.AddCurve("", null as IPointList, Color.Blue, SymbolType.None);
            rot2CurrentPosLine.AddPoint(0.0, 0.0);


            axisOffsetLine = new LineItem[] { azmOffsetLine, null, rot1OffsetLine, rot2OffsetLine };
            axisErrorLine = new LineItem[] { azmErrorLine, null, rot1ErrorLine, rot2ErrorLine };
            axisCurrentPosLine = new LineItem[] { azmCurrentPosLine, null, rot1CurrentPosLine, rot2CurrentPosLine };
        }

        void SetupControlArrays()
        {
            labelEncoder = new Label[] { labelEncoder0, null, labelEncoder2, labelEncoder3 };
            labelExpected = new Label[] { labelExpected0, null, labelExpected2, labelExpected3 };
            labelCcw = new Label[] { labelCcw0, null, labelCcw2, labelCcw3 };
            labelCw = new Label[] { labelCw0, null, labelCw2, labelCw3 };
            labelInitialized = new Label[] { labelInitialized0, null, labelInitialized2, labelInitialized3 };
            labelSawError = new Label[] { labelSawError0, null, labelSawError2, labelSawError3 };
            buttonInit = new Button[] { buttonInit0, null, buttonInit2, buttonInit3 };
            buttonMinusOne = new Button[] { buttonMinusOne0, null, buttonMinusOne2, buttonMinusOne3 };
            buttonPlusOne = new Button[] { buttonPlusOne0, null, buttonPlusOne2, buttonPlusOne3 };
            buttonMinus360 = new Button[] { buttonMinus360_0, null, buttonMinus360_2, buttonMinus360_3 };
            buttonPlus360 = new Button[] { buttonPlus360_0, null, buttonPlus360_2, buttonPlus360_3 };
            checkBoxGraph = new CheckBox[] { checkBoxGraph0, null, checkBoxGraph2, checkBoxGraph3 };
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            // While the form is hidden or the controller is offline nothing is read, and the
            // labels and curves keep their last values.
            if(!Visible) return;
            if (App.Acr.IsOffline) return;
            bool[] ccw, cw;
            // The arrays from GetRegionBits and GetEncoders are indexed by axis number, the same
            // as the control arrays, so index i below refers to one axis throughout.
            PW1000Util.GetRegionBits(App.Acr, out ccw, out cw);
            bool[] isInit = {
                                App.Acr.HasEncoderBeenInitialized(0),
                                App.Acr.HasEncoderBeenInitialized(1),
                                App.Acr.HasEncoderBeenInitialized(2),
								App.Acr.HasEncoderBeenInitialized(3)
                            };
            double[] offset, offsetCommand;
            double[] encoderInDegrees;
            PW1000Util.GetEncoders(App.Acr, out offset, out offsetCommand, out encoderInDegrees);

            for (int i = 0; i < NumAxes; i++)
            {
				// Slot 1 holds null in every label, button and curve array, so without this skip
				// the updates below would throw.
				if (i == UnusedAxis) {
					continue;
				}
                labelCw[i].Text = cw[i].ToString();
                labelCcw[i].Text = ccw[i].ToString();
                labelEncoder[i].Text = encoderInDegrees[i].ToString("0.00000");
                labelInitialized[i].Text = isInit[i].ToString();


                double expectedOffset;
                bool isOffsetValid;
                // The expected offset is derived from the encoder position together with that
                // axis's CCW and CW region bits, and the validity flag comes back with it.
                PW1000Util.GetExpectedEncoderValue(encoderInDegrees[i], ccw[i], cw[i], out expectedOffset, out isOffsetValid);
                labelExpected[i].Text = string.Format("{0:0.000} {1}", expectedOffset, isOffsetValid);
                labelExpected[i].BackColor = isOffsetValid ? Color.Transparent : Color.Red;

                // An invalid sample gets a star at the same position as its offset point and
                // latches sawError; a valid sample leaves the latch as it was.
                if (!isOffsetValid)
                {
                    axisErrorLine[i].AddPoint(encoderInDegrees[i], expectedOffset);
                    sawError[i] = true;
                }
                labelSawError[i].Text = sawError[i].ToString();
                labelSawError[i].BackColor = sawError[i] ? Color.Red : Color.Transparent;

                // Every sample, valid or not, joins the offset history, and the current-position
                // marker moves to the same point.
                axisOffsetLine[i].AddPoint(encoderInDegrees[i], expectedOffset);
                axisCurrentPosLine[i].Points[0].X = encoderInDegrees[i];
                axisCurrentPosLine[i].Points[0].Y = expectedOffset;

                // Unchecking an axis only hides its curves; points keep being added while hidden.
                bool state = checkBoxGraph[i].Checked;
                axisCurrentPosLine[i].IsVisible = state;
                axisOffsetLine[i].IsVisible = state;
                axisErrorLine[i].IsVisible = state;
            }

            // AxisChange rescales the axes to the new data before Invalidate asks for a repaint.
            graph.AxisChange();
            graph.Invalidate();

        }

        private void buttonMinusOne_Click(object sender, EventArgs e)
        {
            // The index of the sender in this array is the axis number passed to OffsetEncoder; a
            // sender not found in the array gives -1 and is ignored.
            int id = Array.IndexOf(buttonMinusOne, sender);
            if (id == -1) return;
            PW1000Util.OffsetEncoder(App.Acr, id, -1.0);
        }

        private void buttonPlusOne_Click(object sender, EventArgs e)
        {
            int id = Array.IndexOf(buttonPlusOne, sender);
            if (id == -1) return;
            PW1000Util.OffsetEncoder(App.Acr, id, 1.0);
        }

        private void buttonMinus360_Click(object sender, EventArgs e)
        {
            int id = Array.IndexOf(buttonMinus360, sender);
            if (id == -1)return;
            PW1000Util.OffsetEncoder(App.Acr, id, -360.0);
        }

        private void buttonPlus360_Click(object sender, EventArgs e)
        {
            int id = Array.IndexOf(buttonPlus360, sender);
            if (id == -1) return;
            PW1000Util.OffsetEncoder(App.Acr, id, 360.0);
        }

        private void buttonInit_Click(object sender, EventArgs e)
        {
            int id = Array.IndexOf(buttonInit, sender);
            if (id == -1) return;
            // Re-unwraps only the axis whose button was clicked; the new state appears on the next
            // timer tick.
            PW1000Util.UnwrapEncoder(App.Acr, id, true);
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            // The current-position curves are left out so that each keeps the single point the
            // tick overwrites; clearing them would leave Points[0] out of range on the next tick.
            LineItem[][] lines = {  axisOffsetLine,
                                    axisErrorLine, 
                                };

            foreach (LineItem[] axisLines in lines)
            {
                foreach(LineItem l in axisLines)
                {
                    if (l != null) { l.Clear(); }
                }
            }

            graph.AxisChange();
            graph.Invalidate();

            // A new array of the same length resets every latch to false; the labels show this on
            // the next tick.
            sawError = new bool[sawError.Length];
        }

        private void buttonInitializeAll_Click(object sender, EventArgs e)
        {
            // A single call unwraps through the controller, and the results appear on later ticks.
            PW1000Util.UnwrapAllEncoders(App.Acr, true);
        }
    }
}
