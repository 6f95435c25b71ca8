/*
 * Lets a user pick an axis, read its commutation angle from the drive, edit or step that angle,
 * and write it back, together with the encoder and commutation inversion flags and the motor name.
 * The axis combo box sets two node numbers: the current reading uses one and every drive parameter
 * access uses the other. Get and Set keep _currentCommutationOffsetDegs in step with the drive,
 * and the 200 ms timer and the Record button plot motor current against that offset. Each write
 * turns the flash button yellow, and the save handler clears it.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Label = System.Windows.Forms.Label;
using PWLib;
using PWLib.Datastruct;
using PWLib.Forms;
using PWLib.Hardware.Parker;
using PWLib.Maths;
using PWLib.UserControls;
using PWLibZed;
using ZedGraph;

namespace WelvaLix
{
    /// <summary>
    /// Reads and writes the EnDat commutation angle of a Compax3 drive.
    /// Manual write commutation offset and press + - of 1, 5, 10 to change commutation offset.
    /// </summary>
    public class EndatCommutationForm : SingleInstanceForm
    {
        #region Properties

        /// <summary>
        /// Set from the axis combo box and used for current readings.
        /// </summary>
        private int SelectedEplNode { get; set; }

        /// <summary>
        /// Set from the axis combo box and used for all Compax3 parameter access.
        /// </summary>
        private int SelectedC3Node { get; set; }
        #endregion

        /// <summary>
        /// Fills the axis list with four axes and selects the first. It then sets up the graph with
        /// two curves: a single live red marker and a growing set of blue recorded squares.
        /// </summary>
        public EndatCommutationForm()
        {
            InitializeComponent();
            comboBoxAxis.Items.Add(AcrAxis.Azimuth);
            comboBoxAxis.Items.Add(AcrAxis.Altitude);
            comboBoxAxis.Items.Add(AcrAxis.Rotator1);
            comboBoxAxis.Items.Add(AcrAxis.Rotator2);
            comboBoxAxis.SelectedItem = AcrAxis.Azimuth;
            // Called by hand so SelectedEplNode and SelectedC3Node are set before any button or
            // timer tick uses them. The handler reads only the combo box, so the null arguments
            // are not used.
            comboBoxAxis_SelectionChangeCommitted(null, null);

            GraphUtil.SaveAsPngDefault(graph);
            var gp = graph.GraphPane;
            gp.XAxis.Title.Text = "Commutation offset";
            gp.YAxis.Title.Text = "Motor current (milliamps RMS)";
            gp.XAxis.MajorGrid.IsVisible = true;
            gp.YAxis.MajorGrid.IsVisible = true;
            gp.Title.IsVisible = false;
            // The connecting line is hidden, so this curve shows as one square that moves rather
            // than a trace.
            _currentValueLine = gp.AddCurve("Current value", null, Color.Red);
            _currentValueLine.Line.IsVisible = false;
            _currentValueLine.Symbol.Type = SymbolType.Square;
            _currentValueLine.Symbol.IsVisible = true;
            // One placeholder point is needed because timerRefresh_Tick overwrites Points[0] and
            // never adds a point.
            _currentValueLine.AddPoint(0, 0);
            // These are also drawn as unconnected squares, so the order in which points are
            // recorded does not change the picture.
            _recordedPoints = gp.AddCurve("Recorded points", null, Color.Blue);
            _recordedPoints.Line.IsVisible = false;
            _recordedPoints.Symbol.Type = SymbolType.Square;
            _recordedPoints.Symbol.IsVisible = true;
        }

        #region Compax3 low-level stuff
        /// <summary>
        /// Starts from the edit-box value, not _currentCommutationOffsetDegs, so an angle typed but
        /// not yet sent is included in the step. For example, a box value of 350 with +10 passes
        /// 360 to RerangeDegs before the write.
        /// </summary>
        private void OffsetAngle(double offset)
        {
            // Each step writes straight to the drive through buttonSet_Click, so every press of a
            // +/- button changes the live commutation angle rather than just the edit box.
            numericCommutationAngle.DoubleValue = MathUtil.RerangeDegs(numericCommutationAngle.DoubleValue + offset, 0);
            buttonSet_Click(null, null);
        }
        #endregion

        /// <summary>
        /// Reads the scale factor and the raw angle, converts the raw count to degrees and fills
        /// the edit box, labels and shared offset. It then reads the live inversion word and its
        /// two MotorManager copies, and lists all three in the details box. For example, raw -1024
        /// at scale factor 1 gives -90 degrees, which the wrap below turns into 270.
        /// </summary>
        private void buttonGet_Click(object sender, EventArgs e)
        {
            double scaleFactor = (double)App.Acr.GetCompax3Value(SelectedC3Node, 236, 35);
            int rawValue = (int)App.Acr.GetCompax3Value(SelectedC3Node, 236, 29);
            double motorValue = scaleFactor * rawValue;
            // 4096 counts make one full turn, so raw 1024 at scale factor 1 reads as 90 degrees.
            // The scale factor multiplies the raw count before this step.
            double motorValueAsDegs = motorValue * 360.0 / (4096.0);
            // Only one turn is added back, so this maps values in (-360, 0) into (0, 360).
            // Anything at or below -360 stays negative.
            if (motorValueAsDegs < 0.0) motorValueAsDegs += 360.0;
            this.numericCommutationAngle.DoubleValue = motorValueAsDegs;
            // This value is only displayed. The degree conversion above does not use it.
            int motorValueFromDrive =(int)App.Acr.GetCompax3Value(SelectedC3Node, 231, 20);
            labelRawValue.Text = string.Format("{0} ({1:0.000} degs)", rawValue, motorValueAsDegs);
            labelMotorValue.Text = motorValueFromDrive.ToString();
            labelScaleFactor.Text = string.Format("{0}", scaleFactor);
            _currentCommutationOffsetDegs = motorValueAsDegs;

            // Only the live word drives the check boxes. The two config values are shown as text
            // but not compared with it.
            int inversions = (int)App.Acr.GetCompax3Value(SelectedC3Node, 236, 48);
            int invertCommutationConfig = (int)App.Acr.GetCompax3Value(SelectedC3Node, 231, 21);
            int invertEncoderConfig = (int)App.Acr.GetCompax3Value(SelectedC3Node, 231, 48);
            // For example, a live word of 19 (16 + 2 + 1) ticks both boxes, and a word of 16 ticks
            // neither.
            bool invertEncoder = BitfieldHelper.IsBitSet(0, inversions);
            bool invertCommutation = BitfieldHelper.IsBitSet(1, inversions);
            checkBoxInvertEncoderDirection.Checked = invertEncoder;
            checkBoxInvertCommutationDirection.Checked = invertCommutation;
            var sb = new StringBuilder();
            sb.AppendLine($"DeviceData.Inversions (affects drive behavior immediately): {inversions}"); 
            sb.AppendLine($"  Invert encoder: {invertEncoder}");
            sb.AppendLine($"  Invert commutation: {invertCommutation}");
            sb.AppendLine();
            sb.AppendLine($"MotorManager config (affects values in MotorManager when config uploaded from drive):");
            sb.AppendLine($"  MotorData.InvertCommutation: {invertCommutationConfig}");
            sb.AppendLine($"  MotorData.InvertEncoder: {invertEncoderConfig}");
            textBoxDetails.Text = sb.ToString();
            // The name is read last, so the text box shows the drive's name after each Get and
            // overwrites any unsent edit.
            textBoxMotorName.Text = App.Acr.GetMotorName(SelectedC3Node);
        }

        /// <summary>
        /// Reads the scale factor again from the drive, so the conversion uses the drive's current
        /// value and not the label shown by an earlier Get. For example, 270 degrees at a scale
        /// factor of 2 gives 270/360*4096/2 = 1536.
        /// </summary>
        private void buttonSet_Click(object sender, EventArgs e)
        {
            double scaleFactor = (double)App.Acr.GetCompax3Value(SelectedC3Node, 236, 35);
            double value = numericCommutationAngle.DoubleValue;
            // The whole-degree rounding of the same angle goes to a second parameter, so 12.6
            // degrees is written as 13.
            int motorValue = MathUtil.RoundInt(value);
            // Inverse of the conversion in buttonGet_Click. For example, 90 degrees with a scale
            // factor of 1 gives 90/360*4096 = 1024. The mask keeps the low 24 bits, so a negative
            // angle is written as its 24-bit two's complement, e.g. -1 becomes 0xFFFFFF.
            int rawValue = (MathUtil.RoundInt(value / 360.0 * 4096.0 / scaleFactor) & 0xffffff);
            // The labels show what was sent, marked with "Set to", and not a value read back from
            // the drive.
            labelRawValue.Text = string.Format("Set to {0} ({1:0.000} degs)", rawValue, value);
            labelMotorValue.Text = string.Format("Set to {0}", motorValue);

            // Both parameters are written before ValidateParameters, so the drive validates them
            // as a pair.
            App.Acr.SetCompax3Value(SelectedC3Node, 236, 29, rawValue); // DeviceData.PrincipalFrameAngle
            App.Acr.SetCompax3Value(SelectedC3Node, 231, 20, motorValue); // MotorData.ParkerCommutationComputedInitialOffset
            App.Acr.ValidateParameters(SelectedC3Node);
            // This runs only after all three drive calls return. If one of them throws, the shared
            // offset keeps its previous value.
            _currentCommutationOffsetDegs = value;
            // Yellow marks changes that are on the drive but not yet saved to flash. The save
            // handler resets it.
            buttonSaveToFlash.BackColor = Color.Yellow;
        }

        #region The Offset Angle

        /// <summary>
        /// Each of the six step buttons calls OffsetAngle with a fixed signed step. A press
        /// therefore also writes to the drive and marks flash as unsaved.
        /// </summary>
        private void buttonMinus10_Click(object sender, EventArgs e)
        {
            OffsetAngle(-10);
        }

        private void buttonMinus5_Click(object sender, EventArgs e)
        {
            OffsetAngle(-5);
        }

        private void buttonMinus1_Click(object sender, EventArgs e)
        {
            OffsetAngle(-1);
        }

        private void buttonPlus1_Click(object sender, EventArgs e)
        {
            OffsetAngle(1);
        }

        private void buttonPlus5_Click(object sender, EventArgs e)
        {
            OffsetAngle(5);
        }

        private void buttonPlus10_Click(object sender, EventArgs e)
        {
            OffsetAngle(10);
        }
        #endregion

        #region Inversions
        private void buttonGetInversions_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds the live inversion word from the check boxes and sets each MotorManager copy to 0
        /// or 1. For example, both boxes ticked give 2 | 1 | 16 = 19, and neither ticked gives 16.
        /// </summary>
        private void buttonSetInversions_Click(object sender, EventArgs e)
        {
            int flags = 0;
            int invertCommutationConfig = 0;
            int invertEncoderConfig = 0;
            if (checkBoxInvertCommutationDirection.Checked)
            {
                flags |= 2; // invert commutation
                invertCommutationConfig = 1;
            }
            if (checkBoxInvertEncoderDirection.Checked)
            {
                flags |= 1; // invert encoder
                invertEncoderConfig = 1;
            }
            // Bit value 16 is set on every write, whatever the check boxes say. Bits 0 and 1 match
            // the ones decoded in buttonGet_Click.
            flags |= 16;
            // The live word is written first, then the commutation copy, then the encoder copy.
            App.Acr.SetCompax3Value(SelectedC3Node, 236, 48, flags); // FeedbackInvert                                
            // The MotorManager copies take 0 or 1 and are written alongside the live inversion
            // flags.
            App.Acr.SetCompax3Value(SelectedC3Node, 231, 21, invertCommutationConfig);
            App.Acr.SetCompax3Value(SelectedC3Node, 231, 48, invertEncoderConfig);
            // Inversion writes also count as unsaved changes until a flash save is attempted.
            buttonSaveToFlash.BackColor = Color.Yellow;
        }

        #endregion

        /// <summary>
        /// Kept in step with the drive by the get and set handlers, and used as the X value for
        /// plotted points.
        /// </summary>
        double _currentCommutationOffsetDegs = 0;
        /// <summary>
        /// Holds exactly one point, which the timer moves in place.
        /// </summary>
        private ZedGraph.LineItem _currentValueLine;
        /// <summary>
        /// Grows by one point for each Record press until Clear empties it.
        /// </summary>
        private ZedGraph.LineItem _recordedPoints;

        /// <summary>
        /// Reads current once and adds one point at the shared offset. AxisChange rescales the axes
        /// to fit the new point before Invalidate repaints.
        /// </summary>
        private void buttonRecordValue_Click(object sender, EventArgs e)
        {
            var current = GetCurrentMilliampsRms();
            // The X value is the offset last read or written, not the edit box. An edited but
            // unsent angle is therefore plotted at the previous offset.
            _recordedPoints.AddPoint(_currentCommutationOffsetDegs, current);
            graph.AxisChange();
            graph.Invalidate();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            // Only the recorded points are removed. The live marker stays and keeps updating.
            _recordedPoints.Clear();
            graph.AxisChange();
            graph.Invalidate();

        }

        /// <summary>
        /// Because X comes from the shared offset, the marker jumps to the new angle on the first
        /// tick after a Set or a step.
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            // The 200 ms timer polls the drive only while the form is visible and the connection
            // is online.
            if (!Visible) return;
            if (App.Acr.IsOffline) return;
            var current = GetCurrentMilliampsRms();
            // The live marker is moved in place so the graph always shows a single current point.
            _currentValueLine.Points[0].X = _currentCommutationOffsetDegs;
            _currentValueLine.Points[0].Y = current;
            graph.AxisChange();
            graph.Invalidate();
        }

        /// <summary>
        /// The timer and the Record button both go through this method, so live and recorded points
        /// use the same reading.
        /// </summary>
        private double GetCurrentMilliampsRms()
        {
            // Current is read from the EPL node, while every angle and inversion access uses the
            // C3 node of the same axis.
            var current = App.Acr.GetCurrentMilliampsRms(SelectedEplNode, 1500);
            return current;
        }

        /// <summary>
        /// Asks for confirmation and then writes the save command to the selected drive node. The
        /// time it reports covers only that write call, because the stopwatch is read as the
        /// message string is built.
        /// </summary>
        private void buttonSaveToFlash_Click(object sender, EventArgs e)
        {
            // Confirmation comes first because writing to flash persists the settings in the
            // drive.
            var ret = MessageBox.Show("Are you sure you want to save settings to flash?", "Save to flash", MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question);
            // Cancel returns before the try block, so a yellow highlight stays in place.
            if (ret != DialogResult.OK) return;
            try
            {
                var node = SelectedC3Node;
                var sw = Stopwatch.StartNew();
                App.Acr.SetCompax3Value(node, 20, 1, 1, C3DataType.Int32, 3000);  // save to flash
                MessageBox.Show($"Saved to flash in {sw.Elapsed.TotalSeconds:0.00} seconds");
            }
            catch (Exception ex)
            {
                // Concatenation uses the exception's ToString, so the message shows its type,
                // message and stack trace.
                MessageBox.Show("Error saving to flash: " + ex);
            }
            // Runs after both success and the error path, so the highlight is cleared once a save
            // has been attempted.
            buttonSaveToFlash.BackColor = Control.DefaultBackColor;
        }

        /// <summary>
        /// SelectionChangeCommitted is raised only by user changes, not by setting SelectedItem in
        /// code. Changing the axis does not reread the drive, so the edit box and shared offset
        /// keep the previous axis's values until Get is pressed.
        /// </summary>
        private void comboBoxAxis_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var axis = (AcrAxis)comboBoxAxis.SelectedItem;
            SelectedEplNode = axis.EplNode;
            SelectedC3Node = axis.C3Node;
        }

        /// <summary>
        /// Writes the text as typed. The box's MaxLength of 32 limits only what a user can enter.
        /// </summary>
        private void buttonSetMotorName_Click(object sender, EventArgs e)
        {
            App.Acr.SetMotorName(SelectedC3Node, textBoxMotorName.Text);
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private ComboBox comboBoxAxis;
        private Label label3;
        private Button buttonGet;
        private ucDoubleUpDown numericCommutationAngle;
        private Button buttonSet;
        private Button buttonMinus10;
        private Button buttonMinus5;
        private Button buttonMinus1;
        private Button buttonPlus1;
        private Button buttonPlus5;
        private Button buttonPlus10;
        private Label label1;
        private Label label2;
        private Label labelMotorValue;
        private Label labelRawValue;
        private Label labelScaleFactor;
        private Label label5;
        private CheckBox checkBoxInvertCommutationDirection;
        private Button buttonSetInversions;
        private CheckBox checkBoxInvertEncoderDirection;
        private TextBox textBoxDetails;
        private ZedGraphControl graph;
        private Button buttonRecordValue;
        private Button buttonClear;
        private Timer timerRefresh;
        private Button buttonSaveToFlash;
        private TextBox textBoxMotorName;
        private Button buttonSetMotorName;

        /// <summary>
        /// Disposing components also disposes timerRefresh, which was created inside that
        /// container, so the timer stops with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls and wires their events. The timer is enabled here with a 200 ms
        /// interval, so ticks can start before the form is shown, which is why the tick checks
        /// Visible. The angle box accepts -999999 to 999999 with three decimals, so it does not
        /// limit the angle to one turn.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.comboBoxAxis = new ComboBox();
            this.label3 = new Label();
            this.buttonGet = new Button();
            this.numericCommutationAngle = new ucDoubleUpDown();
            this.buttonSet = new Button();
            this.buttonMinus10 = new Button();
            this.buttonMinus5 = new Button();
            this.buttonMinus1 = new Button();
            this.buttonPlus1 = new Button();
            this.buttonPlus5 = new Button();
            this.buttonPlus10 = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.labelMotorValue = new Label();
            this.labelRawValue = new Label();
            this.labelScaleFactor = new Label();
            this.label5 = new Label();
            this.checkBoxInvertCommutationDirection = new CheckBox();
            this.buttonSetInversions = new Button();
            this.checkBoxInvertEncoderDirection = new CheckBox();
            this.textBoxDetails = new TextBox();
            this.graph = new ZedGraphControl();
            this.buttonRecordValue = new Button();
            this.buttonClear = new Button();
            this.timerRefresh = new Timer(this.components);
            this.buttonSaveToFlash = new Button();
            this.textBoxMotorName = new TextBox();
            this.buttonSetMotorName = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericCommutationAngle)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxAxis
            // 
            this.comboBoxAxis.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxAxis.FormattingEnabled = true;
            this.comboBoxAxis.Location = new Point(45, 12);
            this.comboBoxAxis.Name = "comboBoxAxis";
            this.comboBoxAxis.Size = new Size(131, 21);
            this.comboBoxAxis.TabIndex = 65;
            this.comboBoxAxis.SelectionChangeCommitted += new EventHandler(this.comboBoxAxis_SelectionChangeCommitted);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(10, 15);
            this.label3.Name = "label3";
            this.label3.Size = new Size(29, 13);
            this.label3.TabIndex = 64;
            this.label3.Text = "A&xis:";
            // 
            // buttonGet
            // 
            this.buttonGet.Location = new Point(12, 39);
            this.buttonGet.Name = "buttonGet";
            this.buttonGet.Size = new Size(164, 23);
            this.buttonGet.TabIndex = 66;
            this.buttonGet.Text = "&Get commutation data";
            this.buttonGet.UseVisualStyleBackColor = true;
            this.buttonGet.Click += new EventHandler(this.buttonGet_Click);
            // 
            // numericCommutationAngle
            // 
            this.numericCommutationAngle.DecimalPlaces = 3;
            this.numericCommutationAngle.DoubleValue = 0D;
            this.numericCommutationAngle.IntValue = 0;
            this.numericCommutationAngle.Location = new Point(13, 80);
            this.numericCommutationAngle.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericCommutationAngle.Minimum = new decimal(new int[] { 999999, 0, 0, int.MinValue });
            this.numericCommutationAngle.Name = "numericCommutationAngle";
            this.numericCommutationAngle.Size = new Size(83, 20);
            this.numericCommutationAngle.TabIndex = 67;
            this.numericCommutationAngle.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // buttonSet
            // 
            this.buttonSet.Location = new Point(102, 79);
            this.buttonSet.Name = "buttonSet";
            this.buttonSet.Size = new Size(168, 23);
            this.buttonSet.TabIndex = 66;
            this.buttonSet.Text = "&Set commutation angle";
            this.buttonSet.UseVisualStyleBackColor = true;
            this.buttonSet.Click += new EventHandler(this.buttonSet_Click);
            // 
            // buttonMinus10
            // 
            this.buttonMinus10.Location = new Point(12, 115);
            this.buttonMinus10.Name = "buttonMinus10";
            this.buttonMinus10.Size = new Size(38, 23);
            this.buttonMinus10.TabIndex = 68;
            this.buttonMinus10.Text = "-10";
            this.buttonMinus10.UseVisualStyleBackColor = true;
            this.buttonMinus10.Click += new EventHandler(this.buttonMinus10_Click);
            // 
            // buttonMinus5
            // 
            this.buttonMinus5.Location = new Point(56, 115);
            this.buttonMinus5.Name = "buttonMinus5";
            this.buttonMinus5.Size = new Size(38, 23);
            this.buttonMinus5.TabIndex = 68;
            this.buttonMinus5.Text = "-5";
            this.buttonMinus5.UseVisualStyleBackColor = true;
            this.buttonMinus5.Click += new EventHandler(this.buttonMinus5_Click);
            // 
            // buttonMinus1
            // 
            this.buttonMinus1.Location = new Point(100, 115);
            this.buttonMinus1.Name = "buttonMinus1";
            this.buttonMinus1.Size = new Size(38, 23);
            this.buttonMinus1.TabIndex = 68;
            this.buttonMinus1.Text = "-1";
            this.buttonMinus1.UseVisualStyleBackColor = true;
            this.buttonMinus1.Click += new EventHandler(this.buttonMinus1_Click);
            // 
            // buttonPlus1
            // 
            this.buttonPlus1.Location = new Point(144, 115);
            this.buttonPlus1.Name = "buttonPlus1";
            this.buttonPlus1.Size = new Size(38, 23);
            this.buttonPlus1.TabIndex = 68;
            this.buttonPlus1.Text = "+1";
            this.buttonPlus1.UseVisualStyleBackColor = true;
            this.buttonPlus1.Click += new EventHandler(this.buttonPlus1_Click);
            // 
            // buttonPlus5
            // 
            this.buttonPlus5.Location = new Point(188, 115);
            this.buttonPlus5.Name = "buttonPlus5";
            this.buttonPlus5.Size = new Size(38, 23);
            this.buttonPlus5.TabIndex = 68;
            this.buttonPlus5.Text = "+5";
            this.buttonPlus5.UseVisualStyleBackColor = true;
            this.buttonPlus5.Click += new EventHandler(this.buttonPlus5_Click);
            // 
            // buttonPlus10
            // 
            this.buttonPlus10.Location = new Point(232, 115);
            this.buttonPlus10.Name = "buttonPlus10";
            this.buttonPlus10.Size = new Size(38, 23);
            this.buttonPlus10.TabIndex = 68;
            this.buttonPlus10.Text = "+10";
            this.buttonPlus10.UseVisualStyleBackColor = true;
            this.buttonPlus10.Click += new EventHandler(this.buttonPlus10_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 141);
            this.label1.Name = "label1";
            this.label1.Size = new Size(61, 13);
            this.label1.TabIndex = 69;
            this.label1.Text = "Raw value:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 163);
            this.label2.Name = "label2";
            this.label2.Size = new Size(66, 13);
            this.label2.TabIndex = 69;
            this.label2.Text = "Motor value:";
            // 
            // labelMotorValue
            // 
            this.labelMotorValue.AutoSize = true;
            this.labelMotorValue.Location = new Point(78, 163);
            this.labelMotorValue.Name = "labelMotorValue";
            this.labelMotorValue.Size = new Size(16, 13);
            this.labelMotorValue.TabIndex = 69;
            this.labelMotorValue.Text = "---";
            // 
            // labelRawValue
            // 
            this.labelRawValue.AutoSize = true;
            this.labelRawValue.Location = new Point(78, 141);
            this.labelRawValue.Name = "labelRawValue";
            this.labelRawValue.Size = new Size(16, 13);
            this.labelRawValue.TabIndex = 69;
            this.labelRawValue.Text = "---";
            // 
            // labelScaleFactor
            // 
            this.labelScaleFactor.AutoSize = true;
            this.labelScaleFactor.Location = new Point(78, 184);
            this.labelScaleFactor.Name = "labelScaleFactor";
            this.labelScaleFactor.Size = new Size(16, 13);
            this.labelScaleFactor.TabIndex = 69;
            this.labelScaleFactor.Text = "---";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(12, 184);
            this.label5.Name = "label5";
            this.label5.Size = new Size(67, 13);
            this.label5.TabIndex = 69;
            this.label5.Text = "Scale factor:";
            // 
            // checkBoxInvertCommutationDirection
            // 
            this.checkBoxInvertCommutationDirection.AutoSize = true;
            this.checkBoxInvertCommutationDirection.Location = new Point(12, 202);
            this.checkBoxInvertCommutationDirection.Name = "checkBoxInvertCommutationDirection";
            this.checkBoxInvertCommutationDirection.Size = new Size(159, 17);
            this.checkBoxInvertCommutationDirection.TabIndex = 71;
            this.checkBoxInvertCommutationDirection.Text = "Invert commutation direction";
            this.checkBoxInvertCommutationDirection.UseVisualStyleBackColor = true;
            // 
            // buttonSetInversions
            // 
            this.buttonSetInversions.Location = new Point(11, 246);
            this.buttonSetInversions.Name = "buttonSetInversions";
            this.buttonSetInversions.Size = new Size(127, 23);
            this.buttonSetInversions.TabIndex = 70;
            this.buttonSetInversions.Text = "Set Inversions";
            this.buttonSetInversions.UseVisualStyleBackColor = true;
            this.buttonSetInversions.Click += new EventHandler(this.buttonSetInversions_Click);
            // 
            // checkBoxInvertEncoderDirection
            // 
            this.checkBoxInvertEncoderDirection.AutoSize = true;
            this.checkBoxInvertEncoderDirection.Location = new Point(12, 225);
            this.checkBoxInvertEncoderDirection.Name = "checkBoxInvertEncoderDirection";
            this.checkBoxInvertEncoderDirection.Size = new Size(138, 17);
            this.checkBoxInvertEncoderDirection.TabIndex = 71;
            this.checkBoxInvertEncoderDirection.Text = "Invert encoder direction";
            this.checkBoxInvertEncoderDirection.UseVisualStyleBackColor = true;
            // 
            // textBoxDetails
            // 
            this.textBoxDetails.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.textBoxDetails.Location = new Point(13, 275);
            this.textBoxDetails.Multiline = true;
            this.textBoxDetails.Name = "textBoxDetails";
            this.textBoxDetails.ScrollBars = ScrollBars.Both;
            this.textBoxDetails.Size = new Size(258, 131);
            this.textBoxDetails.TabIndex = 72;
            // 
            // graph
            // 
            this.graph.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.graph.Location = new Point(277, 51);
            this.graph.Name = "graph";
            this.graph.ScrollGrace = 0D;
            this.graph.ScrollMaxX = 0D;
            this.graph.ScrollMaxY = 0D;
            this.graph.ScrollMaxY2 = 0D;
            this.graph.ScrollMinX = 0D;
            this.graph.ScrollMinY = 0D;
            this.graph.ScrollMinY2 = 0D;
            this.graph.Size = new Size(540, 445);
            this.graph.TabIndex = 73;
            this.graph.UseExtendedPrintDialog = true;
            // 
            // buttonRecordValue
            // 
            this.buttonRecordValue.Location = new Point(277, 15);
            this.buttonRecordValue.Name = "buttonRecordValue";
            this.buttonRecordValue.Size = new Size(137, 23);
            this.buttonRecordValue.TabIndex = 66;
            this.buttonRecordValue.Text = "Record value";
            this.buttonRecordValue.UseVisualStyleBackColor = true;
            this.buttonRecordValue.Click += new EventHandler(this.buttonRecordValue_Click);
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new Point(420, 15);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new Size(137, 23);
            this.buttonClear.TabIndex = 66;
            this.buttonClear.Text = "Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new EventHandler(this.buttonClear_Click);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 200;
            this.timerRefresh.Tick += new EventHandler(this.timerRefresh_Tick);
            // 
            // buttonSaveToFlash
            // 
            this.buttonSaveToFlash.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonSaveToFlash.Location = new Point(13, 473);
            this.buttonSaveToFlash.Name = "buttonSaveToFlash";
            this.buttonSaveToFlash.Size = new Size(258, 23);
            this.buttonSaveToFlash.TabIndex = 70;
            this.buttonSaveToFlash.Text = "SAVE TO FLASH";
            this.buttonSaveToFlash.UseVisualStyleBackColor = true;
            this.buttonSaveToFlash.Click += new EventHandler(this.buttonSaveToFlash_Click);
            // 
            // textBoxMotorName
            // 
            this.textBoxMotorName.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.textBoxMotorName.Location = new Point(13, 412);
            this.textBoxMotorName.MaxLength = 32;
            this.textBoxMotorName.Name = "textBoxMotorName";
            this.textBoxMotorName.Size = new Size(257, 20);
            this.textBoxMotorName.TabIndex = 74;
            // 
            // buttonSetMotorName
            // 
            this.buttonSetMotorName.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonSetMotorName.Location = new Point(13, 438);
            this.buttonSetMotorName.Name = "buttonSetMotorName";
            this.buttonSetMotorName.Size = new Size(258, 23);
            this.buttonSetMotorName.TabIndex = 70;
            this.buttonSetMotorName.Text = "Set motor name";
            this.buttonSetMotorName.UseVisualStyleBackColor = true;
            this.buttonSetMotorName.Click += new EventHandler(this.buttonSetMotorName_Click);
            // 
            // EndatCommutationForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(829, 508);
            this.Controls.Add(this.textBoxMotorName);
            this.Controls.Add(this.graph);
            this.Controls.Add(this.textBoxDetails);
            this.Controls.Add(this.checkBoxInvertEncoderDirection);
            this.Controls.Add(this.checkBoxInvertCommutationDirection);
            this.Controls.Add(this.buttonSetMotorName);
            this.Controls.Add(this.buttonSaveToFlash);
            this.Controls.Add(this.buttonSetInversions);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelScaleFactor);
            this.Controls.Add(this.labelRawValue);
            this.Controls.Add(this.labelMotorValue);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonPlus10);
            this.Controls.Add(this.buttonPlus5);
            this.Controls.Add(this.buttonPlus1);
            this.Controls.Add(this.buttonMinus1);
            this.Controls.Add(this.buttonMinus5);
            this.Controls.Add(this.buttonMinus10);
            this.Controls.Add(this.numericCommutationAngle);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonRecordValue);
            this.Controls.Add(this.buttonSet);
            this.Controls.Add(this.buttonGet);
            this.Controls.Add(this.comboBoxAxis);
            this.Controls.Add(this.label3);
            this.Name = "EndatCommutationForm";
            this.Text = "EnDat Commutation Angle";
            ((System.ComponentModel.ISupportInitialize)(this.numericCommutationAngle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
