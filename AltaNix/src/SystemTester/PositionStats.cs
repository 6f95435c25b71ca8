using System.Linq;

namespace AltaNix.SystemTester
{
    /// <summary>The lowest and highest position seen; NaN until the first.</summary>
    public class PositionRange
    {
        public double MinPos { get; private set; } = double.NaN;
        public double MaxPos { get; private set; } = double.NaN;

        public void Add(double position)
        {
            if (double.IsNaN(MinPos) || position < MinPos) MinPos = position;
            if (double.IsNaN(MaxPos) || position > MaxPos) MaxPos = position;
        }
    }

    /// <summary>
    /// Where the axis has been: the visited range, and for each hall sensor and input the range of
    /// positions at which it was high and at which it was low.
    /// </summary>
    public class PositionStats
    {
        public const int MaxInputs = 8;

        public PositionRange VisitedRange { get; } = new PositionRange();
        public PositionRange[] HallHighRange { get; } = Enumerable.Range(0, 3).Select(i => new PositionRange()).ToArray();
        public PositionRange[] HallLowRange { get; } = Enumerable.Range(0, 3).Select(i => new PositionRange()).ToArray();
        public PositionRange[] InputHighRange { get; } = Enumerable.Range(0, MaxInputs).Select(i => new PositionRange()).ToArray();
        public PositionRange[] InputLowRange { get; } = Enumerable.Range(0, MaxInputs).Select(i => new PositionRange()).ToArray();
        /// <summary>Index of the highest input the controller has reported; -1 before any.</summary>
        public int HighestReportedInput { get; private set; } = -1;

        /// <summary>Adds the controller's last status.</summary>
        public void Update(SystemTestMotionController controller)
        {
            double p = controller.Position_Degs_Microns;
            VisitedRange.Add(p);
            bool[] halls = { controller.HallAState, controller.HallBState, controller.HallCState };
            for (int i = 0; i < 3; i++)
                (halls[i] ? HallHighRange[i] : HallLowRange[i]).Add(p);
            for (int i = 0; i < controller.Inputs.Length && i < MaxInputs; i++)
            {
                (controller.Inputs[i] ? InputHighRange[i] : InputLowRange[i]).Add(p);
                if (i > HighestReportedInput) HighestReportedInput = i;
            }
        }
    }
}
