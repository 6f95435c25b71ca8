/*
 * Stores an ACR temperature with the gain and offset that produced it, so the raw reading can be
 * recovered and rescaled.
 */
using PWLib;
using System.Windows.Forms;
using ZedGraph;

namespace WelvaLix
{
	internal class TemperatureMeasurement
	{
		#region ACR Temperature Calibration
		public double RecordedAcrTemp;
		public double RecordedAcrGain;
		public double RecordedAcrOffset;

		/// <summary>
		/// Undoes temp = raw * gain + offset, e.g. (25 - 5) / 2 = 10; a zero gain gives infinity or
		/// NaN.
		/// </summary>
		public double AcrRaw { get { return (RecordedAcrTemp - RecordedAcrOffset) / RecordedAcrGain; } }

		public double RescaledAcrTemp(double newGain, double newOffset) { return AcrRaw * newGain + newOffset; }

		
		#endregion

		public double DeltaTTemp;
	}
}
