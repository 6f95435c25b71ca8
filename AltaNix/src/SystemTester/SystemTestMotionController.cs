using TalviRen;
using System;

namespace AltaNix.SystemTester
{
    /// <summary>
    /// This encapsulates a motion controller, that provides the following:
    /// 
    /// * Send and receive serial commands
    /// * Read current position
    /// * Measure movement time
    /// </summary>
    public abstract class SystemTestMotionController
    {
        /// <summary>
        /// Fires when the serial port writes or reads data.
        /// </summary>
        public event Action<string> MessageLogged;

        /// <summary>
        /// Fires when the serial port writes or reads data.
        /// </summary>
        protected void OnMessageLogged(string message)
        {
            // Raised only when a subscriber is attached; with no listeners the message is dropped
            // silently.
            MessageLogged?.Invoke(message);
        }

        /// <summary>
        /// Azimuth or Altitude for most controllers, that only send data for one axis.
        /// Some controllers (i.e. TMCM-1240) can send data for all axes.
        /// This will only request data for the given default axis.
        /// </summary>
        public TestAxisId DefaultAxis { get; set; }

        /// <summary>
        /// Is the currently-configured axis a focuser axis?
        /// </summary>
        public bool IsLinearAxis => DefaultAxis == TestAxisId.Focuser1 || DefaultAxis == TestAxisId.Focuser2;

        /// <summary>
        /// The name tests should display when describing current position in the default axis.
        /// </summary>
        public string UnitNameSingular => IsLinearAxis ? "micron" : "degree";

        /// <summary>
        /// For controllers that count positions as an integer number of device-specific steps,
        /// this should indicate how many such steps move the mount one degree, or one micron in the case of a focuser.
        /// For controllers that count positions directly in degrees (or microns), this should be set to 1.
        /// </summary>
        public double CountsPerDegOrMicron { get; set; }

        /// <summary>
        /// What is our reported current position, in degrees for a rotator or cover, or microns for a focuser.
        /// </summary>
        public double Position_Degs_Microns { get; protected set; }

        /// <summary>
        /// What is our reported position error, in arcseconds for a rotator or cover, or microns for a focuser?
        /// For devices with no position error reporting, should be 0.
        /// </summary>
        public double PositionError_Arcsec_Microns { get; protected set; }

        /// <summary>
        /// How fast are we moving right now, in deg/sec for a rotator or cover, or micron/sec for a focuser?
        /// </summary>
        public double VelocityPerSec_Degs_Microns { get; protected set; }

        /// <summary>
        /// Queries whether the current goto is complete. Returns true if there is no current goto,
        /// or if it has completed.
        /// </summary>
        public virtual bool IsGotoFinished { get; protected set; }

        /// <summary>
        /// Set to true when a homing (find home) of the axis is finished.
        /// Returns true if there is no current homing, or if it has completed.
        /// </summary>
        public virtual bool IsHomingFinished { get; protected set; }

        /// <summary>
        /// Reported current draw for the server.
        /// </summary>
        public double CurrentAmps { get; protected set; }

        /// <summary>
        /// Motor temperature in degrees F.
        /// </summary>
        public int HeatsinkTempF { get; protected set; }

        /// <summary>
        /// True if the axis is energized.
        /// </summary>
        public bool IsMotorEnabled { get; protected set; }

        /// <summary>
        /// True if hall sensor A is active, false otherwise.
        /// </summary>
        public bool HallAState { get; protected set; }

        /// <summary>
        /// True if hall sensor B is active, false otherwise.
        /// </summary>
        public bool HallBState { get; protected set; }

        /// <summary>
        /// True if hall sensor C is active, false otherwise.
        /// </summary>
        public bool HallCState { get; protected set; }

        /// <summary>
        /// Did the controller report that it has a warning or error condition?
        /// </summary>
        public bool HasMotorError { get; protected set; }

        /// <summary>
        /// If we have a warning or error condition, what is the reported detail text?
        /// </summary>
        public string MotorErrorDetails { get; protected set; }

        /// <summary>
        /// State of generic input 1 and input 2 (M3 controller only)
        /// </summary>
        public bool[] Inputs { get; protected set; } = new bool[2];

        /// <summary>
        /// Names of generic input 1 and input 2 (M3 controller only)
        /// </summary>
        public string[] InputNames { get; protected set; } = {"Input 1", "Input 2"};

        /// <summary>
        /// Defaults to false, so the report omits the six hall range lines unless a derived
        /// controller sets this to true.
        /// </summary>
        public bool HasHallSensors { get; protected set; } = false;
        #region Public Properties

