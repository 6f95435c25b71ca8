// Stand-in for the maker's library (PWLib): the controller's parameter and bit numbers. Where the
// program's code gives no number, the number here is the stand-in's own choice, kept in this one place.
namespace PWLib.Hardware.Parker
{
    public enum AcrMountType { Chronos, CDK700WF, CDK700 }

    public class AcrAxis
    {
        public string Name { get; }
        /// <summary>Zero-based axis index on the controller.</summary>
        public int EplNode { get; }
        /// <summary>Compax3 drive node, one-based.</summary>
        public int C3Node => EplNode + 1;
        AcrAxis(string name, int eplNode) { Name = name; EplNode = eplNode; }
        public override string ToString() => Name;

        public static readonly AcrAxis Azimuth = new AcrAxis("Azimuth", 0);
        public static readonly AcrAxis Altitude = new AcrAxis("Altitude", 1);
        public static readonly AcrAxis Rotator1 = new AcrAxis("Rotator1", 2);
        public static readonly AcrAxis Rotator2 = new AcrAxis("Rotator2", 3);
        public static readonly AcrAxis Focuser1 = new AcrAxis("Focuser1", 4);
        public static readonly AcrAxis Focuser2 = new AcrAxis("Focuser2", 5);
        public static readonly AcrAxis[] All = { Azimuth, Altitude, Rotator1, Rotator2, Focuser1, Focuser2 };
    }

    public static class AcrParameter
    {
        static int Axis(int axis, int k) => 12288 + 256 * axis + k;
        public static int ActualPosition(int axis) => Axis(axis, 2);
        public static int FollowingError(int axis) => Axis(axis, 3);
        public static int SecondarySetpoint(int axis) => Axis(axis, 7);
        public static int FinalOutputSignal(int axis) => Axis(axis, 31);
        public static int InstantaneousJogVelocity(int axis) => Axis(axis, 58);
        public static int InstantaneousJogAcceleration(int axis) => Axis(axis, 59);
        public static int JogVelocitySetting(int axis) => Axis(axis, 60);
        public static int JogAccelerationSetting(int axis) => Axis(axis, 61);
        public static int SoftLimitDeceleration(int axis) => Axis(axis, 44);
        public static int PositiveSoftLimitPosition(int axis) => Axis(axis, 45);
        public static int NegativeSoftLimitPosition(int axis) => Axis(axis, 46);
        public static int PositionScaleFactor(int axis) => Axis(axis, 100);
        /// <summary>Measured velocity, ticks per msec: 38145 azimuth, 38161 altitude.</summary>
        public static int EpldVelocity(int axis) => 38145 + 16 * axis;
        public static readonly int GlobalSystemClock = 6916;
        public static int AnalogInput(int n) => 6408 + n;
        public static int AnalogInputGain(int n) => 6472 + n;
        public static int AnalogInputOffset(int n) => 6536 + n;
    }

    public static class AcrBit
    {
        // Axis 0 jog flags are 792-797; each further axis is 32 bits higher.
        public static int JogActive(int axis) => 792 + 32 * axis;
        public static int JogDirection(int axis) => 793 + 32 * axis;
        public static int JogAtSpeed(int axis) => 794 + 32 * axis;
        public static int JogStopping(int axis) => 795 + 32 * axis;
        public static int JogForward(int axis) => 796 + 32 * axis;
        public static int JogReverse(int axis) => 797 + 32 * axis;

        public static int IsProgramRunning(int program) => 1024 + 32 * program;
        public static int RunProgram(int program) => 1025 + 32 * program;
        public static int HaltProgram(int program) => 1026 + 32 * program;

        public static int KillAllMotionRequest(int axis) => 8467 + 32 * axis;
        public static int JogMoveInterrupt(int axis) => 8468 + 32 * axis;
        public static readonly int KillAllMotionRequestAzm = KillAllMotionRequest(0);
        public static readonly int KillAllMotionRequestAlt = KillAllMotionRequest(1);
        public static readonly int KillAllMovesRequestMaster = 522;

        public static int PositiveSoftLimitEnabled(int axis) => 16144 + 32 * axis;
        public static int NegativeSoftLimitEnabled(int axis) => 16145 + 32 * axis;
        public static int PositiveSoftLimitCurrentState(int axis) => 16146 + 32 * axis;
        public static int NegativeSoftLimitCurrentState(int axis) => 16147 + 32 * axis;

        public static readonly int EplNetworkOperational = 16896;
        public static readonly int ShowProgramLineNumbers = 5652;

        public static class PW1000
        {
            public const int PrimaryHeater = 128, SecondaryHeater = 129, M3Heater = 130, AzmReadHeadHeater = 131,
                AltReadHeadHeater = 132, ShutterActuatorHeater = 133, Rot1ReadHeadHeater = 134, Rot2ReadHeadHeater = 135,
                CableTrayHeater = 136, FanZone1Rear = 137;
            public const int Axis0CcwRegion = 160, Axis0CwRegion = 161, Axis1LowerLimit = 162, Axis1UpperLimit = 163,
                Rot1CcwRegion = 164, Rot1CwRegion = 165, Rot2CcwRegion = 166, Rot2CwRegion = 167,
                Port1FocuserHome = 168, Port2FocuserHome = 169;
        }

        public static class CDK700WF
        {
            public const int AzmCwRegion = 192, AzmCcwRegion = 193, AzmCwLimit = 194, AzmCcwLimit = 195,
                AltUpperLimit = 196, AltLowerLimit = 197, AzmHomeMask = 198, AltHomeMask = 199;
            public const int M3CwLimitPort1 = 200, M3CcwLimitPort2 = 201, M3MonitorRequestCw = 202,
                M3MonitorRequestCcw = 203, M3MonitorRequestStop = 204;
        }

        public static class CDK700
        {
            public const int AzmCwRegion = 224, AzmCcwRegion = 225, AzmCwLimit = 226, AzmCcwLimit = 227,
                AltUpperLimit = 228, AltLowerLimit = 229, AzmHomeMask = 230, AltHomeMask = 231;
        }
    }
}
