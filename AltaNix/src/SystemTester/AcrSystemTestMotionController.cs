using System;
using PWLib;
using PWLib.Hardware.Parker;

namespace AltaNix.SystemTester
{
    /// <summary>The system tester's motion controller for one axis (DefaultAxis) of the ACR controller.</summary>
    public class AcrSystemTestMotionController : SystemTestMotionController
    {
        readonly AcrController _acr;
        double _accel;
        double? _gotoTarget;
        int _gotoDirection;

        public AcrSystemTestMotionController(AcrController acr)
        {
            _acr = acr;
        }

        int Axis => (int)DefaultAxis;

        public override bool IsConnected => !_acr.IsOffline;

        public override void EnableMotor() => _acr.SetDriveEnabled(Axis, true);
        public override void DisableMotor() => _acr.SetDriveEnabled(Axis, false);

        public override void Stop()
        {
            _gotoTarget = null;
            _acr.JogOff(Axis);
        }

        public override void GetDriveSettings() => CountsPerDegOrMicron = _acr.GetEncoderScalingFactor(Axis);

        public override void GetBasicStatus()
        {
            GetDriveSettings();
            Position_Degs_Microns = _acr.GetActualPositionTicks(Axis) / CountsPerDegOrMicron;
            double error = _acr.GetFollowingError(Axis) / CountsPerDegOrMicron;
            PositionError_Arcsec_Microns = IsLinearAxis ? error : error * 3600;
            VelocityPerSec_Degs_Microns = _acr.GetParam(AcrParameter.InstantaneousJogVelocity(Axis));
            int referenceMilliamps = Convert.ToInt32(_acr.GetCompax3Value(Axis + 1, Compax3Parameter.ReferenceCurrentMilliamps));
            CurrentAmps = _acr.GetCurrentMilliampsRms(Axis, referenceMilliamps) / 1000;
            IsMotorEnabled = _acr.IsDriveEnabled(Axis);
            if (_gotoTarget.HasValue && Math.Sign(_gotoTarget.Value - Position_Degs_Microns) != _gotoDirection)
            {
                _acr.JogOff(Axis);
                _gotoTarget = null;
                IsGotoFinished = true;
            }
        }

        internal override void SetAccelPerSec_Degs_Microns(double accelPerSec_Degs_Microns) => _accel = accelPerSec_Degs_Microns;

        public override void SetControllerLimitsEnabled(bool isEnabled) => _acr.SetSoftwareLimitsEnabled(Axis, isEnabled);

        internal override void SendCommand(string rawCommand)
        {
            OnMessageLogged("> " + rawCommand);
            _acr.WriteLine(rawCommand);
        }

        /// <summary>Jogs toward the target at the given speed; GetBasicStatus stops it there.</summary>
        internal override void Goto(double targetDegs, double maxVelDegsPerSec)
        {
            GetBasicStatus();
            IsGotoFinished = false;
            _gotoTarget = targetDegs;
            _gotoDirection = Math.Sign(targetDegs - Position_Degs_Microns);
            _acr.Jog(Axis, _gotoDirection * Math.Abs(maxVelDegsPerSec), _accel, _accel, 0);
        }

        internal override string GetString(string command)
        {
            SendCommand(command);
            string answer = _acr.Read();
            OnMessageLogged("< " + answer);
            return answer.Trim();
        }
    }
}
