namespace WelvaLix
{
    /// <summary>
    /// Positions at which one sensor bit changed, by edge and by the direction the axis moved.
    /// An edge lies midway between the position before and the position after the change; an edge
    /// not yet seen is null.
    /// </summary>
    public class SensorMeasurement
    {
        double? _lastPosition;
        bool _lastState;

        public double? RisingEdgeMovingPositiveDegs { get; private set; }
        public double? RisingEdgeMovingNegativeDegs { get; private set; }
        public double? FallingEdgeMovingPositiveDegs { get; private set; }
        public double? FallingEdgeMovingNegativeDegs { get; private set; }

        public void UpdateBitState(double positionDegs, bool state)
        {
            if (_lastPosition.HasValue && state != _lastState && positionDegs != _lastPosition.Value)
            {
                double edge = (positionDegs + _lastPosition.Value) / 2;
                bool movingPositive = positionDegs > _lastPosition.Value;
                if (state && movingPositive) RisingEdgeMovingPositiveDegs = edge;
                else if (state) RisingEdgeMovingNegativeDegs = edge;
                else if (movingPositive) FallingEdgeMovingPositiveDegs = edge;
                else FallingEdgeMovingNegativeDegs = edge;
            }
            _lastPosition = positionDegs;
            _lastState = state;
        }
    }
}
