/*
 * Holds the program's shared state in static fields: settings, window-layout config, one
 * controller connection, axis scaling values and one instance of each tool window. The static
 * constructor builds all of it before any App member is first used. It loads GuiConfig and
 * Settings first, then creates the controller, then the forms. Most forms get a LocationSaver tied
 * to GuiConfig under a string key and go through MakeSnappable, which does nothing while
 * EnableFormSnapping is false. Four system-test controllers wrap the same Acr instance, each shown
 * in its own tester form, and LaunchCompax3Client starts a second process of this executable.
 */
using System.Windows.Forms;
using PWLib;
using PWLibForms;
using AltaNix.Forms;
using PWLib.Hardware.Parker;
using AltaNix.SystemTester;

namespace WelvaLix
{
    public class App
    {
        internal static WelvaLixSettings Settings;
        /// <summary>
        /// Sized to six entries by the static constructor; every entry is zero until code elsewhere
        /// writes to it, because nothing in this class fills it.
        /// </summary>
        internal static double[] AxisScalingFactors;

        /// <summary>
        /// Only App can assign this, and it does so once in the static constructor, so every form
        /// and system-test controller shares this one connection object.
        /// </summary>
        internal static PWLib.AcrController Acr { get; private set; }

        /// <summary>
        /// Never assigned in this class, so it holds the enum's default value until other code sets
        /// it.
        /// </summary>
        internal static PWLib.Hardware.Parker.AcrMountType SelectedMountType { get; set; }

        internal static WelvaLixConfig GuiConfig;

        /// <summary>
        /// The static constructor does not create this form, so it stays null until it is assigned
        /// elsewhere.
        /// </summary>
        internal static WelvaLixMainForm ConnectForm;
        internal static FindNoWrapForm FindNoWrapForm;
        internal static HomeSensorForm HomeSensorForm;
        internal static BitStatusForm BitStatusForm;
        internal static AxisBitsGraphForm AxisBitsGraphForm;
        internal static TerminalForm TerminalForm;
        internal static JoystickForm JoystickForm;
        internal static DirectionControlForm DirectionControlForm;
        internal static JogForm JogForm;
        internal static AxisControlForm AxisControlForm;
        internal static TuningForm TuningForm;
        internal static CommBenchmarkForm CommBenchmarkForm;
        internal static MotorCommutationTesterForm MotorCommutationTesterForm;
        internal static FollowingErrorStatsForm FollowingErrorStatsForm;
        internal static M3ControlForm M3ControlForm;
        internal static SlewSpeedButtonForm SlewSpeedButtonForm;
        internal static MotionProfileTesterForm MotionProfileTesterForm;
        /// <summary>
        /// The field's type is ValueMonitorForm, but its name is also the key it is saved under in
        /// GuiConfig.
        /// </summary>
        internal static ValueMonitorForm ParameterChangeMonitorForm;
        internal static SetpointStatusForm SetpointStatusForm;
        internal static ControllerToolsForm ControllerToolsForm;
        internal static SlewDemoForm SlewDemoForm;
        internal static EndatCommutationForm EndatCommutationForm;
        internal static TemperatureForm TemperatureForm;
        internal static TemperatureCalibrationForm TemperatureCalibrationForm;
        internal static UnwrapEncodersForm UnwrapEncodersForm;
        internal static FindChangedParametersForm FindChangedParametersForm;
        internal static BitGraphForm BitGraphForm;
        internal static Compax3SettingsForm Compax3SettingsForm;
        internal static Compax3UtilitiesForm Compax3UtilitiesForm;
        internal static AxisLimitsForm AxisLimitsForm;


        /// <summary>
        /// All four controllers are built on the same Acr object, so they command the same
        /// controller and do not each get their own connection.
        /// </summary>
        internal static AcrSystemTestMotionController SystemCheckMotionController1;
        internal static AcrSystemTestMotionController SystemCheckMotionController2;
        internal static AcrSystemTestMotionController SystemCheckMotionController3;
        internal static AcrSystemTestMotionController SystemCheckMotionController4;

        internal static SystemTesterForm SystemCheckForm;
        internal static SystemTesterForm SystemCheckForm2;
        internal static SystemTesterForm SystemCheckForm3;
        internal static SystemTesterForm SystemCheckForm4;