        /// <summary>
        /// Controller doesn't know whether the serial port is valid, so the subclass
        /// provides this property if it has that knowledge.
        /// some controllers are connected via IP address so this isn't always true
        /// </summary>
        public abstract bool IsConnected { get; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Send a command that determines whether the axis is energized.
        /// The axis might be locked when unpowered or unlocked when unpowered,
        /// this function ensures it's energized.
        /// </summary>
        public abstract void EnableMotor();

        /// <summary>
        /// Disables the motor
        /// </summary>
        public abstract void DisableMotor();

        /// <summary>
        /// Send a stop command to the controller.
        /// </summary>
        public abstract void Stop();

        /// <summary>
        /// Requests drive settings from the controller.
        /// </summary>
        public abstract void GetDriveSettings();

        /// <summary>
        /// Get basic current status:
        ///  * Position_Degs_Microns (degrees or microns)
        ///  * IsMotorEnabled (true if axis is energized)
        ///  * VelocityPerSec_Degs_Microns
        ///  * HeatsinkTempF
        ///  * CurrentAmps
        /// </summary>
        public abstract void GetBasicStatus();

        /// <summary>
        /// Sets acceleration, in degrees per sec per sec
        /// </summary>
        /// <param name="accelPerSec_Degs_Microns"></param>
        internal abstract void SetAccelPerSec_Degs_Microns(double accelPerSec_Degs_Microns);

        /// <summary>
        /// Enable or disable software position limits.
        /// </summary>
        /// <param name="isEnabled"></param>
        public abstract void SetControllerLimitsEnabled(bool isEnabled);

        /// <summary>
        /// Sends a binary command to the controller. Not needed for MCC, optional for motors that use
        /// text mode.
        /// </summary>
        internal abstract void SendCommand(string rawCommand);

        /// <summary>
        /// Gotos the given position in degrees
        /// </summary>
        /// <param name="targetDegs"></param>
        /// <param name="maxVelDegsPerSec"></param>
        internal abstract void Goto(double targetDegs, double maxVelDegsPerSec);

        /// <summary>
        /// Sends an ASCII command to the motor and waits for it to return,
        /// and then returns the command trimmed of leading and trailing whitespace
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        internal abstract string GetString(string command);

        #endregion

        #region Public methods

        /// <summary>
        /// Clears the motor error
        /// </summary>
        public void ClearErrors()
        {
            // Details are reset to an empty string rather than null, so readers can use them
            // without a null check.
            HasMotorError = false;
            MotorErrorDetails = "";
        }

        /// <summary>
        /// Sets a motor error. This shows up in the UIaware applications,
        /// as well as the test reports if the rotator or cover tester
        /// </summary>
        public void SetError(string errorDetails)
        {
            // A later call replaces the earlier details; only the most recent error text is kept.
            HasMotorError = true;
            MotorErrorDetails = errorDetails;
        }

        #endregion

        /// <summary>
        /// Causes the motor to move to the home position and set current
        /// position to zero at that point.
        ///
        /// Must be overriden by derived class if the controller supports homing.
        /// The base implementation only marks homing as finished.
        ///
        /// This is not exposed in the external API because it can knock your scope over.
        /// </summary>
        internal virtual void FindHome()
        {
            // With no override, homing counts as done at once and the position is left unchanged.
            IsHomingFinished = true;
        }

        #region Methods for M3

        /// <summary>
        /// Begins a goto for an M3-type controller. The M3 can do fast or slow gotos to
        /// fixed positions (ports) that it stores internally.
        /// </summary>
        /// <param name="port"></param>
        internal virtual void M3BeginGoto(int port)
        {
            // Only M3-type controllers override this; calling it on any other controller throws.
            throw new NotImplementedException("M3BeginGoto not implemented for this device");
        }

        /// <summary>
        /// Tells an M3-type controller to stop motion as soon as possible.
        /// </summary>
        internal virtual void M3Stop()
        {
            // Callers that may hold a non-M3 controller must not rely on this to stop motion; use
            // Stop instead.
            throw new NotImplementedException("M3Stop not implemented for this device");
        }

        /// <summary>
        /// Is the M3 at the port?
        /// </summary>
        internal virtual bool M3IsAtPort(int targetPort)
        {
            // Throws unless overridden, so port checks are only valid on M3-type controllers.
            throw new NotImplementedException();
        }
        #endregion
    }
}
