/*
 * Plots up to three Compax3 objects live against elapsed time. The designer timer fires every 40
 * ms; each tick reads every configured slot through the shared client, adds a point to that slot's
 * curve and lists the values in the text box. Index i means the same slot in the combo box, curve
 * and object arrays, so the three arrays must stay in step. Apply turns the combo box texts into
 * objects, clears the graph and turns plotting on. Any read error turns plotting off.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ZedGraph;
using PWLib.Hardware.Parker;
using PWLib;
using PWLibZed;
using PWLib.Forms;

namespace WelvaLix
{
	public partial class Compax3LiveGraphForm : PWLib.Forms.SingleInstanceForm
	{
		/// <summary>
		/// Replaced in the constructor by the client passed in.
		/// </summary>
		Compax3Client _c3Client = new Compax3Client();
		/// <summary>
		/// One curve per slot, all created in SetupGraph.
		/// </summary>
		LineItem[] _livePoints = new LineItem[3];
		/// <summary>
		/// A null entry marks an empty slot, which is skipped when plotting.
		/// </summary>
		C3Object[] _c3LiveObject = new C3Object[3];
		ComboBox[] _comboBoxLiveObject = new ComboBox[3];
		/// <summary>
		/// Gives the x value, in seconds since the last clear.
		/// </summary>
		Stopwatch _graphTime = Stopwatch.StartNew();

		public Compax3LiveGraphForm(Compax3Client c3Client)
		{
			InitializeComponent();
			_c3Client = c3Client;

			// Must run before anything else, since the other methods use _livePoints.
			SetupGraph();
			PopulateComboboxes();
		}

		void PopulateComboboxes()
		{
			// This order ties combo box i to curve i and object i.
			_comboBoxLiveObject = new ComboBox[] { comboBoxObject1, comboBoxObject2, comboBoxObject3 };
			foreach(var cb in _comboBoxLiveObject)
			{
				// Drops the items set in the designer, so only CommonObjects are offered.
				cb.Items.Clear();
				foreach (string item in Compax3ClientForm.CommonObjects)
				{
					cb.Items.Add(item);
				}
			}
		}

		#region Plotting

		void SetupGraph()
		{
			CurveSelector.EnableCurveSelection(graph);

			var pane = graph.GraphPane;
			pane.Title.IsVisible = false;
			pane.XAxis.MajorGrid.IsVisible = true;
			pane.YAxis.MajorGrid.IsVisible = true;
			// Starts visible; UpdateGraphSettings hides it once neither Y2 box is checked.
			pane.Y2Axis.IsVisible = true;
			_livePoints[0] = pane.AddCurve(null, null, Color.Red, SymbolType.None);
			_livePoints[1] = pane.AddCurve(null, null, Color.DarkGreen, SymbolType.None);
			_livePoints[2] = pane.AddCurve(null, null, Color.Blue, SymbolType.None);
		}

		/// <summary>
		/// Returns NaN for an empty slot or a value type it doesn't handle; no point is added in
		/// either case.
		/// </summary>
		double AddValueToPlot(C3Object c3Object, LineItem line)
		{
			if (c3Object == null) return double.NaN;

			var packet = _c3Client.ReadObj(c3Object.ObjectId);
			object valueObj = packet.GetValue(c3Object.DataType);
			double value;
			long longValue;
			int intValue;

			if (valueObj is double)
			{
				value = (double) valueObj;
			} else if (valueObj is long)
			{
				longValue = (long)valueObj;
				value = longValue;
			} else if (valueObj is int)
			{
				intValue = (int)valueObj;
				value = intValue;
			} else
			{
				return double.NaN;
			}

			line.AddPoint(_graphTime.Elapsed.TotalSeconds, value);
			return value;
		}

		void ClearGraph()
		{
			// Restarting first makes the new points start again at x = 0.
			_graphTime.Restart();
			foreach (var point in _livePoints) point.Clear();
		}
		#endregion

		#region Events

		/// <summary>
		/// Uses ref so the result is written straight into the slot in _c3LiveObject.
		/// </summary>
		static void ParseLiveObject(ComboBox comboBox, LineItem line, ref C3Object c3Object)
		{
			c3Object = Compax3ClientForm.ExtractObjectId(comboBox);
			if (c3Object == null)
			{
				// When ExtractObjectId returns null, the slot empties and its curve is hidden.
				line.IsVisible = false;
			} else
			{
				line.IsVisible = true;
				line.Label.Text = string.Format("{0} {1}", c3Object.ObjectId, c3Object.Description);
			}

		}

		private void buttonApplyLiveObjects_Click(object sender, EventArgs e)
		{
			try
			{
				for(int i = 0; i < _comboBoxLiveObject.Length; i++)
				{
					ParseLiveObject(_comboBoxLiveObject[i], _livePoints[i], ref _c3LiveObject[i]);
				}
				ClearGraph();
				checkBoxPlot.Checked = true;
			} catch (Exception ex)
			{
				GuiUtil.ErrorDialog("Error: " + ex.Message);
			}
		}

		private void buttonClear_Click(object sender, EventArgs e)
		{
			ClearGraph();
		}

		private void timerRefresh_Tick(object sender, EventArgs e)
		{
			if (!_c3Client.IsConnected)
				return;

			if (!checkBoxPlot.Checked)
				return;

			StringBuilder sb = new StringBuilder();
			try
			{
				for (int i = 0; i < _c3LiveObject.Length; i++)
				{
					double value = AddValueToPlot(_c3LiveObject[i], _livePoints[i]);
					if (!double.IsNaN(value))
					{
						sb.AppendLine(string.Format("{0}: {1} ({2})", _c3LiveObject[i].ObjectId, value, _c3LiveObject[i]));
					}
				}
			} catch (Exception ex)
			{
				// Turns plotting off so the next ticks stop instead of showing the error again.
				checkBoxPlot.Checked = false;
				MessageBox.Show("Error updating live value graph: " + ex.ToString());
				return;
			}
			textBoxValues.Text = sb.ToString();

			// Rescales the axes for the new points, then redraws.
			graph.AxisChange();
			graph.Invalidate();
		}
		#endregion

		private void checkBoxObj2Y2_CheckedChanged(object sender, EventArgs e)
		{
			UpdateGraphSettings();
		}

		private void checkBoxObj3Y2_CheckedChanged(object sender, EventArgs e)
		{
			UpdateGraphSettings();
		}

		void UpdateGraphSettings()
		{
			// Object 1 always stays on the left Y axis.
			_livePoints[1].IsY2Axis = checkBoxObj2Y2.Checked;
			_livePoints[2].IsY2Axis = checkBoxObj3Y2.Checked;

			bool showY2 = checkBoxObj2Y2.Checked || checkBoxObj3Y2.Checked;
			graph.GraphPane.Y2Axis.IsVisible = showY2;
		}
	}
}