        internal static FindHomeForm FindHomeForm;
		internal static FastStatusForm FastStatusForm;
        internal static UdpCrashForm UdpCrashForm;
        internal static KeepAxisEnabledForm KeepAxisEnabledForm;

        internal static EplNodeOverrideForm EplNodeOverrideForm;

        /// <summary>
        /// Field initializers run before the static constructor body, so this is already false
        /// there and every MakeSnappable call during construction does nothing; setting it true
        /// later does not change forms that already exist.
        /// </summary>
        internal static bool EnableFormSnapping = false;

        static App()
        {
            Settings = new WelvaLixSettings();
            AxisScalingFactors = new double[6];

            GuiConfig = new WelvaLixConfig();
            // Loaded before any form is created, because each LocationSaver below is handed this
            // instance.
            GuiConfig.Load();

            // Settings is created first but loaded only after GuiConfig.
            Settings.Load();

            // Must come before the system-test controllers at the end of this constructor, because
            // they receive Acr; if it moved below them, they would be handed null.
            Acr = new PWLib.AcrController();

            FindNoWrapForm = new FindNoWrapForm();
            // The saver is not kept in a field; the constructor call alone links it to the form,
            // under this key in GuiConfig.
            new PWLibForms.LocationSaver(FindNoWrapForm, GuiConfig, "FindNoWrapForm");
            MakeSnappable(FindNoWrapForm);

            // FindHomeForm gets no LocationSaver and no MakeSnappable call, unlike the forms
            // around it.
            FindHomeForm = new FindHomeForm();

            HomeSensorForm = new HomeSensorForm();
            new PWLibForms.LocationSaver(HomeSensorForm, GuiConfig, "HomeSensorForm");
            MakeSnappable(HomeSensorForm);

            BitStatusForm = new BitStatusForm();
            new PWLibForms.LocationSaver(BitStatusForm, GuiConfig, "BitStatusForm");
            MakeSnappable(BitStatusForm);

            AxisBitsGraphForm = new AxisBitsGraphForm();
            new PWLibForms.LocationSaver(AxisBitsGraphForm, GuiConfig, "AxisBitsGraphForm");
            MakeSnappable(AxisBitsGraphForm);

            TerminalForm = new TerminalForm();
            new PWLibForms.LocationSaver(TerminalForm, GuiConfig, "TerminalForm");
            MakeSnappable(TerminalForm);

            JoystickForm = new JoystickForm();
            new PWLibForms.LocationSaver(JoystickForm, GuiConfig, "JoystickForm");
            MakeSnappable(JoystickForm);

            DirectionControlForm = new DirectionControlForm();
            new PWLibForms.LocationSaver(DirectionControlForm, GuiConfig, "DirectionControlForm");
            MakeSnappable(DirectionControlForm);

            JogForm = new JogForm();
            new PWLibForms.LocationSaver(JogForm, GuiConfig, "JogForm");
            MakeSnappable(JogForm);

            AxisControlForm = new AxisControlForm();
            new PWLibForms.LocationSaver(AxisControlForm, GuiConfig, "AxisControlForm");
            MakeSnappable(AxisControlForm);

            TuningForm = new TuningForm();
            new PWLibForms.LocationSaver(TuningForm, GuiConfig, "TuningForm");
            MakeSnappable(TuningForm);

            CommBenchmarkForm = new CommBenchmarkForm();
            new PWLibForms.LocationSaver(CommBenchmarkForm, GuiConfig, "CommBenchmarkForm");
            MakeSnappable(CommBenchmarkForm);

            MotorCommutationTesterForm = new MotorCommutationTesterForm();
            new PWLibForms.LocationSaver(MotorCommutationTesterForm, GuiConfig, "MotorCommutationTesterForm");
            MakeSnappable(MotorCommutationTesterForm);

            FollowingErrorStatsForm = new FollowingErrorStatsForm();
            new PWLibForms.LocationSaver(FollowingErrorStatsForm, GuiConfig, "FollowingErrorStatsForm");
            MakeSnappable(FollowingErrorStatsForm);

            M3ControlForm = new M3ControlForm();
            new PWLibForms.LocationSaver(M3ControlForm, GuiConfig, "M3ControlForm");
            MakeSnappable(M3ControlForm);

            SlewSpeedButtonForm = new SlewSpeedButtonForm();
            new PWLibForms.LocationSaver(SlewSpeedButtonForm, GuiConfig, "SlewSpeedButtonForm");
            MakeSnappable(SlewSpeedButtonForm);

            MotionProfileTesterForm = new MotionProfileTesterForm();
            new PWLibForms.LocationSaver(MotionProfileTesterForm, GuiConfig, "MotionProfileTesterForm");
            MakeSnappable(MotionProfileTesterForm);

            ParameterChangeMonitorForm = new ValueMonitorForm();
            new PWLibForms.LocationSaver(ParameterChangeMonitorForm, GuiConfig, "ParameterChangeMonitorForm");
            MakeSnappable(ParameterChangeMonitorForm);

            SetpointStatusForm = new SetpointStatusForm();
            new PWLibForms.LocationSaver(SetpointStatusForm, GuiConfig, "SetpointStatusForm");
            MakeSnappable(SetpointStatusForm);
            
            ControllerToolsForm = new ControllerToolsForm();
            new PWLibForms.LocationSaver(ControllerToolsForm, GuiConfig, "ControllerToolsForm");
            MakeSnappable(ControllerToolsForm);

            SlewDemoForm = new SlewDemoForm();
            new PWLibForms.LocationSaver(SlewDemoForm, GuiConfig, "SlewDemoForm");
            MakeSnappable(SlewDemoForm);

            EndatCommutationForm = new EndatCommutationForm();
            new PWLibForms.LocationSaver(EndatCommutationForm, GuiConfig, "EndatCommutationForm");
            MakeSnappable(EndatCommutationForm);

            // From here to the end, no form gets a LocationSaver or a MakeSnappable call.
            Compax3SettingsForm = new Compax3SettingsForm();

            TemperatureForm = new TemperatureForm();
            TemperatureCalibrationForm = new TemperatureCalibrationForm();

            UnwrapEncodersForm = new UnwrapEncodersForm();

            FindChangedParametersForm = new FindChangedParametersForm();

            BitGraphForm = new BitGraphForm();

            Compax3UtilitiesForm = new Compax3UtilitiesForm();


            AxisLimitsForm = new AxisLimitsForm();

            SystemCheckMotionController1 = new AcrSystemTestMotionController(Acr);
            SystemCheckForm = new SystemTesterForm(SystemCheckMotionController1);
            // The four tester forms are the same type, so the appended number is the only
            // difference between their titles, for example "(#1)" on this one.
            SystemCheckForm.Text += " (#1)";


            // Same pattern as #1: a new controller on the shared Acr, and a form bound to that
            // controller.
            SystemCheckMotionController2 = new AcrSystemTestMotionController(Acr);
            SystemCheckForm2 = new SystemTesterForm(SystemCheckMotionController2);
            SystemCheckForm2.Text += " (#2)";

            SystemCheckMotionController3 = new AcrSystemTestMotionController(Acr);
            SystemCheckForm3 = new SystemTesterForm(SystemCheckMotionController3);
            SystemCheckForm3.Text += " (#3)";

            SystemCheckMotionController4 = new AcrSystemTestMotionController(Acr);
            SystemCheckForm4 = new SystemTesterForm(SystemCheckMotionController4);
            SystemCheckForm4.Text += " (#4)";


			// The last four forms are created with no saved location and no snapping.
			FastStatusForm = new FastStatusForm();

            UdpCrashForm = new UdpCrashForm();

            KeepAxisEnabledForm = new KeepAxisEnabledForm();

            EplNodeOverrideForm = new EplNodeOverrideForm();
        }


        /// <summary>
        /// Reads EnableFormSnapping each time it is called, so only forms passed in while the flag
        /// is true go through SnappableForm.MakeSnappable; otherwise it returns without touching
        /// the form.
        /// </summary>
        public static void MakeSnappable(Form form)
        {
            if (EnableFormSnapping)
                SnappableForm.MakeSnappable(form);
        }

        public static void LaunchCompax3Client()
        {
            // The path of the running executable, so the new process is another copy of this
            // program.
            string appPath = PWLib.Paths.CurrentExecutableFilePath;
            // Passes the single argument "c3client" to the new process. Process.Start returns
            // without waiting for it to exit, and the returned Process object is discarded.
            System.Diagnostics.Process.Start(appPath, "c3client");
        }

    }
}
