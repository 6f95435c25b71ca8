/*
 * Shows a table of temperature channels read from the motion controller and drives heater and fan
 * output bits. A 400 ms timer reads the temperature, gain and offset parameters of 7 or 15
 * channels into the grid, where row i holds channel i. The same tick shows the backplate fan bit
 * and, when timed control is on, switches the fan on a repeating on/off cycle. Heater checkboxes
 * write their bits directly. Double-clicking a row or pressing a plot button opens a graph of
 * channel parameters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using WelvaLix;
using PWLib.Forms;
using PWLib.Hardware.Parker;

namespace WelvaLix
{
	/// <summary>
	/// Shows temperature readings and their calibration from the motion controller, and drives the
	/// heater and backplate fan output bits.
	/// </summary>
	public class TemperatureForm : SingleInstanceForm
	{
		/// <summary>
		/// Started when the form is created; the fan schedule takes its phase from this clock.
		/// </summary>
		Stopwatch _timeSinceLaunch = Stopwatch.StartNew();

		/// <summary>
		/// Holds the eight rows added after the first seven, in the order they were added, so they
		/// match channels 7 to 14. It keeps row objects, not indices, so visibility can be set
		/// without counting rows.
		/// </summary>
		List<DataGridViewRow> _extendedTempRows = new List<DataGridViewRow>();

		/// <summary>
		/// Builds the seven standard rows, the eight extended rows, the starting visibility and the
		/// column formats, in that order. The fixed order of the Rows.Add calls is what ties each
		/// label to its channel number.
		/// </summary>
		public TemperatureForm()
		{
			InitializeComponent();
			dataGridTemps.Rows.Add(new object[] {"Primary Mirror"});
			dataGridTemps.Rows.Add(new object[] {"Secondary Mirror"});
			dataGridTemps.Rows.Add(new object[] {"M3 Mirror"});

			dataGridTemps.Rows.Add(new object[] {"Ambient"});

			dataGridTemps.Rows.Add(new object[] {"Primary Heater"});
			dataGridTemps.Rows.Add(new object[] {"Secondary Heater"});
			dataGridTemps.Rows.Add(new object[] {"M3 Heater"});

			string[] extendedTemperatureNames =
			{
				"No connection",
				"Azimuth readhead",
				"Rotator1 readhead",
				"Altitude readhead",
				"Rotator2 readhead",
				"Shutter actuators",
				"No connection",
				"Cable tray"
			};

			// Extended rows are kept in a list so their visibility can be toggled as a group
			// without touching the first seven rows.
			foreach (string s in extendedTemperatureNames)
			{
				int rowIndex = dataGridTemps.Rows.Add(new object[] {s});
				DataGridViewRow row = dataGridTemps.Rows[rowIndex];
				_extendedTempRows.Add(row);
			}

			// The designer leaves the checkbox unchecked, so the extended rows start hidden.
			SetExtendedRowVisibility();

			// Columns are Sensor, Temp, Gain, Offset, Parameter; the temperature shows two
			// decimals and the calibration values three.
			dataGridTemps.Columns[1].DefaultCellStyle.Format = "0.00";
			dataGridTemps.Columns[2].DefaultCellStyle.Format = "0.000";
			dataGridTemps.Columns[3].DefaultCellStyle.Format = "0.000";
		}

		/// <summary>
		/// Called from the constructor and whenever the checkbox changes. It sets every stored row
		/// to the checkbox state.
		/// </summary>
		void SetExtendedRowVisibility()
		{
			bool isVisible = checkBoxShowExtendedTemperatures.Checked;
			foreach (DataGridViewRow row in _extendedTempRows)
			{
				row.Visible = isVisible;
			}
		}

		void ShowHeaterStatus()
		{
		}

		/// <summary>
		/// Runs every 400 ms, because the designer enables the timer with that interval. Each tick
		/// refreshes the grid and then handles the fan.
		/// </summary>
		void timerRefresh_Tick(object sender, EventArgs e)
		{
			// Hidden or offline forms skip polling, which keeps the timer from querying the
			// controller when nothing is shown.
			if (!Visible)
				return;

			if (App.Acr.IsOffline)
				return;

			// Row order matches analog input channel: row i holds channel i. The first 7 rows are
			// the mirror, ambient and heater sensors; with extended rows shown, the loop covers 15
			// rows (7 + 8 extended names). Reordering the rows in the constructor would mislabel
			// readings.
			int numChannels = 7;
			// The checkbox is read on each tick, so toggling it changes the number of channels
			// polled from the next tick on.
			if (checkBoxShowExtendedTemperatures.Checked)
				numChannels = 15;

			for (int i = 0; i < numChannels; i++)
			{
				// Each channel has three parameter numbers: its reading, its gain and its offset.
				// Those three values are read one after another.
				int analogInputParameter = AcrParameter.AnalogInput(i);
				int gainParameter = AcrParameter.AnalogInputGain(i);
				int offsetParameter = AcrParameter.AnalogInputOffset(i);

				double temperature = App.Acr.GetParam(analogInputParameter);
				double gain = App.Acr.GetParam(gainParameter);
				double offset = App.Acr.GetParam(offsetParameter);
				// The raw doubles are stored, and the column formats set in the constructor
				// control how they look, so 21.456 shows as 21.46.
				dataGridTemps.Rows[i].Cells[1].Value = temperature;
				dataGridTemps.Rows[i].Cells[2].Value = gain;
				dataGridTemps.Rows[i].Cells[3].Value = offset;
				// The number of the reading parameter is shown so it can be matched against the
				// controller.
				dataGridTemps.Rows[i].Cells[4].Value = analogInputParameter;
			}

			// The fan bit is read before the schedule runs, so the label shows the state found at
			// the start of this tick. A change written below appears on the label one tick later.
			bool isFanZone1 = App.Acr.GetBit(AcrBit.PW1000.FanZone1Rear);

			if (isFanZone1)
			{
				labelFanStatusZone1.Text = "ON";
				labelFanStatusZone1.BackColor = Color.Goldenrod;
			}
			else
			{
				labelFanStatusZone1.Text = "Off";
				labelFanStatusZone1.BackColor = Color.Transparent;
			}

			// With the box unchecked the bit is only read and never written, so the fan keeps
			// whatever state it was last given.
			if (checkBoxFanControlZone1.Checked)
			{
				double time = _timeSinceLaunch.Elapsed.TotalSeconds;
				// The designer sets both values to 10 and their maximum to 9999.
				double onTime = numericOnForZone1.DoubleValue;
				double offTime = numericOffForZone1.DoubleValue;
				double loopTime = onTime + offTime;
				// The fan cycles on a fixed schedule measured from form creation, not from when
				// the box was checked. With on 10 s and off 10 s, loopTime is 20; at 47 s elapsed
				// is 7, so the fan should be on; at 55 s elapsed is 15, so off. If both values are
				// 0, loopTime is 0 and elapsed is NaN, so shouldBeOn is false.
				double elapsed = time % loopTime;
				// The comparison is strict, so the fan is off exactly at the boundary. With onTime
				// 10, an elapsed of 10 gives off.
				bool shouldBeOn = (elapsed < onTime);

				// The bit is written only when the wanted state differs from the one just read, so
				// the controller is not sent the same value every 400 ms tick.
				if (shouldBeOn != isFanZone1)
				{
					App.Acr.SetBit(AcrBit.PW1000.FanZone1Rear, shouldBeOn);
				}
			}
		}

		/// <summary>
		/// Writes the same gain and offset to every channel from 0 to 15, overwriting any
		/// calibration values already set.
		/// </summary>
		void buttonSetAdcParams_Click(object sender, EventArgs e)
		{
			// T is a thermometric sensor
			int Tgain = 3276800;
			int Toffset = 0;

			// Writes defaults for 16 channels, one more than the 15 rows the grid shows.
			for (int i = 0; i < 16; i++)
			{
				// Gain and offset parameters come from the same channel index mapping that the
				// refresh loop uses.
				int gainParameter = AcrParameter.AnalogInputGain(i);
				int offsetParameter = AcrParameter.AnalogInputOffset(i);

				// Tgain / 1000.0 gives a gain of 3276.8; the offset becomes 0.0. Dividing by a
				// double keeps the fraction that integer division would drop.
				App.Acr.SetParamFloat(gainParameter, Tgain / 1000.0);
				App.Acr.SetParamFloat(offsetParameter, Toffset / 1000.0);
			}
		}

		/// <summary>
		/// Opens a graph of the double-clicked row's reading parameter, labelled with that row's
		/// sensor name.
		/// </summary>
		void dataGridTemps_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// RowIndex is -1 for a header double-click, which has no channel.
			if (e.RowIndex < 0)
				return;

			// Each double-click opens a new graph window, and the form keeps no reference to it.
			ParkerGraphForm graph = new ParkerGraphForm();

			int index = e.RowIndex;
			// The row index is used directly as the channel number, so this relies on the same
			// row-to-channel order as the refresh loop.
			int p = AcrParameter.AnalogInput(index);
			// Column 0 holds the label string added in the constructor, so the cast matches what
			// the constructor stored.
			string itemName = (string)dataGridTemps.Rows[e.RowIndex].Cells[0].Value;
			graph.SetY1Parameter(p, itemName);

			graph.Show();
		}

		/// <summary>
		/// Pairs mirror channel 0 with heater channel 4. These numbers follow the constructor's row
		/// order, where the heaters sit four rows below their mirrors.
		/// </summary>
		void buttonPlotPrimary_Click(object sender, EventArgs e)
		{
			ParkerGraphForm graph = new ParkerGraphForm();
			graph.Show();

			graph.SetY1Parameter(AcrParameter.AnalogInput(0), "Primary Mirror");
			graph.SetY2Parameter(AcrParameter.AnalogInput(4), "Primary Heater");
		}

		/// <summary>
		/// Pairs channel 1, the secondary mirror, with channel 5, its heater.
		/// </summary>
		void buttonPlotSecondary_Click(object sender, EventArgs e)
		{
			ParkerGraphForm graph = new ParkerGraphForm();
			graph.Show();

			graph.SetY1Parameter(AcrParameter.AnalogInput(1), "Secondary Mirror");
			graph.SetY2Parameter(AcrParameter.AnalogInput(5), "Secondary Heater");
		}

		/// <summary>
		/// Pairs channel 2, the M3 mirror, with channel 6, its heater.
		/// </summary>
		void buttonPlotM3_Click(object sender, EventArgs e)
		{
			ParkerGraphForm graph = new ParkerGraphForm();
			graph.Show();

			graph.SetY1Parameter(AcrParameter.AnalogInput(2), "M3 Mirror");
			graph.SetY2Parameter(AcrParameter.AnalogInput(6), "M3 Heater");
		}

		/// <summary>
		/// Changes only row visibility. The number of channels polled follows the same checkbox
		/// inside the tick handler.
		/// </summary>
		void checkBoxShowExtendedTemperatures_CheckedChanged(object sender, EventArgs e)
		{
			SetExtendedRowVisibility();
		}

		/// <summary>
		/// Each heater checkbox writes its bit as soon as it changes. The bit is never read back,
		/// so the box can differ from the controller state if the bit is changed elsewhere.
		/// </summary>
		void checkBoxHeaterM1_CheckedChanged(object sender, EventArgs e)
		{
			App.Acr.SetBit(AcrBit.PW1000.PrimaryHeater, checkBoxHeaterM1.Checked);
		}

		/// <summary>
		/// CheckedChanged fires only when the value actually changes. The designer leaves every
		/// heater box unchecked, so no heater bit is written until the user toggles a box.
		/// </summary>
		void checkBoxHeaterM2_CheckedChanged(object sender, EventArgs e)
		{
			App.Acr.SetBit(AcrBit.PW1000.SecondaryHeater, checkBoxHeaterM2.Checked);
		}

		void checkBoxHeaterM3_CheckedChanged(object sender, EventArgs e)
		{
			App.Acr.SetBit(AcrBit.PW1000.M3Heater, checkBoxHeaterM3.Checked);
		}

		/// <summary>
		/// The extended heater boxes stay active whether or not the extended temperature rows are
		/// shown.
		/// </summary>
		void checkBoxHeaterAzm_CheckedChanged(object sender, EventArgs e)
		{
			App.Acr.SetBit(AcrBit.PW1000.AzmReadHeadHeater, checkBoxHeaterAzm.Checked);
		}

		void checkBoxHeaterAlt_CheckedChanged(object sender, EventArgs e)
		{
			App.Acr.SetBit(AcrBit.PW1000.AltReadHeadHeater, checkBoxHeaterAlt.Checked);
		}

		void checkBoxHeaterActuators_CheckedChanged(object sender, EventArgs e)
		{
			App.Acr.SetBit(AcrBit.PW1000.ShutterActuatorHeater, checkBoxHeaterActuators.Checked);
		}

		void checkBoxHeaterRot1_CheckedChanged(object sender, EventArgs e)
		{
			App.Acr.SetBit(AcrBit.PW1000.Rot1ReadHeadHeater, checkBoxHeaterRot1.Checked);
		}

		void checkBoxHeaterRot2_CheckedChanged(object sender, EventArgs e)
		{
			App.Acr.SetBit(AcrBit.PW1000.Rot2ReadHeadHeater, checkBoxHeaterRot2.Checked);
		}

		void checkBoxHeaterCableTray_CheckedChanged(object sender, EventArgs e)
		{
			App.Acr.SetBit(AcrBit.PW1000.CableTrayHeater, checkBoxHeaterCableTray.Checked);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposing the container also disposes the refresh timer, which was created inside
			// it.
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			this.timerRefresh = new System.Windows.Forms.Timer(this.components);
			this.buttonSetAdcParams = new System.Windows.Forms.Button();
			this.dataGridTemps = new System.Windows.Forms.DataGridView();
			this.Sensor = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TempC = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Gain = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Offset = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Parameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonPlotPrimary = new System.Windows.Forms.Button();
			this.buttonPlotSecondary = new System.Windows.Forms.Button();
			this.buttonPlotM3 = new System.Windows.Forms.Button();
			this.checkBoxFanControlZone1 = new System.Windows.Forms.CheckBox();
			this.numericOnForZone1 = new PWLib.UserControls.ucDoubleUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.numericOffForZone1 = new PWLib.UserControls.ucDoubleUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.labelFanStatusZone1 = new System.Windows.Forms.Label();
			this.checkBoxShowExtendedTemperatures = new System.Windows.Forms.CheckBox();
			this.panelAttachedToBottom = new System.Windows.Forms.Panel();
			this.ucGroupPanel1 = new PWLib.UserControls.ucGroupPanel();
			this.checkBoxHeaterM1 = new System.Windows.Forms.CheckBox();
			this.checkBoxHeaterM2 = new System.Windows.Forms.CheckBox();
			this.checkBoxHeaterM3 = new System.Windows.Forms.CheckBox();
			this.ucGroupPanel2 = new PWLib.UserControls.ucGroupPanel();
			this.checkBoxHeaterActuators = new System.Windows.Forms.CheckBox();
			this.checkBoxHeaterAlt = new System.Windows.Forms.CheckBox();
			this.checkBoxHeaterAzm = new System.Windows.Forms.CheckBox();
			this.checkBoxHeaterRot1 = new System.Windows.Forms.CheckBox();
			this.checkBoxHeaterRot2 = new System.Windows.Forms.CheckBox();
			this.checkBoxHeaterCableTray = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.dataGridTemps)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericOnForZone1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericOffForZone1)).BeginInit();
			this.panelAttachedToBottom.SuspendLayout();
			this.ucGroupPanel1.SuspendLayout();
			this.ucGroupPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// timerRefresh
			// 
			this.timerRefresh.Enabled = true;
			this.timerRefresh.Interval = 400;
			this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
			// 
			// buttonSetAdcParams
			// 
			this.buttonSetAdcParams.Location = new System.Drawing.Point(12, 12);
			this.buttonSetAdcParams.Name = "buttonSetAdcParams";
			this.buttonSetAdcParams.Size = new System.Drawing.Size(282, 23);
			this.buttonSetAdcParams.TabIndex = 1;
			this.buttonSetAdcParams.Text = "Set default gains and offsets (for up to 16 sensors)";
			this.buttonSetAdcParams.UseVisualStyleBackColor = true;
			this.buttonSetAdcParams.Click += new System.EventHandler(this.buttonSetAdcParams_Click);
			// 
			// dataGridTemps
			// 
			this.dataGridTemps.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridTemps.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridTemps.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Sensor,
            this.TempC,
            this.Gain,
            this.Offset,
            this.Parameter});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridTemps.DefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridTemps.Location = new System.Drawing.Point(12, 64);
			this.dataGridTemps.Name = "dataGridTemps";
			this.dataGridTemps.ReadOnly = true;
			this.dataGridTemps.RowHeadersVisible = false;
			this.dataGridTemps.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dataGridTemps.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridTemps.Size = new System.Drawing.Size(619, 244);
			this.dataGridTemps.TabIndex = 2;
			this.dataGridTemps.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridTemps_CellDoubleClick);
			// 
			// Sensor
			// 
			this.Sensor.HeaderText = "Sensor";
			this.Sensor.Name = "Sensor";
			this.Sensor.ReadOnly = true;
			this.Sensor.Width = 200;
			// 
			// TempC
			// 
			this.TempC.HeaderText = "Temp (C)";
			this.TempC.Name = "TempC";
			this.TempC.ReadOnly = true;
			// 
			// Gain
			// 
			this.Gain.HeaderText = "Gain";
			this.Gain.Name = "Gain";
			this.Gain.ReadOnly = true;
			// 
			// Offset
			// 
			this.Offset.HeaderText = "Offset";
			this.Offset.Name = "Offset";
			this.Offset.ReadOnly = true;
			// 
			// Parameter
			// 
			this.Parameter.HeaderText = "Parameter";
			this.Parameter.Name = "Parameter";
			this.Parameter.ReadOnly = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(221, 42);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(217, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "Double-click a row to graph that temperature";
			// 
			// buttonPlotPrimary
			// 
			this.buttonPlotPrimary.Location = new System.Drawing.Point(300, 12);
			this.buttonPlotPrimary.Name = "buttonPlotPrimary";
			this.buttonPlotPrimary.Size = new System.Drawing.Size(102, 23);
			this.buttonPlotPrimary.TabIndex = 4;
			this.buttonPlotPrimary.Text = "Plot Primary";
			this.buttonPlotPrimary.UseVisualStyleBackColor = true;
			this.buttonPlotPrimary.Click += new System.EventHandler(this.buttonPlotPrimary_Click);
			// 
			// buttonPlotSecondary
			// 
			this.buttonPlotSecondary.Location = new System.Drawing.Point(408, 12);
			this.buttonPlotSecondary.Name = "buttonPlotSecondary";
			this.buttonPlotSecondary.Size = new System.Drawing.Size(102, 23);
			this.buttonPlotSecondary.TabIndex = 4;
			this.buttonPlotSecondary.Text = "Plot Secondary";
			this.buttonPlotSecondary.UseVisualStyleBackColor = true;
			this.buttonPlotSecondary.Click += new System.EventHandler(this.buttonPlotSecondary_Click);
			// 
			// buttonPlotM3
			// 
			this.buttonPlotM3.Location = new System.Drawing.Point(516, 12);
			this.buttonPlotM3.Name = "buttonPlotM3";
			this.buttonPlotM3.Size = new System.Drawing.Size(102, 23);
			this.buttonPlotM3.TabIndex = 4;
			this.buttonPlotM3.Text = "Plot M3";
			this.buttonPlotM3.UseVisualStyleBackColor = true;
			this.buttonPlotM3.Click += new System.EventHandler(this.buttonPlotM3_Click);
			// 
			// checkBoxFanControlZone1
			// 
			this.checkBoxFanControlZone1.AutoSize = true;
			this.checkBoxFanControlZone1.Location = new System.Drawing.Point(400, 3);
			this.checkBoxFanControlZone1.Name = "checkBoxFanControlZone1";
			this.checkBoxFanControlZone1.Size = new System.Drawing.Size(92, 17);
			this.checkBoxFanControlZone1.TabIndex = 5;
			this.checkBoxFanControlZone1.Text = "Backplate fan";
			this.checkBoxFanControlZone1.UseVisualStyleBackColor = true;
			// 
			// numericOnForZone1
			// 
			this.numericOnForZone1.DoubleValue = 10D;
			this.numericOnForZone1.IntValue = 10;
			this.numericOnForZone1.Location = new System.Drawing.Point(400, 39);
			this.numericOnForZone1.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.numericOnForZone1.Name = "numericOnForZone1";
			this.numericOnForZone1.Size = new System.Drawing.Size(69, 20);
			this.numericOnForZone1.TabIndex = 6;
			this.numericOnForZone1.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(397, 23);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(62, 13);
			this.label2.TabIndex = 7;
			this.label2.Text = "On for (sec)";
			// 
			// numericOffForZone1
			// 
			this.numericOffForZone1.DoubleValue = 10D;
			this.numericOffForZone1.IntValue = 10;
			this.numericOffForZone1.Location = new System.Drawing.Point(475, 39);
			this.numericOffForZone1.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.numericOffForZone1.Name = "numericOffForZone1";
			this.numericOffForZone1.Size = new System.Drawing.Size(69, 20);
			this.numericOffForZone1.TabIndex = 6;
			this.numericOffForZone1.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(472, 23);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(62, 13);
			this.label3.TabIndex = 7;
			this.label3.Text = "Off for (sec)";
			// 
			// labelFanStatusZone1
			// 
			this.labelFanStatusZone1.AutoSize = true;
			this.labelFanStatusZone1.Location = new System.Drawing.Point(550, 41);
			this.labelFanStatusZone1.Name = "labelFanStatusZone1";
			this.labelFanStatusZone1.Size = new System.Drawing.Size(57, 13);
			this.labelFanStatusZone1.TabIndex = 8;
			this.labelFanStatusZone1.Text = "(unknown)";
			// 
			// checkBoxShowExtendedTemperatures
			// 
			this.checkBoxShowExtendedTemperatures.AutoSize = true;
			this.checkBoxShowExtendedTemperatures.Location = new System.Drawing.Point(12, 41);
			this.checkBoxShowExtendedTemperatures.Name = "checkBoxShowExtendedTemperatures";
			this.checkBoxShowExtendedTemperatures.Size = new System.Drawing.Size(164, 17);
			this.checkBoxShowExtendedTemperatures.TabIndex = 9;
			this.checkBoxShowExtendedTemperatures.Text = "Show extended temperatures";
			this.checkBoxShowExtendedTemperatures.UseVisualStyleBackColor = true;
			this.checkBoxShowExtendedTemperatures.CheckedChanged += new System.EventHandler(this.checkBoxShowExtendedTemperatures_CheckedChanged);
			// 
			// panelAttachedToBottom
			// 
			this.panelAttachedToBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.panelAttachedToBottom.Controls.Add(this.ucGroupPanel2);
			this.panelAttachedToBottom.Controls.Add(this.ucGroupPanel1);
			this.panelAttachedToBottom.Controls.Add(this.labelFanStatusZone1);
			this.panelAttachedToBottom.Controls.Add(this.label3);
			this.panelAttachedToBottom.Controls.Add(this.label2);
			this.panelAttachedToBottom.Controls.Add(this.numericOffForZone1);
			this.panelAttachedToBottom.Controls.Add(this.numericOnForZone1);
			this.panelAttachedToBottom.Controls.Add(this.checkBoxFanControlZone1);
			this.panelAttachedToBottom.Location = new System.Drawing.Point(12, 314);
			this.panelAttachedToBottom.Name = "panelAttachedToBottom";
			this.panelAttachedToBottom.Size = new System.Drawing.Size(619, 110);
			this.panelAttachedToBottom.TabIndex = 10;
			// 
			// ucGroupPanel1
			// 
			this.ucGroupPanel1.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ucGroupPanel1.CaptionText = "Standard Heaters";
			this.ucGroupPanel1.Controls.Add(this.checkBoxHeaterM3);
			this.ucGroupPanel1.Controls.Add(this.checkBoxHeaterM2);
			this.ucGroupPanel1.Controls.Add(this.checkBoxHeaterM1);
			this.ucGroupPanel1.Location = new System.Drawing.Point(3, 3);
			this.ucGroupPanel1.Name = "ucGroupPanel1";
			this.ucGroupPanel1.Padding = new System.Windows.Forms.Padding(3);
			this.ucGroupPanel1.Size = new System.Drawing.Size(135, 98);
			this.ucGroupPanel1.TabIndex = 9;
			// 
			// checkBoxHeaterM1
			// 
			this.checkBoxHeaterM1.AutoSize = true;
			this.checkBoxHeaterM1.Location = new System.Drawing.Point(6, 23);
			this.checkBoxHeaterM1.Name = "checkBoxHeaterM1";
			this.checkBoxHeaterM1.Size = new System.Drawing.Size(60, 17);
			this.checkBoxHeaterM1.TabIndex = 0;
			this.checkBoxHeaterM1.Text = "Primary";
			this.checkBoxHeaterM1.UseVisualStyleBackColor = true;
			this.checkBoxHeaterM1.CheckedChanged += new System.EventHandler(this.checkBoxHeaterM1_CheckedChanged);
			// 
			// checkBoxHeaterM2
			// 
			this.checkBoxHeaterM2.AutoSize = true;
			this.checkBoxHeaterM2.Location = new System.Drawing.Point(6, 46);
			this.checkBoxHeaterM2.Name = "checkBoxHeaterM2";
			this.checkBoxHeaterM2.Size = new System.Drawing.Size(77, 17);
			this.checkBoxHeaterM2.TabIndex = 0;
			this.checkBoxHeaterM2.Text = "Secondary";
			this.checkBoxHeaterM2.UseVisualStyleBackColor = true;
			this.checkBoxHeaterM2.CheckedChanged += new System.EventHandler(this.checkBoxHeaterM2_CheckedChanged);
			// 
			// checkBoxHeaterM3
			// 
			this.checkBoxHeaterM3.AutoSize = true;
			this.checkBoxHeaterM3.Location = new System.Drawing.Point(6, 69);
			this.checkBoxHeaterM3.Name = "checkBoxHeaterM3";
			this.checkBoxHeaterM3.Size = new System.Drawing.Size(41, 17);
			this.checkBoxHeaterM3.TabIndex = 0;
			this.checkBoxHeaterM3.Text = "M3";
			this.checkBoxHeaterM3.UseVisualStyleBackColor = true;
			this.checkBoxHeaterM3.CheckedChanged += new System.EventHandler(this.checkBoxHeaterM3_CheckedChanged);
			// 
			// ucGroupPanel2
			// 
			this.ucGroupPanel2.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ucGroupPanel2.CaptionText = "Extended Heaters";
			this.ucGroupPanel2.Controls.Add(this.checkBoxHeaterCableTray);
			this.ucGroupPanel2.Controls.Add(this.checkBoxHeaterActuators);
			this.ucGroupPanel2.Controls.Add(this.checkBoxHeaterRot2);
			this.ucGroupPanel2.Controls.Add(this.checkBoxHeaterAlt);
			this.ucGroupPanel2.Controls.Add(this.checkBoxHeaterRot1);
			this.ucGroupPanel2.Controls.Add(this.checkBoxHeaterAzm);
			this.ucGroupPanel2.Location = new System.Drawing.Point(144, 3);
			this.ucGroupPanel2.Name = "ucGroupPanel2";
			this.ucGroupPanel2.Padding = new System.Windows.Forms.Padding(3);
			this.ucGroupPanel2.Size = new System.Drawing.Size(233, 98);
			this.ucGroupPanel2.TabIndex = 9;
			// 
			// checkBoxHeaterActuators
			// 
			this.checkBoxHeaterActuators.AutoSize = true;
			this.checkBoxHeaterActuators.Location = new System.Drawing.Point(6, 69);
			this.checkBoxHeaterActuators.Name = "checkBoxHeaterActuators";
			this.checkBoxHeaterActuators.Size = new System.Drawing.Size(71, 17);
			this.checkBoxHeaterActuators.TabIndex = 0;
			this.checkBoxHeaterActuators.Text = "Actuators";
			this.checkBoxHeaterActuators.UseVisualStyleBackColor = true;
			this.checkBoxHeaterActuators.CheckedChanged += new System.EventHandler(this.checkBoxHeaterActuators_CheckedChanged);
			// 
			// checkBoxHeaterAlt
			// 
			this.checkBoxHeaterAlt.AutoSize = true;
			this.checkBoxHeaterAlt.Location = new System.Drawing.Point(6, 46);
			this.checkBoxHeaterAlt.Name = "checkBoxHeaterAlt";
			this.checkBoxHeaterAlt.Size = new System.Drawing.Size(86, 17);
			this.checkBoxHeaterAlt.TabIndex = 0;
			this.checkBoxHeaterAlt.Text = "Alt readhead";
			this.checkBoxHeaterAlt.UseVisualStyleBackColor = true;
			this.checkBoxHeaterAlt.CheckedChanged += new System.EventHandler(this.checkBoxHeaterAlt_CheckedChanged);
			// 
			// checkBoxHeaterAzm
			// 
			this.checkBoxHeaterAzm.AutoSize = true;
			this.checkBoxHeaterAzm.Location = new System.Drawing.Point(6, 23);
			this.checkBoxHeaterAzm.Name = "checkBoxHeaterAzm";
			this.checkBoxHeaterAzm.Size = new System.Drawing.Size(94, 17);
			this.checkBoxHeaterAzm.TabIndex = 0;
			this.checkBoxHeaterAzm.Text = "Azm readhead";
			this.checkBoxHeaterAzm.UseVisualStyleBackColor = true;
			this.checkBoxHeaterAzm.CheckedChanged += new System.EventHandler(this.checkBoxHeaterAzm_CheckedChanged);
			// 
			// checkBoxHeaterRot1
			// 
			this.checkBoxHeaterRot1.AutoSize = true;
			this.checkBoxHeaterRot1.Location = new System.Drawing.Point(106, 23);
			this.checkBoxHeaterRot1.Name = "checkBoxHeaterRot1";
			this.checkBoxHeaterRot1.Size = new System.Drawing.Size(97, 17);
			this.checkBoxHeaterRot1.TabIndex = 0;
			this.checkBoxHeaterRot1.Text = "Rot1 readhead";
			this.checkBoxHeaterRot1.UseVisualStyleBackColor = true;
			this.checkBoxHeaterRot1.CheckedChanged += new System.EventHandler(this.checkBoxHeaterRot1_CheckedChanged);
			// 
			// checkBoxHeaterRot2
			// 
			this.checkBoxHeaterRot2.AutoSize = true;
			this.checkBoxHeaterRot2.Location = new System.Drawing.Point(106, 46);
			this.checkBoxHeaterRot2.Name = "checkBoxHeaterRot2";
			this.checkBoxHeaterRot2.Size = new System.Drawing.Size(97, 17);
			this.checkBoxHeaterRot2.TabIndex = 0;
			this.checkBoxHeaterRot2.Text = "Rot2 readhead";
			this.checkBoxHeaterRot2.UseVisualStyleBackColor = true;
			this.checkBoxHeaterRot2.CheckedChanged += new System.EventHandler(this.checkBoxHeaterRot2_CheckedChanged);
			// 
			// checkBoxHeaterCableTray
			// 
			this.checkBoxHeaterCableTray.AutoSize = true;
			this.checkBoxHeaterCableTray.Location = new System.Drawing.Point(106, 69);
			this.checkBoxHeaterCableTray.Name = "checkBoxHeaterCableTray";
			this.checkBoxHeaterCableTray.Size = new System.Drawing.Size(73, 17);
			this.checkBoxHeaterCableTray.TabIndex = 0;
			this.checkBoxHeaterCableTray.Text = "Cable tray";
			this.checkBoxHeaterCableTray.UseVisualStyleBackColor = true;
			this.checkBoxHeaterCableTray.CheckedChanged += new System.EventHandler(this.checkBoxHeaterCableTray_CheckedChanged);
			// 
			// TemperatureForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(643, 436);
			this.Controls.Add(this.panelAttachedToBottom);
			this.Controls.Add(this.checkBoxShowExtendedTemperatures);
			this.Controls.Add(this.buttonPlotM3);
			this.Controls.Add(this.buttonPlotSecondary);
			this.Controls.Add(this.buttonPlotPrimary);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.dataGridTemps);
			this.Controls.Add(this.buttonSetAdcParams);
			this.Name = "TemperatureForm";
			this.Text = "Temperatures";
			((System.ComponentModel.ISupportInitialize)(this.dataGridTemps)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericOnForZone1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericOffForZone1)).EndInit();
			this.panelAttachedToBottom.ResumeLayout(false);
			this.panelAttachedToBottom.PerformLayout();
			this.ucGroupPanel1.ResumeLayout(false);
			this.ucGroupPanel1.PerformLayout();
			this.ucGroupPanel2.ResumeLayout(false);
			this.ucGroupPanel2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// These controls are created and wired to their handlers in InitializeComponent.
		/// </summary>
		System.Windows.Forms.Timer timerRefresh;
		System.Windows.Forms.Button buttonSetAdcParams;
		System.Windows.Forms.DataGridView dataGridTemps;
		System.Windows.Forms.DataGridViewTextBoxColumn Sensor;
		System.Windows.Forms.DataGridViewTextBoxColumn TempC;
		System.Windows.Forms.DataGridViewTextBoxColumn Gain;
		System.Windows.Forms.DataGridViewTextBoxColumn Offset;
		System.Windows.Forms.DataGridViewTextBoxColumn Parameter;
		System.Windows.Forms.Label label1;
		System.Windows.Forms.Button buttonPlotPrimary;
		System.Windows.Forms.Button buttonPlotSecondary;
		System.Windows.Forms.Button buttonPlotM3;
		System.Windows.Forms.CheckBox checkBoxFanControlZone1;
		PWLib.UserControls.ucDoubleUpDown numericOnForZone1;
		System.Windows.Forms.Label label2;
		PWLib.UserControls.ucDoubleUpDown numericOffForZone1;
		System.Windows.Forms.Label label3;
		System.Windows.Forms.Label labelFanStatusZone1;
		System.Windows.Forms.CheckBox checkBoxShowExtendedTemperatures;
		System.Windows.Forms.Panel panelAttachedToBottom;
		PWLib.UserControls.ucGroupPanel ucGroupPanel2;
		System.Windows.Forms.CheckBox checkBoxHeaterCableTray;
		System.Windows.Forms.CheckBox checkBoxHeaterActuators;
		System.Windows.Forms.CheckBox checkBoxHeaterRot2;
		System.Windows.Forms.CheckBox checkBoxHeaterAlt;
		System.Windows.Forms.CheckBox checkBoxHeaterRot1;
		System.Windows.Forms.CheckBox checkBoxHeaterAzm;
		PWLib.UserControls.ucGroupPanel ucGroupPanel1;
		System.Windows.Forms.CheckBox checkBoxHeaterM3;
		System.Windows.Forms.CheckBox checkBoxHeaterM2;
		System.Windows.Forms.CheckBox checkBoxHeaterM1;
	}
}
