/*
 * Reads and writes drive parameters for the axis picked in the combo box, all through the shared
 * controller object held in _acr. Parameters are addressed as "index.subindex" text. The Compax3
 * paths parse it as decimal and the SDO paths parse it as hex. Every value-changing button ends in
 * SetC3TextboxValue, then SetCompax3Value, which writes to the drive and then mirrors the value
 * into the property grid by matching the index in each row's display name. A bulk read is a
 * YieldScript coroutine kept in _loadTuningParamsScript, created by the Read Params button and
 * advanced one step per timer tick. The same tick disables the form and drops that coroutine
 * whenever the controller reports offline.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using PWLib;
using PWLib.Config;
using PWLib.Hardware.Parker;
using PWLib.Maths;
using PWLib.Parker;
using PWLib.Scripting;
using AltaNix.Forms;

namespace WelvaLix
{
    /// <summary>
    /// Owns one ParkerTuningProperties object shown in the property grid. Grid rows and drive
    /// parameters are tied together only through the index.subindex text inside each row's display
    /// name.
    /// </summary>
    public class TuningForm : PWLib.Forms.SingleInstanceForm
    {
        /// <summary>
        /// The object behind the property grid. It is reset in the constructor and on every
        /// committed axis change, filled by the bulk read, and patched one row at a time by
        /// SetPropertyGridValueById.
        /// </summary>
        private ParkerTuningProperties _tuningProperties;
        /// <summary>
        /// Null when no bulk read is pending. It is created by ButtonLoadTuningParameters_Click and
        /// passed by reference to YieldScript.Step on each tick. The tick handler cancels it and
        /// sets it back to null when the controller goes offline.
        /// </summary>
        private YieldScript _loadTuningParamsScript;
        /// <summary>
        /// Read once from App.Acr when the form is created. Every transfer, every validation and
        /// the offline check in the timer go through this one object.
        /// </summary>
        private readonly AcrController _acr = App.Acr;
        private WelvaLixSharedMenuBar welvaLixSharedMenuBar1;
        private Button buttonShrinkValueLarge;
        private Button buttonGrowValueLarge;
        private Button buttonGrowValueSmall;
        private Button buttonShrinkValueSmall;
        private System.Windows.Forms.Timer timerRefresh;
        private TextBox textBoxCompax3RawValue;
        private Label label19;
        private Button buttonGetSdoValue;
        private Button buttonSetSdoValue;
        private Button buttonGetCompax3Value;
        private Label label1;
        private Button buttonSetCompax3Value;
        private Label label2;
        private TextBox textBoxSdoParameterId;
        private TextBox textBoxCompax3Parameter;
        private TextBox textBoxSdoValue;
        private Button buttonValidateParameters;
        private Button buttonSaveToFlash;
        private TextBox textBoxCompax3Value;
        private PropertyGrid propertyGrid;
        private Label label13;
        private Label labelParameterTransferTime;
        private Button buttonLoadTuningParameters;
        private ComboBox comboBoxCompax3DataType;
        private CheckBox checkBoxAutoValidate;
        private Button buttonLoadFromFlash;
        private Button buttonReboot;
        private Button buttonMinus1;
        private Button buttonPlus1;
        private Button buttonPlus10;
        private Button buttonMinus10;
        private Button buttonMinus50;
        private Button buttonPlus50;
        private Button buttonSetZero;
        private Button buttonSet100;
        private Button buttonMoreTuningControls;
        private TableLayoutPanel tableLayoutPanel;
        private ToolStripMenuItem parametersToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ComboBox comboBoxAxis;
        private Label label3;
        private Button buttonFindCompax3Parameter;
        /// <summary>
        /// Holds the refresh timer, so Dispose releases the timer along with the form.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because every later step uses controls that it
        /// creates.
        /// </summary>
        public TuningForm()
        {
            InitializeComponent();

            _tuningProperties = new ParkerTuningProperties();
            // The properties are reset before binding, so the grid starts from a known state
            // before any read.
            _tuningProperties.ResetAllProperties();
            propertyGrid.SelectedObject = _tuningProperties;
            GuiUtil.SetPropertyGridColumnWidth(propertyGrid, 1);

            // The axis combo is filled before anything can read it, and Azimuth is selected.
            // GetSelectedNodeId therefore has an item from the first event on.
            comboBoxAxis.Items.Add(AcrAxis.Azimuth);
            comboBoxAxis.Items.Add(AcrAxis.Altitude);
            comboBoxAxis.Items.Add(AcrAxis.Rotator1);
            comboBoxAxis.Items.Add(AcrAxis.Rotator2);
            comboBoxAxis.Items.Add(AcrAxis.Focuser1);
            comboBoxAxis.Items.Add(AcrAxis.Focuser2);
            comboBoxAxis.SelectedItem = AcrAxis.Azimuth;

            // SetCompax3Value casts SelectedItem to C3DataType, so only C3DataType values belong
            // in this list. ButtonGetCompax3Value_Click also assigns the type reported by a read
            // to SelectedItem.
            comboBoxCompax3DataType.Items.Add(C3DataType.String);
            comboBoxCompax3DataType.Items.Add(C3DataType.UnsignedInt16);
            comboBoxCompax3DataType.Items.Add(C3DataType.UnsignedInt32);
            comboBoxCompax3DataType.Items.Add(C3DataType.SignedInt16);
            comboBoxCompax3DataType.Items.Add(C3DataType.SignedInt32);
            comboBoxCompax3DataType.Items.Add(C3DataType.RealNumber);
            comboBoxCompax3DataType.Items.Add(C3DataType.TelegramWrapped_OnlyForUIntVar);
            comboBoxCompax3DataType.Items.Add(C3DataType.UIntVariableLength);
            // Index 0 is C3DataType.String.
            comboBoxCompax3DataType.SelectedIndex = 0;

            // Runs after InitializeComponent. It replaces the designer's single percent-sized
            // column and row in tableLayoutPanel with the generated button grid.
            BuildButtonGrid();
        }

        /// <summary>
        /// Builds 13 rows in total: the header row plus one row for each of the twelve amounts,
        /// holding 36 buttons. All of them route into SetC3TextboxValue or OffsetC3TextboxValue
        /// through the Tag value.
        /// </summary>
        private void BuildButtonGrid()
        {
            // Each amount becomes one row with three buttons: "=n" sets n, "-n" subtracts n, and
            // "+n" adds n. The amount 0 yields "=0", "0" and "+0".
            var offsetAmounts = new[] { 0, 1, 2, 5, 10, 20, 50, 100, 200, 500, 1000, 2000 };

            // The column count must be 3 before the labels are added, so that the three
            // unpositioned labels flow into columns 0 to 2 of row 0.
            tableLayoutPanel.ColumnCount = 3;

            tableLayoutPanel.ColumnStyles.Clear();
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));

            // Row 0 holds the three header labels. They are added without SetRow, so they fill the
            // first free cells of that row, and every offset row starts at index 1.
            tableLayoutPanel.RowCount = 1;
            tableLayoutPanel.RowStyles.Clear();

            // Labels
            var l = new Label { Text = "Set value", Anchor = AnchorStyles.None, AutoSize = true };
            tableLayoutPanel.Controls.Add(l);
            l = new Label { Text = "Subtract", Anchor = AnchorStyles.None, AutoSize = true };
            tableLayoutPanel.Controls.Add(l);
            l = new Label { Text = "Add", Anchor = AnchorStyles.None, AutoSize = true };
            tableLayoutPanel.Controls.Add(l);

            foreach (int offsetAmount in offsetAmounts)
            {
                // RowCount is raised before rowNumber is taken, so rowNumber is always the newly
                // added last row. Amount 0 lands in row 1 and amount 2000 lands in row 12.
                tableLayoutPanel.RowCount++;
                int rowNumber = tableLayoutPanel.RowCount - 1;
                tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));

                // Only the "=n" button uses the absolute handler. The subtract button stores the
                // negated amount, so the relative handler simply adds its Tag. For amount 5 the
                // row holds "=5" with Tag 5, "-5" with Tag -5, and "+5" with Tag 5.
                MakeButton("=" + offsetAmount, offsetAmount, false, rowNumber, 0);
                MakeButton((0 - offsetAmount).ToString(), 0 - offsetAmount, true, rowNumber, 1);
                MakeButton("+" + offsetAmount, offsetAmount, true, rowNumber, 2);
            }
        }

        /// <summary>
        /// Creates one grid button and wires it to exactly one of the two Tag-reading click
        /// handlers, chosen by isRelative.
        /// </summary>
        private void MakeButton(string label, int value, bool isRelative, int rowNumber, int colNumber)
        {
            var button = new Button();
            button.Text = label;
            // The amount is boxed into Tag and unboxed as int in absoluteButton_Click and
            // relativeButton_Click, so it must stay an int.
            button.Tag = value;

            if (isRelative)
            {
                button.Click += relativeButton_Click;
            }
            else
            {
                button.Click += absoluteButton_Click;
            }

            // The button is added first and then pinned to its cell, so its placement does not
            // depend on how the panel flows controls.
            tableLayoutPanel.Controls.Add(button);
            tableLayoutPanel.SetColumn(button, colNumber);
            tableLayoutPanel.SetRow(button, rowNumber);
        }

        /// <summary>
        /// Every transfer, validation and bulk read addresses the node number that this method
        /// returns for the selected axis.
        /// </summary>
        private int GetSelectedNodeId()
        {
            // The combo is a DropDownList with Azimuth selected in the constructor, so
            // SelectedItem is always an AcrAxis here.
            var axis = (AcrAxis)comboBoxAxis.SelectedItem;
            return axis.C3Node;
        }

        /// <summary>
        /// The text must split on '.' into exactly two fields. Only the index honours
        /// firstParamIsHex, and the subindex is always decimal. For example, "2100.7" as hex gives
        /// index 8448 and subindex 7, and as decimal it gives index 2100 and subindex 7.
        /// </summary>
        private bool ParseParameterString(string parameterString,
                                          bool firstParamIsHex,
                                          out int index,
                                          out int subIndex)
        {
            index = 0;
            subIndex = 0;

            // "2100" gives one field and "1.2.3" gives three fields. Both are rejected with the
            // "Not enough fields" message.
            string[] parameterStringArray = parameterString.Split('.');

            if (parameterStringArray.Length != 2)
            {
                MessageBox.Show("Not enough fields");
                return false;
            }

            int fbase = 10;

            if (firstParamIsHex)
            {
                fbase = 16;
            }
            try
            {
                index = Convert.ToInt32(parameterStringArray[0], fbase);
                // If the subindex fails to parse, index already holds its parsed value, but every
                // caller returns as soon as this method gives false.
                subIndex = Convert.ToInt32(parameterStringArray[1]);
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is ArgumentOutOfRangeException)
            {
                MessageBox.Show("Invalid numbers");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Called by the Set button and by every value button through SetC3TextboxValue. Parse
        /// failures and transfer errors each show a message box and return before the grid or the
        /// timing label is touched.
        /// </summary>
        private void SetCompax3Value()
        {
            int node = GetSelectedNodeId();

            int parameter;
            int subIndex;
            // false means decimal, so the text in this box is read the same way
            // ExtractC3IndexFromLabel reads grid labels.
            if (!ParseParameterString(textBoxCompax3Parameter.Text, false, out parameter, out subIndex))
            {
                return;
            }

            // Every non-string type is parsed as a double here, and the selected data type decides
            // how the drive receives it.
            object value;
            if ((C3DataType)comboBoxCompax3DataType.SelectedItem == C3DataType.String)
            {
                value = textBoxCompax3Value.Text;
            }
            else
            {
                try
                {
                    // double.Parse uses the current culture, so the decimal separator the user
                    // types must follow the Windows regional settings.
                    value = double.Parse(textBoxCompax3Value.Text);
                }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                {
                    MessageBox.Show("Invalid value");
                    return;
                }
            }

            // The stopwatch starts only after all parsing, so message boxes shown for bad input
            // never count toward the transfer time.
            var sw = new Stopwatch();
            sw.Start();
            try
            {
                _acr.SetCompax3Value(node,
                                     parameter,
                                     subIndex,
                                     value,
                                     (C3DataType)comboBoxCompax3DataType.SelectedItem);
                sw.Stop();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error setting C3 Value (" + ex.GetType().Name + ") : " + ex.Message +
                                Environment.NewLine + ex);
                return;
            }

            // The grid is updated only after the write succeeded, so it does not show values that
            // never reached the drive.
            SetPropertyGridValueById(parameter, subIndex, value);

            // The stopwatch stopped when the write returned, so the time covers the round trip,
            // including any wait inside SetCompax3Value, and not the grid update.
            double transferTimeInMS = 1000.0 * sw.Elapsed.TotalSeconds;

            labelParameterTransferTime.Text = string.Format("{0:0.000} ms", transferTimeInMS);
        }

        /// <summary>
        /// Scans all displayed properties on each call, comparing decimal text. A call with index
        /// 2100 and subindex 7 matches the row whose second field is "2100.7".
        /// </summary>
        private void SetPropertyGridValueById(int decimalIndex, int decimalSubIndex, object value)
        {
            // The list is fetched again on every call, so rows added or hidden in the properties
            // object are picked up at once.
            List<ParkerTuningProperty> properties = _tuningProperties.GetDisplayedProperties();

            foreach (ParkerTuningProperty p in properties)
            {
                PropertyInfo propInfo = p.Property;
                string displayName = p.DisplayName;

                // Expected format is X: 1234.5 Real numbe...
                // Split by separators, there should be at least
                // 3 fields. The second field contains the index/subindex.

                var separator = new Regex(" +");
                string[] nameParts = separator.Split(displayName);

                // Only the second space-separated field is compared. A label like "X: 1234.5 Real
                // number" splits into "X:", "1234.5", "Real", "number", so a match needs the
                // letter prefix. There is no break, so every displayed property with the same
                // index and subindex is updated.
                if (nameParts.Length <= 2 || nameParts[1] != string.Format("{0}.{1}", decimalIndex, decimalSubIndex))
                {
                    continue;
                }

                try
                {
                    // Convert.ChangeType turns the textbox double or the read result into the
                    // property's type. A failure is reported, and the loop still goes on to the
                    // remaining properties.
                    propInfo.SetValue(_tuningProperties, Convert.ChangeType(value, propInfo.PropertyType), null);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error updating displayed value: " + ex.Message);
                }
                // The grid is refreshed after each matching row, even when SetValue failed, so the
                // grid keeps showing whatever value the property still holds.
                propertyGrid.Refresh();
            }
        }

        /// <summary>
        /// Runs every 250 ms for the whole life of the form. It is the only code that advances the
        /// bulk read.
        /// </summary>
        private void TimerRefresh_Tick(object sender, EventArgs e)
        {
            if (_acr.IsOffline)
            {
                // Tuning form needs an ACR connection in order to operate.
                Enabled = false;
                // Going offline cancels any read in progress, closing its cancel form, and it is
                // not resumed when the connection returns.
                _loadTuningParamsScript?.Cancel();
                _loadTuningParamsScript = null;
            }
            else
            {
                Enabled = true;

                try
                {
                    // Advances the load script by one step per tick. With the 250 ms interval,
                    // that is about one parameter read every quarter second while connected.
                    YieldScript.Step(ref _loadTuningParamsScript);
                }
                catch (Exception exception)
                {
                    MessageBox.Show("Error reading tuning parameters: " + exception.Message);
                }
            }
        }

        /// <summary>
        /// Reads one SDO object. The parameter text is parsed as hex, so "2100.7" addresses index
        /// 8448, subindex 7. Unlike the Compax3 paths, the result is not copied into the property
        /// grid.
        /// </summary>
        private void ButtonGetSdoValue_Click(object sender, EventArgs e)
        {
            int node = GetSelectedNodeId();

            if (!ParseParameterString(textBoxSdoParameterId.Text, true, out int parameter, out int subIndex))
            {
                return;
            }

            var sw = new Stopwatch();
            sw.Start();

            try
            {
                // The read always uses UnsignedInt16. Only ParkerEplException is caught here, so
                // other exceptions leave the handler.
                double result = _acr.GetSdoValue(node,
                                                 parameter,
                                                 subIndex,
                                                 SdoDataType.UnsignedInt16,
                                                 5.0);
                // This label shows whole milliseconds, while the other transfer times include
                // fractions.
                var transferTimeInMS = (double)sw.ElapsedMilliseconds;
                textBoxSdoValue.Text = result.ToString();
                labelParameterTransferTime.Text = string.Format("{0:0.000} ms", transferTimeInMS);
            }
            catch (ParkerEplException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes one SDO object from the integer in textBoxSdoValue. As with the read, only
        /// ParkerEplException is shown here, so any other exception leaves the handler.
        /// </summary>
        private void ButtonSetSdoValue_Click(object sender, EventArgs e)
        {
            int node = GetSelectedNodeId();

            int newValue;
            try
            {
                // The value is parsed before the parameter, so a bad value is reported even when
                // the parameter text is also invalid.
                newValue = int.Parse(textBoxSdoValue.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid value");
                return;
            }

            if (!ParseParameterString(textBoxSdoParameterId.Text, true, out int parameter, out int subIndex))
            {
                return;
            }

            var sw = new Stopwatch();
            sw.Start();

            try
            {
                // The write always sends UnsignedInt16, so the parsed int must fit that type on
                // the drive side.
                _acr.SetSdoValue(node,
                                 parameter,
                                 subIndex,
                                 SdoDataType.UnsignedInt16,
                                 1.0,
                                 newValue);
                double transferTimeInMS = 1000.0 * sw.Elapsed.TotalSeconds;
                labelParameterTransferTime.Text = string.Format("{0:0.000} ms", transferTimeInMS);
            }
            catch (ParkerEplException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads one parameter on demand and fills the value box, the raw-bytes box, the type combo
        /// and the matching grid row. The property grid handler also calls it after placing a row's
        /// index in the parameter box.
        /// </summary>
        private void ButtonGetCompax3Value_Click(object sender, EventArgs e)
        {
            int node = GetSelectedNodeId();

            if (!ParseParameterString(textBoxCompax3Parameter.Text, false, out int parameter, out int subIndex))
            {
                return;
            }

            try
            {
                var sw = new Stopwatch();
                sw.Start();
                object result = _acr.GetCompax3Value(node, parameter, subIndex);
                // Elapsed is taken straight after the read returns, so the label covers only the
                // transfer and none of the display work that follows.
                double transferTimeInMS = 1000.0 * sw.Elapsed.TotalSeconds;
                labelParameterTransferTime.Text = string.Format("{0:0.000} ms", transferTimeInMS);

                textBoxCompax3Value.Text = result.ToString();
                // Each raw response word is shown as the hex of its bytes in machine order, which
                // is little-endian on Windows, with one word per line.
                int[] c3Response = _acr.GetSdoResponseValues();
                string txt = "";
                foreach (int i in c3Response)
                {
                    txt += StringUtil.ToHexString(BitConverter.GetBytes(i));
                    txt += Environment.NewLine;
                }

                textBoxCompax3RawValue.Text = txt;
                // The type combo follows the type reported by this read, so a following Set sends
                // the value back as the same type.
                comboBoxCompax3DataType.SelectedItem = _acr.DataTypeFromGetCompax3Value;

                // Keeps the grid row in step with the value just read from the drive.
                SetPropertyGridValueById(parameter, subIndex, result);
            }
            catch (Exception ex)
            {
                GuiUtil.ErrorDialog(ex.ToString());
            }
        }

        /// <summary>
        /// The write comes first and validation second. When Auto VP is checked, ValidateParameters
        /// runs whether or not SetCompax3Value reported an error.
        /// </summary>
        private void ButtonSetCompax3Value_Click(object sender, EventArgs e)
        {
            SetCompax3Value();

            if (checkBoxAutoValidate.Checked)
            {
                _acr.ValidateParameters(GetSelectedNodeId());
            }
        }

        private void ButtonLoadTuningParameters_Click(object sender, EventArgs e)
        {
            // A read still running is cancelled first, closing its cancel form.
            _loadTuningParamsScript?.Cancel();
            // The new script does not run here. Its first step happens on the next timer tick, and
            // only if the controller is online then.
            _loadTuningParamsScript = new YieldScript(LoadTuningParamsScript);
        }

        /// <summary>
        /// Runs as a coroutine driven by TimerRefresh_Tick and reads one property per step. The
        /// node is captured once, so changing the axis mid-read keeps reading the original drive. A
        /// bad label or a failed read stops the whole read and leaves the values read so far in the
        /// grid. The using block closes the cancel form on any of these exits.
        /// </summary>
        private IEnumerator LoadTuningParamsScript(YieldScript ctx)
        {
            int node = GetSelectedNodeId();

            using (var cancelForm = new PWLib.Forms.CancelOperationForm())
            {
                var properties = _tuningProperties.GetDisplayedProperties();

                cancelForm.ProgressBarVisible = true;
                cancelForm.ProgressMinimum = 0;
                // The progress bar spans 0 to the property count. Progress is set to i before each
                // read, so the loop ends with Count - 1 shown, and ProcessFinished runs
                // afterwards.
                cancelForm.ProgressMaximum = properties.Count;
                cancelForm.Text = "Reading parameters...";
                cancelForm.Show();

                // Cancel is checked before each read, so at most one more transfer happens after
                // the user cancels.
                for (int i = 0; i < properties.Count; i++)
                {
                    if (cancelForm.CancelRequested)
                    {
                        break;
                    }

                    PropertyInfo prop = properties[i].Property;
                    string label = properties[i].DisplayName;

                    cancelForm.StatusText = "Reading '" + label + "'";
                    cancelForm.Progress = i;

                    // Parses the same label format that SetPropertyGridValueById splits by spaces,
                    // using the stricter regular expression from ExtractC3IndexFromLabel.
                    if (!ExtractC3IndexFromLabel(label, out int c3Index, out int c3SubIndex))
                    {
                        MessageBox.Show("Bad label: " + label);
                        yield break;
                    }

                    object c3Value;
                    try
                    {
                        c3Value = _acr.GetCompax3Value(node, c3Index, c3SubIndex);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Aborting after error retrieving {0}.{1}: {2}".Fmt(c3Index, c3SubIndex, ex.Message));
                        yield break;
                    }

                    // Unlike SetPropertyGridValueById, no Convert.ChangeType is applied here, so
                    // the object returned by GetCompax3Value must already be of the property's
                    // type.
                    prop.SetValue(_tuningProperties, c3Value, null);
                    propertyGrid.Refresh();

                    // Yielding after each property returns control to the message loop between
                    // reads, so the form and the cancel button stay responsive.
                    yield return 0;
                }

                cancelForm.ProcessFinished();
            }


            // Reached when the loop finishes or is cancelled through break. The yield break exits
            // for a bad label or a failed read skip it.
            propertyGrid.Refresh();
        }

        /// <summary>
        /// Writes a fixed value to index 20, subindex 1 on the selected node, using the
        /// six-argument overload of SetCompax3Value. The time shown covers the whole call.
        /// </summary>
        private void buttonSaveToFlash_Click(object sender, EventArgs e)
        {
            // The write to flash runs only after explicit confirmation.
            if (MessageBox.Show("Are you sure you want to save settings to flash?",
                                "Save to flash",
                                MessageBoxButtons.OKCancel,
                                MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }

            try
            {
                int node = GetSelectedNodeId();
                var sw = Stopwatch.StartNew();
                _acr.SetCompax3Value(node, 20, 1, 1, C3DataType.UnsignedInt32, 3000);
                MessageBox.Show("Saved to flash in {0:0.00} seconds".Fmt(sw.Elapsed.TotalSeconds));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error saving to flash: " + ex.ToString());
            }
        }

        /// <summary>
        /// Asks for confirmation and then sends two writes to index 20, subindex 10. Any exception
        /// is shown in full, including its stack trace.
        /// </summary>
        private void buttonLoadFromFlash_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("EXPERIMENTAL -- THIS PROBABLY WILL NOT WORK!!! Are you sure you want to load settings from flash?",
                                "Load from flash",
                                MessageBoxButtons.OKCancel,
                                MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }

            // The same index and subindex are written twice in a row, first with 0 and then with
            // 1.
            try
            {
                int node = GetSelectedNodeId();
                var sw = Stopwatch.StartNew();
                _acr.SetCompax3Value(node, 20, 10, 0, C3DataType.UnsignedInt32);
                _acr.SetCompax3Value(node, 20, 10, 1, C3DataType.UnsignedInt32);
                MessageBox.Show("Loaded from flash in {0:0.00} seconds".Fmt(sw.Elapsed.TotalSeconds));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Used by both the bulk read and the grid selection handler to turn a display name into a
        /// decimal index and subindex.
        /// </summary>
        private bool ExtractC3IndexFromLabel(string label, out int c3Index, out int c3SubIndex)
        {
            // Matches "X: 1234.5 Real number" as index 1234 and subindex 5, both decimal. The
            // one-capital-letter prefix is optional. At least one space and more text must follow
            // the subindex, so a bare "1234.5" fails.
            var regex = new Regex(@"^([A-Z]: )?(\d+)\.(\d+) .+");
            Match match = regex.Match(label);
            if (!match.Success)
            {
                c3Index = 0;
                c3SubIndex = 0;
                return false;
            }

            // Group 1 is the optional letter prefix, so groups 2 and 3 hold the index and the
            // subindex. "B: 3.10 Gain" gives index 3 and subindex 10.
            c3Index = int.Parse(match.Groups[2].Value);
            c3SubIndex = int.Parse(match.Groups[3].Value);
            return true;
        }

        /// <summary>
        /// Turns each row selection into a live read of that row's parameter. The grid value and
        /// both textboxes then show what the drive currently holds.
        /// </summary>
        private void PropertyGrid_SelectedGridItemChanged(object sender, SelectedGridItemChangedEventArgs e)
        {
            // Without a connection, selecting rows only changes the selection and sends no
            // request.
            if (_acr.IsOffline)
            {
                return;
            }

            // Expandable items are category or parent rows that carry no index in their label, so
            // selecting one reads nothing.
            if (propertyGrid.SelectedGridItem.Expandable)
            {
                return;
            }

            // The label is the row's display name, so it carries the same "X: index.subindex name"
            // text that the bulk read parses.
            string label = propertyGrid.SelectedGridItem.Label;

            if (!ExtractC3IndexFromLabel(label, out int c3Index, out int c3SubIndex))
            {
                MessageBox.Show("Invalid label: " + label);
            }
            else
            {
                textBoxCompax3Parameter.Text = "{0}.{1}".Fmt(c3Index, c3SubIndex);
                textBoxCompax3Value.Text = "";

                // Selecting a grid row loads its index into the parameter box and reads the live
                // value from the drive, replacing whatever the textbox held.
                ButtonGetCompax3Value_Click(null, null);
            }
        }

        private void ButtonValidateParameters_Click(object sender, EventArgs e)
        {
            _acr.ValidateParameters(GetSelectedNodeId());
        }

        /// <summary>
        /// The "-50%" button divides by 1.5 rather than multiplying by 0.5, so it exactly undoes
        /// one "+50%" step. The "-5%" button likewise divides by 1.05.
        /// </summary>
        private void ButtonShrinkValueLarge_Click(object sender, EventArgs e)
        {
            ScaleC3TextboxValue(1 / 1.5);
        }

        private void ButtonShrinkValueSmall_Click(object sender, EventArgs e)
        {
            ScaleC3TextboxValue(1 / 1.05);
        }

        private void ButtonGrowValueSmall_Click(object sender, EventArgs e)
        {
            ScaleC3TextboxValue(1.05);
        }

        private void ButtonGrowValueLarge_Click(object sender, EventArgs e)
        {
            ScaleC3TextboxValue(1.5);
        }

        /// <summary>
        /// The textbox is filled first because SetCompax3Value reads its value from there.
        /// Validation follows the write only when Auto VP is checked.
        /// </summary>
        private void SetC3TextboxValue(int value)
        {
            textBoxCompax3Value.Text = value.ToString();
            SetCompax3Value();

            if (checkBoxAutoValidate.Checked)
            {
                _acr.ValidateParameters(GetSelectedNodeId());
            }
        }

        /// <summary>
        /// Shared by the four percentage buttons. It parses the textbox, scales and rounds the
        /// value, and then writes it through SetC3TextboxValue.
        /// </summary>
        private void ScaleC3TextboxValue(double factor)
        {
            int value;

            try
            {
                // Only whole numbers are accepted. Text such as "12.5" or an empty box makes the
                // button do nothing, without a message.
                value = int.Parse(textBoxCompax3Value.Text);
            }
            catch (Exception)
            {
                return;
            }

            // The result is rounded to an integer. The large steps use 1.5 and 1/1.5, so 300
            // shrinks to 200 and 200 grows to 300. The small steps use 1.05 and 1/1.05, so 200
            // shrinks to about 190.48, which rounds to 190.
            value = MathUtil.RoundInt(value * factor);

            SetC3TextboxValue(value);
        }

        /// <summary>
        /// Shared by the fixed offset buttons and every relative grid button. Non-integer text
        /// makes the click do nothing, as in ScaleC3TextboxValue. With "120" in the box, the +50
        /// button writes 170 to the drive.
        /// </summary>
        private void OffsetC3TextboxValue(int offset)
        {
            int value;

            try
            {
                value = int.Parse(textBoxCompax3Value.Text);
            }
            catch (Exception)
            {
                return;
            }

            // The sum is plain int arithmetic, and the drive decides whether the result is in
            // range.
            value += offset;

            SetC3TextboxValue(value);
        }

        /// <summary>
        /// Asks for confirmation and then sends the two reboot writes to index 1100, subindex 1 of
        /// the selected node.
        /// </summary>
        private void buttonReboot_Click(object sender, EventArgs e)
        {
            // The reboot runs only after explicit confirmation.
            if (MessageBox.Show("Are you sure you want to reboot the controller? You will need to restart " +
                                "the EPL network afterwards.",
                                "Reboot",
                                MessageBoxButtons.OKCancel,
                                MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }

            int node = GetSelectedNodeId();

            try
            {
                // To reboot, write 9, and then 10, with a delay in between.
                _acr.SetCompax3Value(node,
                                     1100,
                                     1,
                                     9,
                                     C3DataType.UnsignedInt32);
                // Sleep blocks the UI thread for one second, so no timer tick or other input is
                // handled between the two writes. If the first write throws, the second is never
                // sent.
                Thread.Sleep(1000);
                _acr.SetCompax3Value(node,
                                     1100,
                                     1,
                                     10,
                                     C3DataType.UnsignedInt32);
            }
            catch (Exception ex)
            {
                GuiUtil.ErrorDialog("Error rebooting drive: " + ex.Message);
            }
        }

        private void buttonMinus50_Click(object sender, EventArgs e)
        {
            OffsetC3TextboxValue(-50);
        }

        private void buttonMinus10_Click(object sender, EventArgs e)
        {
            OffsetC3TextboxValue(-10);
        }

        private void buttonMinus1_Click(object sender, EventArgs e)
        {
            OffsetC3TextboxValue(-1);
        }

        private void buttonPlus1_Click(object sender, EventArgs e)
        {
            OffsetC3TextboxValue(1);
        }

        private void buttonPlus10_Click(object sender, EventArgs e)
        {
            OffsetC3TextboxValue(10);
        }

        private void buttonPlus50_Click(object sender, EventArgs e)
        {
            OffsetC3TextboxValue(50);
        }

        private void buttonSetZero_Click(object sender, EventArgs e)
        {
            SetC3TextboxValue(0);
        }

        private void buttonSet100_Click(object sender, EventArgs e)
        {
            SetC3TextboxValue(100);
        }

        private void buttonMoreTuningControls_Click(object sender, EventArgs e)
        {
            // The panel sits at x 409, just right of the 406-pixel default client width. Widening
            // the form shows the panel, and narrowing it to the panel's left edge hides it again.
            if (buttonMoreTuningControls.Text == ">>")
            {
                // Width is the outer size including the window frame, while collapsing sets
                // ClientSize. The two branches therefore size the form in different terms.
                Width = tableLayoutPanel.Right + 20;
                buttonMoreTuningControls.Text = "<<";
            }
            else
            {
                ClientSize = new Size(tableLayoutPanel.Left - 2, ClientSize.Height);
                buttonMoreTuningControls.Text = ">>";
            }
        }

        /// <summary>
        /// Only buttons built by MakeButton are wired to this handler, so sender is a Button whose
        /// Tag holds a boxed int.
        /// </summary>
        private void absoluteButton_Click(object sender, EventArgs e)
        {
            var button = (Button)sender;
            int value = (int)button.Tag;
            SetC3TextboxValue(value);
        }

        /// <summary>
        /// The Tag already carries the sign. Subtract buttons hold the negated amount, so adding it
        /// lowers the value.
        /// </summary>
        private void relativeButton_Click(object sender, EventArgs e)
        {
            var button = (Button)sender;
            int value = (int)button.Tag;
            OffsetC3TextboxValue(value);
        }

        /// <summary>
        /// Serializes the current grid values, which are whatever the last read, write or reset
        /// left in _tuningProperties. A monospaced font keeps the text columns aligned.
        /// </summary>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var configFile = new ConfigFileDict();
            // This only displays the serialized parameters in a text window and writes nothing to
            // disk.
            configFile.Serialize(_tuningProperties);
            TextBoxForm form = new AltaNix.Forms.TextBoxForm();
            form.Text = "Compax3 Parameters";
            form.TextBox.Font = new Font(FontFamily.GenericMonospace, 11);
            form.Message = configFile.ToString();
            form.Show();
        }

        /// <summary>
        /// SelectionChangeCommitted fires only when the user picks an axis, not when the
        /// constructor assigns SelectedItem. Startup therefore does not trigger a second reset.
        /// </summary>
        private void comboBoxAxis_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Values shown for the previous axis belong to another node, so they are cleared. They
            // are not re-read, and the user must press Read Params again.
            _tuningProperties.ResetAllProperties();
            propertyGrid.Refresh();
        }

        /// <summary>
        /// Opens a new, modeless search window on every click. Nothing from it is written back into
        /// this form.
        /// </summary>
        private void buttonFindCompax3Parameter_Click(object sender, EventArgs e)
        {
            var form = new Compax3ObjectSearchForm();
            form.Show();
        }

        /// <summary>
        /// Disposing components disposes the refresh timer, so no tick reaches the form after it is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The refresh timer is enabled here with a 250 ms interval, so ticking
        /// starts as soon as the form is built. Auto VP starts checked, and both parameter boxes
        /// start as "2100.7", which the two parsers read differently. The table panel's single
        /// column and row are replaced later by BuildButtonGrid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.comboBoxCompax3DataType = new ComboBox();
            this.buttonLoadTuningParameters = new Button();
            this.labelParameterTransferTime = new Label();
            this.label13 = new Label();
            this.propertyGrid = new PropertyGrid();
            this.textBoxCompax3Value = new TextBox();
            this.buttonSaveToFlash = new Button();
            this.buttonValidateParameters = new Button();
            this.textBoxSdoValue = new TextBox();
            this.textBoxCompax3Parameter = new TextBox();
            this.textBoxSdoParameterId = new TextBox();
            this.label2 = new Label();
            this.buttonSetCompax3Value = new Button();
            this.label1 = new Label();
            this.buttonGetCompax3Value = new Button();
            this.buttonSetSdoValue = new Button();
            this.buttonGetSdoValue = new Button();
            this.label19 = new Label();
            this.textBoxCompax3RawValue = new TextBox();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.buttonShrinkValueSmall = new Button();
            this.buttonGrowValueSmall = new Button();
            this.buttonGrowValueLarge = new Button();
            this.buttonShrinkValueLarge = new Button();
            this.welvaLixSharedMenuBar1 = new WelvaLixSharedMenuBar();
            this.parametersToolStripMenuItem = new ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new ToolStripMenuItem();
            this.checkBoxAutoValidate = new CheckBox();
            this.buttonLoadFromFlash = new Button();
            this.buttonReboot = new Button();
            this.buttonMinus1 = new Button();
            this.buttonPlus1 = new Button();
            this.buttonPlus10 = new Button();
            this.buttonMinus10 = new Button();
            this.buttonMinus50 = new Button();
            this.buttonPlus50 = new Button();
            this.buttonSetZero = new Button();
            this.buttonSet100 = new Button();
            this.buttonMoreTuningControls = new Button();
            this.tableLayoutPanel = new TableLayoutPanel();
            this.comboBoxAxis = new ComboBox();
            this.label3 = new Label();
            this.buttonFindCompax3Parameter = new Button();
            this.welvaLixSharedMenuBar1.SuspendLayout();
            this.SuspendLayout();
            //
            // comboBoxCompax3DataType
            //
            this.comboBoxCompax3DataType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxCompax3DataType.FormattingEnabled = true;
            this.comboBoxCompax3DataType.Location = new Point(252, 158);
            this.comboBoxCompax3DataType.Name = "comboBoxCompax3DataType";
            this.comboBoxCompax3DataType.Size = new Size(75, 21);
            this.comboBoxCompax3DataType.TabIndex = 52;
            //
            // buttonLoadTuningParameters
            //
            this.buttonLoadTuningParameters.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonLoadTuningParameters.Location = new Point(12, 554);
            this.buttonLoadTuningParameters.Name = "buttonLoadTuningParameters";
            this.buttonLoadTuningParameters.Size = new Size(96, 23);
            this.buttonLoadTuningParameters.TabIndex = 51;
            this.buttonLoadTuningParameters.Text = "Read Params";
            this.buttonLoadTuningParameters.UseVisualStyleBackColor = true;
            this.buttonLoadTuningParameters.Click += new EventHandler(this.ButtonLoadTuningParameters_Click);
            //
            // labelParameterTransferTime
            //
            this.labelParameterTransferTime.AutoSize = true;
            this.labelParameterTransferTime.Location = new Point(147, 140);
            this.labelParameterTransferTime.Name = "labelParameterTransferTime";
            this.labelParameterTransferTime.Size = new Size(16, 13);
            this.labelParameterTransferTime.TabIndex = 49;
            this.labelParameterTransferTime.Text = "---";
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.Location = new Point(70, 140);
            this.label13.Name = "label13";
            this.label13.Size = new Size(71, 13);
            this.label13.TabIndex = 50;
            this.label13.Text = "Transfer time:";
            //
            // propertyGrid
            //
            this.propertyGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.propertyGrid.Location = new Point(9, 265);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.Size = new Size(389, 276);
            this.propertyGrid.TabIndex = 46;
            this.propertyGrid.ToolbarVisible = false;
            this.propertyGrid.SelectedGridItemChanged += new SelectedGridItemChangedEventHandler(this.PropertyGrid_SelectedGridItemChanged);
            //
            // textBoxCompax3Value
            //
            this.textBoxCompax3Value.Location = new Point(146, 184);
            this.textBoxCompax3Value.Name = "textBoxCompax3Value";
            this.textBoxCompax3Value.Size = new Size(100, 20);
            this.textBoxCompax3Value.TabIndex = 45;
            //
            // buttonSaveToFlash
            //
            this.buttonSaveToFlash.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonSaveToFlash.Location = new Point(114, 554);
            this.buttonSaveToFlash.Name = "buttonSaveToFlash";
            this.buttonSaveToFlash.Size = new Size(93, 23);
            this.buttonSaveToFlash.TabIndex = 43;
            this.buttonSaveToFlash.Text = "Save to Flash";
            this.buttonSaveToFlash.UseVisualStyleBackColor = true;
            this.buttonSaveToFlash.Click += new EventHandler(this.buttonSaveToFlash_Click);
            //
            // buttonValidateParameters
            //
            this.buttonValidateParameters.Location = new Point(333, 182);
            this.buttonValidateParameters.Name = "buttonValidateParameters";
            this.buttonValidateParameters.Size = new Size(63, 23);
            this.buttonValidateParameters.TabIndex = 44;
            this.buttonValidateParameters.Text = "Validate";
            this.buttonValidateParameters.UseVisualStyleBackColor = true;
            this.buttonValidateParameters.Click += new EventHandler(this.ButtonValidateParameters_Click);
            //
            // textBoxSdoValue
            //
            this.textBoxSdoValue.Location = new Point(146, 108);
            this.textBoxSdoValue.Name = "textBoxSdoValue";
            this.textBoxSdoValue.Size = new Size(100, 20);
            this.textBoxSdoValue.TabIndex = 38;
            //
            // textBoxCompax3Parameter
            //
            this.textBoxCompax3Parameter.Location = new Point(146, 158);
            this.textBoxCompax3Parameter.Name = "textBoxCompax3Parameter";
            this.textBoxCompax3Parameter.Size = new Size(73, 20);
            this.textBoxCompax3Parameter.TabIndex = 39;
            this.textBoxCompax3Parameter.Text = "2100.7";
            //
            // textBoxSdoParameterId
            //
            this.textBoxSdoParameterId.Location = new Point(146, 82);
            this.textBoxSdoParameterId.Name = "textBoxSdoParameterId";
            this.textBoxSdoParameterId.Size = new Size(100, 20);
            this.textBoxSdoParameterId.TabIndex = 40;
            this.textBoxSdoParameterId.Text = "2100.7";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new Point(9, 161);
            this.label2.Name = "label2";
            this.label2.Size = new Size(132, 13);
            this.label2.TabIndex = 36;
            this.label2.Text = "Compax3 Parameter (dec):";
            //
            // buttonSetCompax3Value
            //
            this.buttonSetCompax3Value.Location = new Point(252, 182);
            this.buttonSetCompax3Value.Name = "buttonSetCompax3Value";
            this.buttonSetCompax3Value.Size = new Size(75, 23);
            this.buttonSetCompax3Value.TabIndex = 33;
            this.buttonSetCompax3Value.Text = "Set";
            this.buttonSetCompax3Value.UseVisualStyleBackColor = true;
            this.buttonSetCompax3Value.Click += new EventHandler(this.ButtonSetCompax3Value_Click);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new Point(30, 85);
            this.label1.Name = "label1";
            this.label1.Size = new Size(110, 13);
            this.label1.TabIndex = 37;
            this.label1.Text = "SDO Parameter (hex):";
            //
            // buttonGetCompax3Value
            //
            this.buttonGetCompax3Value.Location = new Point(65, 182);
            this.buttonGetCompax3Value.Name = "buttonGetCompax3Value";
            this.buttonGetCompax3Value.Size = new Size(75, 23);
            this.buttonGetCompax3Value.TabIndex = 32;
            this.buttonGetCompax3Value.Text = "Get";
            this.buttonGetCompax3Value.UseVisualStyleBackColor = true;
            this.buttonGetCompax3Value.Click += new EventHandler(this.ButtonGetCompax3Value_Click);
            //
            // buttonSetSdoValue
            //
            this.buttonSetSdoValue.Location = new Point(252, 106);
            this.buttonSetSdoValue.Name = "buttonSetSdoValue";
            this.buttonSetSdoValue.Size = new Size(75, 23);
            this.buttonSetSdoValue.TabIndex = 35;
            this.buttonSetSdoValue.Text = "Set";
            this.buttonSetSdoValue.UseVisualStyleBackColor = true;
            this.buttonSetSdoValue.Click += new EventHandler(this.ButtonSetSdoValue_Click);
            //
            // buttonGetSdoValue
            //
            this.buttonGetSdoValue.Location = new Point(65, 106);
            this.buttonGetSdoValue.Name = "buttonGetSdoValue";
            this.buttonGetSdoValue.Size = new Size(75, 23);
            this.buttonGetSdoValue.TabIndex = 34;
            this.buttonGetSdoValue.Text = "Get";
            this.buttonGetSdoValue.UseVisualStyleBackColor = true;
            this.buttonGetSdoValue.Click += new EventHandler(this.ButtonGetSdoValue_Click);
            //
            // label19
            //
            this.label19.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label19.AutoSize = true;
            this.label19.Location = new Point(12, 584);
            this.label19.Name = "label19";
            this.label19.Size = new Size(107, 13);
            this.label19.TabIndex = 55;
            this.label19.Text = "Raw Compax3 bytes:";
            //
            // textBoxCompax3RawValue
            //
            this.textBoxCompax3RawValue.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.textBoxCompax3RawValue.Location = new Point(12, 600);
            this.textBoxCompax3RawValue.Multiline = true;
            this.textBoxCompax3RawValue.Name = "textBoxCompax3RawValue";
            this.textBoxCompax3RawValue.Size = new Size(315, 41);
            this.textBoxCompax3RawValue.TabIndex = 54;
            //
            // timerRefresh
            //
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 250;
            this.timerRefresh.Tick += new EventHandler(this.TimerRefresh_Tick);
            //
            // buttonShrinkValueSmall
            //
            this.buttonShrinkValueSmall.Location = new Point(146, 210);
            this.buttonShrinkValueSmall.Name = "buttonShrinkValueSmall";
            this.buttonShrinkValueSmall.Size = new Size(48, 23);
            this.buttonShrinkValueSmall.TabIndex = 56;
            this.buttonShrinkValueSmall.Text = "-5%";
            this.buttonShrinkValueSmall.UseVisualStyleBackColor = true;
            this.buttonShrinkValueSmall.Click += new EventHandler(this.ButtonShrinkValueSmall_Click);
            //
            // buttonGrowValueSmall
            //
            this.buttonGrowValueSmall.Location = new Point(198, 210);
            this.buttonGrowValueSmall.Name = "buttonGrowValueSmall";
            this.buttonGrowValueSmall.Size = new Size(48, 23);
            this.buttonGrowValueSmall.TabIndex = 56;
            this.buttonGrowValueSmall.Text = "+5%";
            this.buttonGrowValueSmall.UseVisualStyleBackColor = true;
            this.buttonGrowValueSmall.Click += new EventHandler(this.ButtonGrowValueSmall_Click);
            //
            // buttonGrowValueLarge
            //
            this.buttonGrowValueLarge.Location = new Point(252, 210);
            this.buttonGrowValueLarge.Name = "buttonGrowValueLarge";
            this.buttonGrowValueLarge.Size = new Size(48, 23);
            this.buttonGrowValueLarge.TabIndex = 56;
            this.buttonGrowValueLarge.Text = "+50%";
            this.buttonGrowValueLarge.UseVisualStyleBackColor = true;
            this.buttonGrowValueLarge.Click += new EventHandler(this.ButtonGrowValueLarge_Click);
            //
            // buttonShrinkValueLarge
            //
            this.buttonShrinkValueLarge.Location = new Point(93, 210);
            this.buttonShrinkValueLarge.Name = "buttonShrinkValueLarge";
            this.buttonShrinkValueLarge.Size = new Size(48, 23);
            this.buttonShrinkValueLarge.TabIndex = 56;
            this.buttonShrinkValueLarge.Text = "-50%";
            this.buttonShrinkValueLarge.UseVisualStyleBackColor = true;
            this.buttonShrinkValueLarge.Click += new EventHandler(this.ButtonShrinkValueLarge_Click);
            //
            // welvaLixSharedMenuBar1
            //
            this.welvaLixSharedMenuBar1.Items.AddRange(new ToolStripItem[] { this.parametersToolStripMenuItem });
            this.welvaLixSharedMenuBar1.Location = new Point(0, 0);
            this.welvaLixSharedMenuBar1.Name = "welvaLixSharedMenuBar1";
            this.welvaLixSharedMenuBar1.Size = new Size(406, 24);
            this.welvaLixSharedMenuBar1.TabIndex = 57;
            this.welvaLixSharedMenuBar1.Text = "welvaLixSharedMenuBar1";
            //
            // parametersToolStripMenuItem
            //
            this.parametersToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.saveAsToolStripMenuItem });
            this.parametersToolStripMenuItem.Name = "parametersToolStripMenuItem";
            this.parametersToolStripMenuItem.Size = new Size(78, 20);
            this.parametersToolStripMenuItem.Text = "&Parameters";
            //
            // saveAsToolStripMenuItem
            //
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new Size(180, 22);
            this.saveAsToolStripMenuItem.Text = "&Show as text";
            this.saveAsToolStripMenuItem.Click += new EventHandler(this.saveAsToolStripMenuItem_Click);
            //
            // checkBoxAutoValidate
            //
            this.checkBoxAutoValidate.AutoSize = true;
            this.checkBoxAutoValidate.Checked = true;
            this.checkBoxAutoValidate.CheckState = CheckState.Checked;
            this.checkBoxAutoValidate.Location = new Point(333, 161);
            this.checkBoxAutoValidate.Name = "checkBoxAutoValidate";
            this.checkBoxAutoValidate.Size = new Size(65, 17);
            this.checkBoxAutoValidate.TabIndex = 58;
            this.checkBoxAutoValidate.Text = "Auto VP";
            this.checkBoxAutoValidate.UseVisualStyleBackColor = true;
            //
            // buttonLoadFromFlash
            //
            this.buttonLoadFromFlash.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonLoadFromFlash.Location = new Point(213, 554);
            this.buttonLoadFromFlash.Name = "buttonLoadFromFlash";
            this.buttonLoadFromFlash.Size = new Size(93, 23);
            this.buttonLoadFromFlash.TabIndex = 43;
            this.buttonLoadFromFlash.Text = "Load from Flash";
            this.buttonLoadFromFlash.UseVisualStyleBackColor = true;
            this.buttonLoadFromFlash.Click += new EventHandler(this.buttonLoadFromFlash_Click);
            //
            // buttonReboot
            //
            this.buttonReboot.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonReboot.Location = new Point(312, 554);
            this.buttonReboot.Name = "buttonReboot";
            this.buttonReboot.Size = new Size(84, 23);
            this.buttonReboot.TabIndex = 43;
            this.buttonReboot.Text = "Reboot";
            this.buttonReboot.UseVisualStyleBackColor = true;
            this.buttonReboot.Click += new EventHandler(this.buttonReboot_Click);
            //
            // buttonMinus1
            //
            this.buttonMinus1.Location = new Point(146, 236);
            this.buttonMinus1.Name = "buttonMinus1";
            this.buttonMinus1.Size = new Size(48, 23);
            this.buttonMinus1.TabIndex = 56;
            this.buttonMinus1.Text = "-1";
            this.buttonMinus1.UseVisualStyleBackColor = true;
            this.buttonMinus1.Click += new EventHandler(this.buttonMinus1_Click);
            //
            // buttonPlus1
            //
            this.buttonPlus1.Location = new Point(198, 236);
            this.buttonPlus1.Name = "buttonPlus1";
            this.buttonPlus1.Size = new Size(48, 23);
            this.buttonPlus1.TabIndex = 56;
            this.buttonPlus1.Text = "+1";
            this.buttonPlus1.UseVisualStyleBackColor = true;
            this.buttonPlus1.Click += new EventHandler(this.buttonPlus1_Click);
            //
            // buttonPlus10
            //
            this.buttonPlus10.Location = new Point(252, 236);
            this.buttonPlus10.Name = "buttonPlus10";
            this.buttonPlus10.Size = new Size(48, 23);
            this.buttonPlus10.TabIndex = 56;
            this.buttonPlus10.Text = "+10";
            this.buttonPlus10.UseVisualStyleBackColor = true;
            this.buttonPlus10.Click += new EventHandler(this.buttonPlus10_Click);
            //
            // buttonMinus10
            //
            this.buttonMinus10.Location = new Point(93, 236);
            this.buttonMinus10.Name = "buttonMinus10";
            this.buttonMinus10.Size = new Size(48, 23);
            this.buttonMinus10.TabIndex = 56;
            this.buttonMinus10.Text = "-10";
            this.buttonMinus10.UseVisualStyleBackColor = true;
            this.buttonMinus10.Click += new EventHandler(this.buttonMinus10_Click);
            //
            // buttonMinus50
            //
            this.buttonMinus50.Location = new Point(39, 236);
            this.buttonMinus50.Name = "buttonMinus50";
            this.buttonMinus50.Size = new Size(48, 23);
            this.buttonMinus50.TabIndex = 56;
            this.buttonMinus50.Text = "-50";
            this.buttonMinus50.UseVisualStyleBackColor = true;
            this.buttonMinus50.Click += new EventHandler(this.buttonMinus50_Click);
            //
            // buttonPlus50
            //
            this.buttonPlus50.Location = new Point(306, 236);
            this.buttonPlus50.Name = "buttonPlus50";
            this.buttonPlus50.Size = new Size(48, 23);
            this.buttonPlus50.TabIndex = 56;
            this.buttonPlus50.Text = "+50";
            this.buttonPlus50.UseVisualStyleBackColor = true;
            this.buttonPlus50.Click += new EventHandler(this.buttonPlus50_Click);
            //
            // buttonSetZero
            //
            this.buttonSetZero.Location = new Point(39, 210);
            this.buttonSetZero.Name = "buttonSetZero";
            this.buttonSetZero.Size = new Size(48, 23);
            this.buttonSetZero.TabIndex = 56;
            this.buttonSetZero.Text = "0";
            this.buttonSetZero.UseVisualStyleBackColor = true;
            this.buttonSetZero.Click += new EventHandler(this.buttonSetZero_Click);
            //
            // buttonSet100
            //
            this.buttonSet100.Location = new Point(306, 210);
            this.buttonSet100.Name = "buttonSet100";
            this.buttonSet100.Size = new Size(48, 23);
            this.buttonSet100.TabIndex = 56;
            this.buttonSet100.Text = "100";
            this.buttonSet100.UseVisualStyleBackColor = true;
            this.buttonSet100.Click += new EventHandler(this.buttonSet100_Click);
            //
            // buttonMoreTuningControls
            //
            this.buttonMoreTuningControls.Location = new Point(360, 211);
            this.buttonMoreTuningControls.Name = "buttonMoreTuningControls";
            this.buttonMoreTuningControls.Size = new Size(36, 48);
            this.buttonMoreTuningControls.TabIndex = 59;
            this.buttonMoreTuningControls.Text = ">>";
            this.buttonMoreTuningControls.UseVisualStyleBackColor = true;
            this.buttonMoreTuningControls.Click += new EventHandler(this.buttonMoreTuningControls_Click);
            //
            // tableLayoutPanel
            //
            this.tableLayoutPanel.AutoSize = true;
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel.Location = new Point(409, 211);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 1;
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel.Size = new Size(97, 81);
            this.tableLayoutPanel.TabIndex = 60;
            //
            // comboBoxAxis
            //
            this.comboBoxAxis.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxAxis.FormattingEnabled = true;
            this.comboBoxAxis.Location = new Point(47, 37);
            this.comboBoxAxis.Name = "comboBoxAxis";
            this.comboBoxAxis.Size = new Size(131, 21);
            this.comboBoxAxis.TabIndex = 61;
            this.comboBoxAxis.SelectionChangeCommitted += new EventHandler(this.comboBoxAxis_SelectionChangeCommitted);
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 40);
            this.label3.Name = "label3";
            this.label3.Size = new Size(29, 13);
            this.label3.TabIndex = 37;
            this.label3.Text = "Axis:";
            //
            // buttonFindCompax3Parameter
            //
            this.buttonFindCompax3Parameter.Location = new Point(221, 158);
            this.buttonFindCompax3Parameter.Name = "buttonFindCompax3Parameter";
            this.buttonFindCompax3Parameter.Size = new Size(25, 20);
            this.buttonFindCompax3Parameter.TabIndex = 32;
            this.buttonFindCompax3Parameter.Text = "...";
            this.buttonFindCompax3Parameter.UseVisualStyleBackColor = true;
            this.buttonFindCompax3Parameter.Click += new EventHandler(this.buttonFindCompax3Parameter_Click);
            //
            // TuningForm
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(406, 653);
            this.Controls.Add(this.comboBoxAxis);
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.buttonMoreTuningControls);
            this.Controls.Add(this.checkBoxAutoValidate);
            this.Controls.Add(this.buttonSet100);
            this.Controls.Add(this.buttonSetZero);
            this.Controls.Add(this.buttonMinus50);
            this.Controls.Add(this.buttonMinus10);
            this.Controls.Add(this.buttonPlus50);
            this.Controls.Add(this.buttonPlus10);
            this.Controls.Add(this.buttonShrinkValueLarge);
            this.Controls.Add(this.buttonPlus1);
            this.Controls.Add(this.buttonGrowValueLarge);
            this.Controls.Add(this.buttonMinus1);
            this.Controls.Add(this.buttonGrowValueSmall);
            this.Controls.Add(this.buttonShrinkValueSmall);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.textBoxCompax3RawValue);
            this.Controls.Add(this.comboBoxCompax3DataType);
            this.Controls.Add(this.buttonLoadTuningParameters);
            this.Controls.Add(this.labelParameterTransferTime);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(this.textBoxCompax3Value);
            this.Controls.Add(this.buttonReboot);
            this.Controls.Add(this.buttonLoadFromFlash);
            this.Controls.Add(this.buttonSaveToFlash);
            this.Controls.Add(this.buttonValidateParameters);
            this.Controls.Add(this.textBoxSdoValue);
            this.Controls.Add(this.textBoxCompax3Parameter);
            this.Controls.Add(this.textBoxSdoParameterId);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonSetCompax3Value);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonFindCompax3Parameter);
            this.Controls.Add(this.buttonGetCompax3Value);
            this.Controls.Add(this.buttonSetSdoValue);
            this.Controls.Add(this.buttonGetSdoValue);
            this.Controls.Add(this.welvaLixSharedMenuBar1);
            this.MainMenuStrip = this.welvaLixSharedMenuBar1;
            this.Name = "TuningForm";
            this.Text = "Motor drive tuning";
            this.welvaLixSharedMenuBar1.ResumeLayout(false);
            this.welvaLixSharedMenuBar1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
