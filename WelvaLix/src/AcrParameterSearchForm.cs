using System;
using System.Collections.Generic;
using System.Linq;
using AltaNix.Forms;
using PWLib.Hardware.Parker;

namespace WelvaLix
{
    /// <summary>A controller parameter that can be plotted: its number and name.</summary>
    public class AcrParameterInfo
    {
        public int Number { get; }
        public string Name { get; }
        public AcrParameterInfo(int number, string name) { Number = number; Name = name; }

        static readonly string[] AxisNames = { "Azm", "Alt", "Rot1", "Rot2", "Foc1", "Foc2" };

        /// <summary>The controller's named parameters, per axis and global.</summary>
        public static List<AcrParameterInfo> All()
        {
            var ret = new List<AcrParameterInfo>();
            for (int a = 0; a < AxisNames.Length; a++)
            {
                string n = AxisNames[a] + " ";
                ret.Add(new AcrParameterInfo(AcrParameter.ActualPosition(a), n + "Actual Position (ticks)"));
                ret.Add(new AcrParameterInfo(AcrParameter.FollowingError(a), n + "Following Error (ticks)"));
                ret.Add(new AcrParameterInfo(AcrParameter.SecondarySetpoint(a), n + "Secondary Setpoint"));
                ret.Add(new AcrParameterInfo(AcrParameter.FinalOutputSignal(a), n + "Final Output Signal"));
                ret.Add(new AcrParameterInfo(AcrParameter.InstantaneousJogVelocity(a), n + "Instantaneous Jog Velocity"));
                ret.Add(new AcrParameterInfo(AcrParameter.InstantaneousJogAcceleration(a), n + "Instantaneous Jog Acceleration"));
                ret.Add(new AcrParameterInfo(AcrParameter.JogVelocitySetting(a), n + "Jog Velocity Setting"));
                ret.Add(new AcrParameterInfo(AcrParameter.JogAccelerationSetting(a), n + "Jog Acceleration Setting"));
            }
            ret.Add(new AcrParameterInfo(AcrParameter.EpldVelocity(0), "Azm Measured Velocity (ticks per msec)"));
            ret.Add(new AcrParameterInfo(AcrParameter.EpldVelocity(1), "Alt Measured Velocity (ticks per msec)"));
            ret.Add(new AcrParameterInfo(AcrParameter.GlobalSystemClock, "Global System Clock (msec)"));
            for (int i = 0; i < 16; i++)
                ret.Add(new AcrParameterInfo(AcrParameter.AnalogInput(i), "Analog Input " + i));
            return ret;
        }
    }

    /// <summary>ParkerGraphForm's parameter search, on the program's searchable picker.</summary>
    public class AcrParameterSearchForm : ItemListSearchForm
    {
        public event Action<AcrParameterInfo> ItemAdded;

        public AcrParameterSearchForm()
        {
            Text = "Find ACR parameter";
            // The caller closes the window when it has taken the pick.
            CloseWindowAfterItemSelected = false;
            ItemSelected += item => ItemAdded?.Invoke((AcrParameterInfo)item.Value);
            AddItems(AcrParameterInfo.All().Select(p => new ItemSearchEntry(p.Number + " - " + p.Name, p)));
        }
    }
}
