/*
 * Runs a focuser homing script and shows its progress. Clicking Find home builds a script for the
 * chosen axis and copies the form's speed, encoder, limit and target settings into it. The
 * designer-enabled timer then calls Step once per tick until it returns false or throws. Stop asks
 * the running script to cancel. The shared _findHomeScript field is null whenever no run is
 * active.
 */
using PWLib.Forms;
using PWLib.Hardware.Parker;
using System;
using System.Windows.Forms;

namespace WelvaLix
{
    public partial class FindHomeForm : SingleInstanceForm
    {
        /// <summary>
        /// Set by ButtonFindHome_Click and cleared by TimerRefresh_Tick when the run finishes or
        /// fails; the timer only steps it while it is non-null.
        /// </summary>
        private AcrFocuserFindHomeScript _findHomeScript;

        public FindHomeForm()
        {
            InitializeComponent();

            comboBoxSelectedAxis.Items.Add( AcrAxis.Focuser1 );
            comboBoxSelectedAxis.Items.Add( AcrAxis.Focuser2 );
            comboBoxSelectedAxis.SelectedIndex = 0;
        }

        private void Log( string text )
        {
            var time = DateTime.Now.ToString( "HH:mm:ss.fff" );
            textBoxLog.AppendText( time + " " + text + Environment.NewLine );
        }

        private void ButtonFindHome_Click( object sender, EventArgs e )
        {
            var axis = (AcrAxis)comboBoxSelectedAxis.SelectedItem;
            // A second click during a run replaces the field, so the earlier script is no longer
            // stepped or cancelable from this form.
            _findHomeScript = new AcrFocuserFindHomeScript( App.Acr, axis );
            _findHomeScript.MessageLogged += Log;

            _findHomeScript.InitialSpeedUnitsPerSecond = numericInitialSpeed.DoubleValue;
            _findHomeScript.FinalSpeedUnitsPerSecond = numericFinalSpeed.DoubleValue;

            _findHomeScript.SetEncoderAfterHoming = checkBoxResetEncoder.Checked;
            _findHomeScript.EncoderValueToSetAfterHoming = numericResetEncoderValue.DoubleValue;

            _findHomeScript.SetLimitsAfterHoming = checkBoxSetLimits.Checked;
            _findHomeScript.NegativeLimitToSetAfterHoming = numericNegativeLimit.DoubleValue;
            _findHomeScript.PositiveLimitToSetAfterHoming = numericPositiveLimit.DoubleValue;

            _findHomeScript.GotoTargetAfterHoming = checkBoxGotoAfterHoming.Checked;
            _findHomeScript.TargetPositionAfterHoming = numericGotoAfterHoming.DoubleValue;
        }

        private void TimerRefresh_Tick( object sender, EventArgs e )
        {
            if( _findHomeScript != null )
            {
                try
                {
                    // The WinForms timer calls Step on the UI thread.
                    var hasMore = _findHomeScript.Step();
                    if( !hasMore )
                        _findHomeScript = null;
                }
                catch( Exception exc )
                {
                    // Any exception ends the run. The field is cleared before logging, so later
                    // ticks do not step the failed script again.
                    _findHomeScript = null;
                    Log( "Exception: " + exc.ToString() );
                }
            }
        }

        private void ButtonStop_Click( object sender, EventArgs e )
        {
            // Does nothing when no run is active.
            if( _findHomeScript != null )
                _findHomeScript.Cancel();
        }
    }
}
