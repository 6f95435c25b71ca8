/*
 * Runs a Windows Forms front end for one Compax3 drive reached through a Compax3Client over a
 * serial port. It covers a text terminal for raw object reads and writes, four-channel scope
 * capture into a ZedGraph pane, signal generator settings and a stepped frequency sweep. A 30 ms
 * timer drives everything that happens over time. Each tick polls drive and scope status, reads
 * samples once a capture is ready, and advances the sweep script one step. The sweep, the capture
 * and the sinusoid analysis share state through a few fields. These are the pending-read flag, the
 * saved status bytes and channel count, and the flag that tells the sweep a gain/phase point was
 * added.
 */
using System;
using System.Threading;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using PWLib;
using PWLib.Hardware.Parker;
using ZedGraph;
using PWLibZed;
using System.Text;
using System.Collections;
using System.Text.RegularExpressions;
using PWLib.Maths;
using PWLib.ControlSystems;
using PWLibForms;
using PWLib.Scripting;

namespace WelvaLix
{
	public partial class Compax3ClientForm:Form
	{
    /// <summary>
    /// Single client shared by every handler and by the live graph form; all hardware access in
    /// this form goes through it.
    /// </summary>
    private Compax3Client _c3Client = new Compax3Client();
    private Compax3TerminalForm _c3TerminalForm;
    private Compax3LiveGraphForm _liveGraphForm;
    /// <summary>
    /// One curve per scope channel, indexed by channel number minus one; created in SetupGraph and
    /// never replaced, so ClearGraph and the read code can assume all four exist.
    /// </summary>
    private LineItem[] _scopePoints = new LineItem[4];
    /// <summary>
    /// Objects chosen for channels 1–4 at the last BeginScope; entries are null for empty combo
    /// boxes, and their DataType decides how samples and the trigger level are decoded.
    /// </summary>
    private C3Object[] _c3ObjectChannel = new C3Object[4];
    private ComboBox[] _comboBoxChannel = new ComboBox[4];
    /// <summary>
    /// Fitted sine curves for channels 1 and 2 from the sinusoid analysis; shown or hidden together
    /// by ShowHideSinusoidFits.
    /// </summary>
    private LineItem[] _sineFitLines = new LineItem[2];
    /// <summary>
    /// Measures only the sample-transfer loop of the last read; shown in the extra scope status
    /// text.
    /// </summary>
    private Stopwatch _readSamplesTime = new Stopwatch();  
    /// <summary>
    /// Started when the scope is armed and replaced by an unstarted stopwatch when waiting ends, so
    /// its elapsed time drives the five-minute restart only while a capture is pending.
    /// </summary>
    private Stopwatch _timeWaitingForTrigger = new Stopwatch();
    /// <summary>
    /// Running only during append mode; its elapsed time offsets each appended read on the time
    /// axis.
    /// </summary>
    private Stopwatch _appendScopeStartTime = new Stopwatch();
    private Compax3FrequencySweepForm _freqSweepForm = new Compax3FrequencySweepForm();
    /// <summary>
    /// Frequency sweep in progress, or null; stepped once per timer tick and replaced by each Start
    /// press.
    /// </summary>
    private YieldScript _freqSweepScript;
    /// <summary>
    /// Set by ReadScopeSamples when a gain/phase point reaches the sweep form; the sweep script
    /// clears it before each capture and waits for it.
    /// </summary>
    private bool _freqSweepPointAdded = false;

    /// <summary>
    /// True while an armed capture should be read automatically; set when the scope is armed with
    /// auto read checked, cleared when the tick reads the samples or the user stops or re-arms.
    /// </summary>
    private bool _readScopeSamplesWhenReady = false;
    /// <summary>
    /// Status bytes parsed from the Status out box at BeginScope, kept so repeat and restart can
    /// re-arm with the same mode.
    /// </summary>
    private byte[]  _scopeStatusBytesToSend = null;
    private int _scopeNumChannels = 0;

    /// <summary>
    /// Entries follow the form "id - description (type)"; ExtractObjectId keeps only the text
    /// before the first space, so the description part is free text.
    /// </summary>
    internal static string[] CommonObjects = new string[] {
      "40.2 - System counter (I48)",
      "40.4 - 125us Counter (I24)",

      "680.4 - Target position (REAL)",
      "680.5 - Actual position (REAL)",
      "680.6 - Tracking error (REAL)",
      "681.4 - Target speed (REAL)",
      "681.5 - Actual speed, unfiltered (REAL)",
      "681.6 - Speed tracking error (REAL)",
      "681.9 - Actual speed, filtered (REAL)",
      "688.14 - Feed Forward Current/Jerk (REAL)",
      "688.18 - Target RMS current (I48)",
      "688.19 - Actual RMS current (I48)",
      "688.20 - Reference without excitation (REAL)",
      "688.21 - Excitation signal (REAL)",
      "688.23 - Feed Forward EMF (REAL)",

      "657.1 - Oscilloscope status (I24)",
      "1000.3 - StatusWord1",
      "1100.3 - ControlWord1",

      "2350.4 - Signal Generator signal (F24)",
      "2350.5 - Signal Generator RealPart (F24)",
      "2350.6 - Signal Generator  ImaginaryPart (F24)",
      "2350.9 - Signal Generator signal (REAL)",
    };

		public Compax3ClientForm()
		{
			// Must run first: every later call in the constructor touches designer-created
			// controls.
			InitializeComponent();

			_c3TerminalForm = new Compax3TerminalForm();
      _c3TerminalForm.CommandEntered += c3TerminalForm_CommandEntered;


      _liveGraphForm = new Compax3LiveGraphForm(_c3Client);

      // Creates the six curves that ClearGraph, ReadScopeSamples and the Y2 handler index into, so
      // it must precede any of them.
      SetupGraph();
      PopulateComboBoxes();
      EnableDisableControls();
      ShowSampleTimes();
      // Fills the complex fields from the default frequency so they agree before the user edits
      // anything.
      UpdateRealImaginaryValuesFromFrequency();

      AutoTabOrder.Apply( this, 7 );
      ContextMenuAdditions.AddToGraph(graph);
      UpDownAdjust.EnableForAllNumericUpDowns(this);
		}

    /// <summary>
    /// Passes straight through to the port selector so callers can preselect a port before showing
    /// the form.
    /// </summary>
    public String ComPort
    {
      get { return ucComPortSelector.SelectedPort; }
      set { ucComPortSelector.SelectedPort = value; }
    }

    /// <summary>
    /// Replaces the designer's placeholder items in all four channel boxes with CommonObjects; the
    /// typed text (such as the default "40.4" on channel 1) is left as it is.
    /// </summary>
    private void PopulateComboBoxes ()
    {
      _comboBoxChannel = new ComboBox[] { comboBoxChannel1, comboBoxChannel2, comboBoxChannel3, comboBoxChannel4 };
      foreach( var cb in _comboBoxChannel )
      {
        cb.Items.Clear();
        foreach( var item in CommonObjects )
          cb.Items.Add( item );
      }

      // Index 2 selects the third Status out entry as the default capture mode.
      comboBoxStatusOut.SelectedIndex = 2;

    }

    /// <summary>
    /// Called on every timer tick, so the Connect and Disconnect buttons follow the live connection
    /// state.
    /// </summary>
    private void EnableDisableControls()
    {
      bool connected = _c3Client.IsConnected;
      bool disconnected = !connected;

      buttonConnect.Enabled = disconnected;
      buttonDisconnect.Enabled = connected;
    }

    private void SetupGraph()
    {
      graph.EnableCurveSelection();
      var pane = graph.GraphPane;
      pane.Title.IsVisible = false;
      pane.XAxis.MajorGrid.IsVisible = true;
      pane.XAxis.Title.Text = "Time (msec)";
      pane.YAxis.MajorGrid.IsVisible = true;
      pane.Y2Axis.IsVisible = true;
      pane.Y2Axis.Title.IsVisible = true;
      // Turns off ZedGraph's automatic magnitude scaling on the right axis.
      pane.Y2Axis.Scale.MagAuto = false;

      // Curves start with no points (null list); samples are appended later by ReadScopeSamples.
      _scopePoints[ 0 ] = pane.AddCurve( "Scope points 1", null, Color.Red, SymbolType.Star );
      _scopePoints[ 1 ] = pane.AddCurve( "Scope points 2", null, Color.DarkGreen, SymbolType.Star );
      _scopePoints[ 2 ] = pane.AddCurve( "Scope points 3", null, Color.Blue, SymbolType.Star );
      _scopePoints[ 3 ] = pane.AddCurve( "Scope points 4", null, Color.Purple, SymbolType.Star );
      _sineFitLines[ 0 ] = pane.AddCurve( "Sine fit 1", null, Color.Green, SymbolType.Star );
      _sineFitLines[ 1 ] = pane.AddCurve( "Sine fit 2", null, Color.Blue, SymbolType.Star );

      // Applies the Plot check box's initial state to the new fit curves.
      ShowHideSinusoidFits();
    }

    private void terminalToolStripMenuItem_Click( object sender, EventArgs e )
    {
    _c3TerminalForm.Show();
    }

    private void linkLabelFindCompax3_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
    {
      App.Compax3UtilitiesForm.Show();
      App.Compax3UtilitiesForm.IdentifyAllComPorts();
    }

    /// <summary>
    /// Parses one terminal line into one of three forms: "obj=data" writes, a comma list reads
    /// several objects, anything else reads one object. Each parse or transfer error is printed to
    /// the terminal and ends handling of that line.
    /// </summary>
    private void c3TerminalForm_CommandEntered( object sender, PWLib.UserControls.CommandEnteredEventArgs e )
    {
      if( !_c3Client.IsConnected )
      {
        _c3TerminalForm.WriteLine( "Error: not connected" );
        return;
      }

      string cmd = e.Command.Trim();
      // Only the parts before and after the first '=' are used; e.g. "680.4=REAL(1.5)" gives
      // object "680.4" and data "REAL(1.5)".
      if( cmd.Contains( "=" ) )
      {
        var items = cmd.Split( '=' );
        string sObjId = items[ 0 ].Trim();
        string sData = items[ 1 ];

        C3ObjectId objId;
        byte[] data;

        try
        {
          objId = new C3ObjectId( sObjId );
        }
        catch( Exception err )
        {
          _c3TerminalForm.WriteLine( "Bad object ID: " + err.Message );
          return;
        }

        // A data part shaped like TYPE(value) is encoded with the named type; e.g. "I24(100)"
        // gives group 1 "I24" and group 2 "100". Anything else is taken as a hex byte string.
        var m = Regex.Match( sData, @"(.+)\((.+)\)" );
        if( m.Success )
        {
          // command with datatype indicator
          try
          {
            string dataType = m.Groups[ 1 ].Value.ToUpper();
            string arg = m.Groups[ 2 ].Value;
            if( dataType == "I24" )
            {
              int iVal = int.Parse( arg );
              data = C3Packet.I24ToBytes( iVal );
            }
            else if( dataType == "I48" )
            {
              Int64 iVal = Int64.Parse( arg );
              data = C3Packet.I48ToBytes( iVal );
            }
            else if( dataType == "F24" )
            {
              double fVal = StringUtil.ParseDoubleStrict( arg );
              data = C3Packet.F24ToBytes( fVal );
            }
            else if( dataType == "F48" )
            {
              double fVal = StringUtil.ParseDoubleStrict( arg );
              data = C3Packet.F48ToBytes( fVal );
            }
            else if( dataType == "REAL" )
            {
              double fVal = StringUtil.ParseDoubleStrict( arg );
              data = C3Packet.RealValueToBytes( fVal );
            }
            else
            {
              _c3TerminalForm.WriteLine( "Unrecognized datatype: " + dataType );
              return;
            }
          }
          catch( Exception err )
          {
            _c3TerminalForm.WriteLine( "Command error: " + err.Message );
            return;
          }
        }
        else
        {
          try
          {
            data = StringUtil.HexStringToBytes( sData );
          }
          catch( Exception err )
          {
            _c3TerminalForm.WriteLine( "Bad hex string: " + err.Message );
            return;
          }
        }

        _c3TerminalForm.WriteLine( String.Format( "WriteObj {0} = {1}", objId, StringUtil.ToHexString( data ) ) );
        // The write response packet is echoed so the drive's reply is visible.
        var packet = _c3Client.WriteObj( objId, data );
        _c3TerminalForm.WriteLine( packet.ToString() );
      }
      else if( e.Command.Contains( "," ) )
      {
        // Splits the untrimmed command, so each item keeps any spaces the user typed around the
        // commas.
        var items = e.Command.Split( new char[] { ',' } );
        try
        {
          var packet = _c3Client.ReadMultiple( items );
          _c3TerminalForm.WriteLine( packet.ToString() );
        }
        catch( Exception err )
        {
          _c3TerminalForm.WriteLine( "Bad command: " + err.Message );
        }
      }
      else
      {
        C3ObjectId objId;
        try
        {
          objId = new C3ObjectId( e.Command.Trim() );
        }
        catch( Exception err )
        {
          _c3TerminalForm.WriteLine( "Bad command: " + err.Message );
          return;
        }

        // The description table supplies the data type used to decode the response and the text
        // shown after the value.
        C3Object c3Obj = C3ObjectDescriptions.Get( objId );

        try
        {
          var packet = _c3Client.ReadObj( objId );
          object value = packet.GetValue( c3Obj.DataType );

          string rspStr = value.ToString();
          // Array values print only as "(array)"; the raw hex bytes that follow still show their
          // content.
          if( value.GetType().IsArray )
            rspStr = "(array)";

          string s = rspStr +
            " " + StringUtil.ToHexString( packet.ReadResponseRawValue ) +
            " (" + c3Obj.Description + ")";

          _c3TerminalForm.WriteLine( s );
        }
        catch( Exception err )
        {
          _c3TerminalForm.WriteLine( "Error: " + err.Message );
        }
      }
    }

    /// <summary>
    /// Connects, saves the port, then asks the drive for its node id to show name and node in the
    /// title and label; any exception along the way ends in one error dialog.
    /// </summary>
    private void buttonConnect_Click( object sender, EventArgs e )
		{
			try
			{
        _c3Client.Connect( ucComPortSelector.SelectedPort );
        // The port is saved as soon as Connect returns, before the node query, so a port that
        // connects but fails the query is still saved.
        App.Settings.Compax3ClientComPort.Value = ucComPortSelector.SelectedPort;
        App.Settings.Save();

        // Check to see if it connected OK
        int nodeId = _c3Client.GetNodeId();
        string name = Compax3Client.GetAxisNameFromNodeId( nodeId );

        Text = string.Format( "Compax3 Client - Node {0}: {1}", nodeId, name );
        labelNodeName.Text = string.Format( "Node {0}: {1}", nodeId, name );
			}
			catch( Exception err )
			{
        GuiUtil.ErrorDialog( "Unable to connect: " + err.Message );
			}
		}

		private void buttonDisconnect_Click( object sender, EventArgs e )
		{ 
      _c3Client.Disconnect();
      labelNodeName.Text = "Disconnected";
		}

    /// <summary>
    /// Polling loop fired every 30 ms by timerRefresh. After the connection check it steps the
    /// sweep script, then reads drive and scope status. It then reads pending scope samples and
    /// checks the trigger timeout. All of this runs on the UI thread, so each blocking client call
    /// delays the next tick.
    /// </summary>
    private void timerRefresh_Tick( object sender, EventArgs e )
    {
      EnableDisableControls();

      if( !_c3Client.IsConnected )
        return;

      // Step sweep
      try
      {
        // Step is given the field by ref, so it can change the reference; sweep errors are logged
        // and do not stop the rest of the tick.
        YieldScript.Step( ref _freqSweepScript );
      }
      catch( Exception err )
      {
        SignalGenLog( "Frequency sweep error: " + err.Message );
      }

      int statusWord = _c3Client.GetStatusWord();
      string driveStatus = Compax3Client.StatusWordToString( statusWord );
      textBoxDriveStatus.Text = driveStatus;

      // Read scope status
      {
        var sb = new StringBuilder();
        Compax3Client.ScopeStatus status = _c3Client.ScopeGetStatus();
        int statusRaw = status.RawValue;

        // Splits the 24-bit status value into three bytes for display; e.g. 0x000421 gives "00 04
        // 21", matching the Status out codes.
        int b1 = (statusRaw >> 16) & 0xff;
        int b2 = (statusRaw >> 8) & 0xff;
        int b3 = (statusRaw >> 0) & 0xff;

        // ControlWord1 is read on every tick so the control-word trigger presets can be checked
        // against it.
        int ctrlWord = _c3Client.ReadI24( "1100.3" );
        sb.AppendLine( String.Format( "ControlWord: {0} (0x{1:X4})", ctrlWord, ctrlWord ) );

        sb.AppendLine( String.Format( "Scope status: {0:X2} {1:X2} {2:X2}", b1, b2, b3 ) );
        sb.AppendLine( "  " + status );

        // See if we should read the scope samples
        bool neverEnabled = (b3 & 0x4) != 0;
        // When status bit 0x4 of the low byte is set and a read is pending, the samples are read
        // once and the flag is cleared first, so a slow read can't trigger a second read on the
        // next tick.
        if( neverEnabled && _readScopeSamplesWhenReady )
        {
          _readScopeSamplesWhenReady = false;
          ReadScopeSamples();
          if( checkBoxRepeatScope.Checked )
          {
            // Repeat re-arms with the saved mode and channel count, but samples, interval, trigger
            // and pointer options come from the controls as they are now.
            StartOscilloscope( _scopeStatusBytesToSend, _scopeNumChannels );
          }
          else
          {
            // An unstarted stopwatch reports zero elapsed time, which keeps the restart check
            // below from firing while nothing is armed.
            _timeWaitingForTrigger = new Stopwatch();
          }
        }

        // Extra status costs several more drive reads per tick, so it is done only when asked for.
        if( checkBoxMonitorExtraScopeStatus.Checked )
        {
          int sweepPos = _c3Client.ReadI24( "657.2" );
          int sampleCount = _c3Client.ReadI24( "657.6" );
          int ch1Pointer = _c3Client.ScopeGetPointer( 1 );
          int ch2Pointer = _c3Client.ScopeGetPointer( 2 );
          int ch3Pointer = _c3Client.ScopeGetPointer( 3 );
          int ch4Pointer = _c3Client.ScopeGetPointer( 4 );
          int eventPos = _c3Client.ReadI24( "656.6" );
          int[] channelDatatypes = null;
          if( checkBoxShowChannelDatatypes.Checked )
          {
            channelDatatypes = new int[ 4 ];
            channelDatatypes[ 0 ] = _c3Client.ReadI24( "659.1" );
            channelDatatypes[ 1 ] = _c3Client.ReadI24( "659.2" );
            channelDatatypes[ 2 ] = _c3Client.ReadI24( "659.3" );
            channelDatatypes[ 3 ] = _c3Client.ReadI24( "659.4" );
          }

          sb.AppendLine( $"Sweep pos: {sweepPos}" );
          sb.AppendLine( $"Sample count: {sampleCount}" );
          sb.AppendLine( $"Ch1 pointer: {ch1Pointer}" );
          sb.AppendLine( $"Ch2 pointer: {ch2Pointer}" );
          sb.AppendLine( $"Ch3 pointer: {ch3Pointer}" );
          sb.AppendLine( $"Ch4 pointer: {ch4Pointer}" );
          sb.AppendLine( $"Event position: {eventPos}" );
          sb.AppendLine( $"Time to read samples: {_readSamplesTime.ElapsedMilliseconds} ms" );
          if( channelDatatypes != null )
          {
            for( int i = 0; i < channelDatatypes.Length; i++ )
            {
              int typeCode = channelDatatypes[ i ];
              C3DataType type = C3DSPType.FromID( typeCode );
              sb.AppendLine( $"Channel{i + 1} datatype: {typeCode} ({type})" );
            }
          }
        }

        // Written before sb is replaced below, because the local function appends to whatever
        // builder sb holds when it is called.
        textBoxScopeStatus.Text = sb.ToString();

        // Show signal generator status
        if (checkBoxRefreshSignalGenStatus.Checked)
        {
            // get the Signal Generator signal
            sb = new StringBuilder();
            // Reads objects 2350.1 to 2350.9 one by one; each read goes into the new builder
            // through the captured sb.
            AppendSignalGenValue("Control", 2350, 1);
            AppendSignalGenValue("Amplitude", 2350, 2);
            AppendSignalGenValue("Target", 2350, 3);
            AppendSignalGenValue("Signal", 2350, 4);

            AppendSignalGenValue("RealPartC", 2350, 5);
            AppendSignalGenValue("ImagPartC", 2350, 6);
            AppendSignalGenValue("D_Complex", 2350, 7);
            AppendSignalGenValue("Real_Amplitude", 2350, 8);
            AppendSignalGenValue("Real_Signal", 2350, 9);

            textBoxSignalGenStatus.Text = sb.ToString();
        }

        // handle some error conditions
        if( status.WaitingForTrigger && checkBoxRestartIfNoTrigger.Checked &&
            _timeWaitingForTrigger.Elapsed.TotalSeconds > 5 * 60d )
        {
          // A single-shot capture that has waited more than five minutes is re-armed, which also
          // restarts the wait stopwatch.
          StartOscilloscope( _scopeStatusBytesToSend, _scopeNumChannels );
        }

        // Local function that reads one object, decodes it with the type from the description
        // table and appends "index.subindex name: value" to the captured builder.
        void AppendSignalGenValue( string name, ushort index, byte subindex )
        {
          C3Object c3Obj = C3ObjectDescriptions.Get( index, subindex );
          var reply = _c3Client.ReadObj( new C3ObjectId( index, subindex ) );
          object value = reply.GetValue( c3Obj.DataType );
          string valueStr = value.ToString();
          sb.AppendLine( String.Format( "{0}.{1} {2}: {3}", index, subindex, name, valueStr ) );
        }
      }
    }

    private void buttonClear_Click( object sender, EventArgs e )
    {
      ClearGraph();
    }

    /// <summary>
    /// Empties all six curves, then recalculates axes and repaints; the curve objects stay in the
    /// pane.
    /// </summary>
    private void ClearGraph()
    {
      foreach( LineItem line in _scopePoints )
        line.Clear();
      _sineFitLines[ 0 ].Clear();
      _sineFitLines[ 1 ].Clear();
      graph.AxisChange();
      graph.Invalidate();
    }

    private void buttonApplyLiveObjects_Click( object sender, EventArgs e )
		{
		}

    /// <summary>
    /// Turns a combo box's text into an object description, or null when the text is empty or
    /// blank. E.g. "680.5 - Actual position (REAL)" becomes id "680.5"; callers catch exceptions
    /// from ids that can't be parsed.
    /// </summary>
    internal static C3Object ExtractObjectId( Control comboBox )
    {
      string text = comboBox.Text.Trim();
      if( text == "" )
        return null;

      text = text.Split( new char[] { ' ' } )[ 0 ].Trim();
      var objId = new C3ObjectId( text );
      C3Object c3Obj = C3ObjectDescriptions.Get( objId );
      return c3Obj;
    }

    private void numericSampleInterval_ValueChanged( object sender, EventArgs e )
    {
      ShowSampleTimes();
    }

    /// <summary>
    /// Fills the two labels from the interval count and the sample count. The designer's "= 1000.00
    /// ms" text is replaced here on the first call.
    /// </summary>
    private void ShowSampleTimes()
    {
      // The interval control counts 0.125 ms steps; e.g. 1 gives 0.125 ms, and 100 samples then
      // give 12.5 ms total.
      double sampleInterval = 125.0 * 0.001 * numericSampleInterval.IntValue;
      labelSampleInterval.Text = String.Format( "= {0:0.000} ms", sampleInterval );
      double t = sampleInterval * numericNumSamplesToRecord.IntValue;
      labelTotalSampleTime.Text = String.Format( "= {0} ms", t );
    }

    private void buttonBeginScope_Click( object sender, EventArgs e )
    {
      BeginScope();
    }

    /// <summary>
    /// Validates the Status out text and the channel boxes, labels and shows the curves, then arms
    /// the scope. Any parse failure shows a dialog and leaves the scope untouched.
    /// </summary>
    private void BeginScope()
    {
      // Cleared first so a read pending from an earlier capture cannot fire on the new, not yet
      // armed one.
      _readScopeSamplesWhenReady = false;

      _scopeStatusBytesToSend = null;
      try
      {
        // Only the text before the first '-' is the hex status; e.g. "00 00 21 - Fill buffer
        // immediately..." gives the bytes 00 00 21.
        string statusString = comboBoxStatusOut.Text.Split( new char[] { '-' } )[ 0 ].Trim();
        _scopeStatusBytesToSend = StringUtil.HexStringToBytes( statusString );
      }
      catch( Exception err )
      {
        GuiUtil.ErrorDialog( "Invalid status string: " + err.Message );
        return;
      }

      try
      {
        _c3ObjectChannel[ 0 ] = ExtractObjectId( comboBoxChannel1 );
        _c3ObjectChannel[ 1 ] = ExtractObjectId( comboBoxChannel2 );
        _c3ObjectChannel[ 2 ] = ExtractObjectId( comboBoxChannel3 );
        _c3ObjectChannel[ 3 ] = ExtractObjectId( comboBoxChannel4 );
      }
      catch( Exception err )
      {
        GuiUtil.ErrorDialog( "Bad object ID: " + err.Message );
        return;
      }
      // The count becomes the number of filled boxes before the first empty one, since the lowest
      // empty slot is checked last; e.g. boxes 1, 2 and 4 filled give 2 channels.
      int channels = 4;
      if( _c3ObjectChannel[ 3 ] == null ) channels = 3;
      if( _c3ObjectChannel[ 2 ] == null ) channels = 2;
      if( _c3ObjectChannel[ 1 ] == null ) channels = 1;
      if( _c3ObjectChannel[ 0 ] == null ) channels = 0;
      if( channels == 0 )
      {
        GuiUtil.ErrorDialog( "Please select at least one channel" );
        return;
      }


      // Each curve's legend is labelled with its channel's combo text, empty boxes included; those
      // curves are hidden by the loop below.
      _scopePoints[ 0 ].Label.Text = comboBoxChannel1.Text;
      _scopePoints[ 1 ].Label.Text = comboBoxChannel2.Text;
      _scopePoints[ 2 ].Label.Text = comboBoxChannel3.Text;
      _scopePoints[ 3 ].Label.Text = comboBoxChannel4.Text;

      for( int i = 0; i < _scopePoints.Length; i++ )
      {
        _scopePoints[ i ].IsVisible = i < channels;
      }

      // Saved with the status bytes so repeat and timeout restarts re-arm with the same mode and
      // channel count.
      _scopeNumChannels = channels;
      StartOscilloscope( _scopeStatusBytesToSend, _scopeNumChannels );
    }

    /// <summary>
    /// Programs and arms the scope: stop, sample count, channel count, trigger (channel 1, single
    /// shot, edge, level, delay), mask and interval, then channel objects and the optional zeroed
    /// pointers. The status write comes last; a failed trigger level returns before it, so the
    /// scope is then not armed.
    /// </summary>
    private void StartOscilloscope( byte[] statusBytes, int numChannels )
    {
      // The wait timer starts before any drive call, so a restart is measured from the moment
      // arming began.
      _timeWaitingForTrigger = Stopwatch.StartNew();

      // Stop scope if already running
      _c3Client.ScopeStop();

      _c3Client.ScopeDisableLogicAnalyzer();
      _c3Client.ScopeSetNumSamples( numericNumSamplesToRecord.IntValue );
      _c3Client.ScopeSetNumChannels( numChannels );

      // Triggering always uses channel 1; BeginScope refuses to arm without it, so its entry is
      // non-null here.
      int triggerChannel = 1;
      _c3Client.ScopeSetTriggerChannel( triggerChannel );

      var triggerType = Compax3Client.TriggerType.SingleShot;
      _c3Client.ScopeSetTriggerType( (int)triggerType );

      var triggerEdge = Compax3Client.TriggerEdge.Rising;
      if( radioTriggerFalling.Checked )
        triggerEdge = Compax3Client.TriggerEdge.Falling;
      _c3Client.ScopeSetTriggerEdge( triggerEdge );

      // The trigger level is encoded in channel 1's data type, so the same number means different
      // raw values on different channels.
      C3DataType datatype = _c3ObjectChannel[ triggerChannel - 1 ].DataType;
      try
      {
        _c3Client.ScopeSetTriggerLevel( datatype, numericTriggerLevel.DoubleValue );
      }
      catch( Exception err )
      {
        GuiUtil.ErrorDialog( "Error setting trigger level: " + err.Message );
        return;
      }
      // The delay, like the sample count, is a count of samples, not milliseconds.
      _c3Client.ScopeSetTriggerDelaySamples( numericTriggerDelaySamples.IntValue );

      _c3Client.ScopeSetTriggerMask( 0 );
      _c3Client.ScopeSetSampleInterval125us( numericSampleInterval.IntValue );

      // Only non-empty channels are assigned; slots left empty keep whatever object the drive
      // already had.
      for( int ch = 1; ch <= 4; ch++ )
      {
        C3Object c3Obj = _c3ObjectChannel[ ch - 1 ];
        if( c3Obj != null )
        {
          _c3Client.ScopeSetChannel( ch, c3Obj.ObjectId );
        }
      }

      if( checkBoxSetAllPointersTo0.Checked )
      {
        // Set all channel pointers to 0.  (Or else the scope data
        // will be parsed starting who-knows-where)
        for( int ch = 1; ch <= 4; ch++ )
          _c3Client.ScopeSetChannelPointer( ch, 0 );
      }

      // The status write comes after all settings, since the controls above must be in place
      // before capture mode is set.
      _c3Client.ScopeSetStatus( statusBytes );

      // Only arms the automatic read; the timer tick performs it once the scope status shows bit
      // 0x4.
      if( checkBoxAutoReadScopeSamples.Checked )
        _readScopeSamplesWhenReady = true;
    }

    /// <summary>
    /// Stops the drive scope and clears the pending read, the wait timer and append timing, so the
    /// next append read starts a fresh graph.
    /// </summary>
    private void buttonStopScope_Click( object sender, EventArgs e )
    {
      _readScopeSamplesWhenReady = false;
      _c3Client.ScopeStop();
      _timeWaitingForTrigger = new Stopwatch();
      _appendScopeStartTime.Stop();
    }

    private void buttonReadSamples_Click( object sender, EventArgs e )
    {
      ReadScopeSamples();
    }

    /// <summary>
    /// Reads each active channel's samples into its curve and into a time/value table, optionally
    /// fits sines to channels 1 and 2, and logs value changes. With Add to sweep checked, the fit
    /// adds a gain/phase point for the sweep form. It runs both from the button and from the timer
    /// once a capture is ready.
    /// </summary>
    private void ReadScopeSamples()
    {
      // In append mode clearing is left to the first appended read below, so this option is
      // ignored there.
      if( checkBoxClearGraphBeforeReadSamples.Checked && !checkBoxAppendScopeReads.Checked )
        ClearGraph();

      // Append mode places each read after the previous ones, using wall time since the first read
      // as its start on the time axis.
      double appendOffsetMs = 0;
      if( checkBoxAppendScopeReads.Checked )
      {
        // Appending
        if( _appendScopeStartTime.IsRunning )
        {
          // not the first read
          appendOffsetMs = _appendScopeStartTime.Elapsed.TotalMilliseconds;
        }
        else
        {
          // First read of an append run: starts the clock and clears old data, so this read starts
          // at time 0.
          _appendScopeStartTime.Restart();
          ClearGraph();
        }
      }
      else
      {
        // Leaving append mode stops the clock, so re-entering it starts a new run.
        _appendScopeStartTime.Stop();
      }

      // If auto-calc pointer is checked, get it from the scope
      if( checkBoxAutoPointer.Checked )
      {
        // Works out where the recorded window starts in the ring buffer from the trigger event
        // position and the delay, then points all four channels there.
        int eventPos = _c3Client.ScopeReadTriggerEventPosition();
        int dStart = _c3Client.ScopeGetTriggerDelaySamples();
        int dTotal = _c3Client.ScopeGetNumSamplesRecorded();

        // Steps back by the delay plus one and wraps negative results; e.g. event 100, delay 2000,
        // total 4000 gives -1901, wrapped to 2099.
        int ptr = eventPos - dStart - 1;
        if( ptr < 0 )
          ptr += dTotal;
        numericPointer.IntValue = ptr;

        for( int ch = 1; ch <= 4; ch++ )
          _c3Client.ScopeSetChannelPointer( ch, ptr );
      }

      // If auto-calc samples is checked, get it from the scope
      if( checkBoxAutoNumSamples.Checked )
      {
        // Takes the count the scope actually recorded, replacing the value typed into the box.
        int nsamps = _c3Client.ScopeGetNumSamplesRecorded();
        numericNumSamplesToRead.IntValue = nsamps;
      }

      int numRead = numericNumSamplesToRead.IntValue;
      _readSamplesTime = System.Diagnostics.Stopwatch.StartNew();
      // Same 0.125 ms unit as ShowSampleTimes, used to turn sample indexes into milliseconds.
      double samplePeriodMs = 125.0 * 0.001 * numericSampleInterval.IntValue;
      // The channel count comes from the drive, not from _scopeNumChannels, and each channel's
      // type from _c3ObjectChannel.
      int numChannels = _c3Client.ScopeGetNumChannels();
      var sbLog = new System.Text.StringBuilder();
      sbLog.AppendLine( $"Local Time: {DateTime.Now:yyyy-MM-dd HH:mm:ss.fff}" );

      // One table per channel with rows of [time ms, value], used by the sinusoid fit below.
      double[][,] scopeValues = new double[ numChannels ][ , ];
      for( int ch = 1; ch <= numChannels; ch++ )
      {
        C3DataType datatype = _c3ObjectChannel[ ch - 1 ].DataType;
        List<double> samples;
        // Bulk and slow reads both return decoded doubles, so everything after this is the same
        // either way.
        if( checkBoxScopeUseBulkRead.Checked )
          samples = _c3Client.ReadScopeSamples( ch, datatype, numRead );
        else
          samples = _c3Client.ReadScopeSamplesSlow( ch, datatype, numRead );

        sbLog.AppendLine( $"Channel {ch}:" );
        // NaN never equals a sample, so the first sample of each channel is always logged.
        double lastVal = Double.NaN;
        scopeValues[ ch - 1 ] = new double[ samples.Count, 2 ];
        for( int i = 0; i < samples.Count; i++ )
        {
          // E.g. interval 1 (0.125 ms) makes sample 8 fall at 1 ms, plus any append offset.
          double t = i * samplePeriodMs + appendOffsetMs;
          _scopePoints[ ch - 1 ].AddPoint( t, samples[ i ] );

          scopeValues[ ch - 1 ][ i, 0 ] = t;
          scopeValues[ ch - 1 ][ i, 1 ] = samples[ i ];


          // Add sample to log if it's a change
          if( samples[ i ] != lastVal )
          {
            sbLog.AppendLine( $"{i} ({t}ms): 0x{(int)samples[ i ]:X4} {StringUtil.ToBinaryString( (int)samples[ i ], 16, 4 )}" );
          }
          lastVal = samples[ i ];
        }
        // ZedGraph treats double.MaxValue as a missing point, so the line breaks here and the next
        // appended read is not joined to this one.
        _scopePoints[ ch - 1 ].AddPoint( double.MaxValue, double.MaxValue );
        sbLog.AppendLine();
      }

      // Stopped before the analysis, so the time shown covers only the drive transfer.
      _readSamplesTime.Stop();

      if( checkBoxAnalyzeSinusoids.Checked )
      {
        var sb = new StringBuilder();
        // The analysis frequency is the low-level generator's frequency box, which the simple
        // generator's frequency box copies into.
        double frequency = numericSGFreqHz.DoubleValue;
        // The time column is in milliseconds, so Hz × 0.001 gives cycles per millisecond; e.g. 2
        // Hz gives 0.002.
        double freqCyclesPerSample = numericSGFreqHz.DoubleValue * 0.001;
        // The fit covers as many rows as channel 1 has; the channel 2 fit curve is drawn over the
        // same span.
        int n = scopeValues[ 0 ].GetLength( 0 );
        double sin1, cos1;
        FrequencyAnalysis.ExtractSingleSinusoidTerms( scopeValues[ 0 ], freqCyclesPerSample, out sin1, out cos1 );
        double amplitude1, phase1;
        FrequencyAnalysis.GetAmplitudePhase( sin1, cos1, out amplitude1, out phase1 );

        double amplitude2 = 0;
        double phase2 = 0;
        double gain = 0;
        double phaseOffset = 0;


        sb.AppendLine( $"Frequency: {freqCyclesPerSample} cycles per sample ({1 / freqCyclesPerSample} samples per cycle)" );
        sb.AppendLine( $"Amplitude1: {amplitude1}" );
        sb.AppendLine( $"Phase1: {phase1} degs" );

        _sineFitLines[ 0 ].Clear();

        // Rebuilds the fitted sine from the extracted sine/cosine terms over the captured span so
        // it can be drawn over the samples.
        var points = FrequencyAnalysis.MakeSinusoid( 0, n * samplePeriodMs, samplePeriodMs, freqCyclesPerSample, sin1, cos1 );
        for( int i = 0; i < n; i++ )
        {
          _sineFitLines[ 0 ].AddPoint( points[ i, 0 ], points[ i, 1 ] );
        }

        _sineFitLines[ 1 ].Clear();
        // Gain and phase need a second channel. With one channel no sweep point is added; the
        // sweep script does not start without two.
        if( numChannels > 1 )
        {
          double sin2 = 0;
          double cos2 = 0;

          FrequencyAnalysis.ExtractSingleSinusoidTerms( scopeValues[ 1 ], freqCyclesPerSample, out sin2, out cos2 );
          FrequencyAnalysis.GetAmplitudePhase( sin2, cos2, out amplitude2, out phase2 );

          // A zero channel 1 amplitude would divide by zero, so gain and phase offset then stay 0.
          if( amplitude1 > 0 )
          {
            // Gain is channel 2 over channel 1, converted to dB, and the phase offset is channel 2
            // minus channel 1.
            gain = TransferFunction.RatioToDb( amplitude2 / amplitude1 );
            phaseOffset = phase2 - phase1;
          }

          points = FrequencyAnalysis.MakeSinusoid( 0, n * samplePeriodMs, samplePeriodMs, freqCyclesPerSample, sin2, cos2 );
          for( int i = 0; i < n; i++ )
          {
            _sineFitLines[ 1 ].AddPoint( points[ i, 0 ], points[ i, 1 ] );
          }

          sb.AppendLine( $"Amplitude2: {amplitude2}" );
          sb.AppendLine( $"Phase2: {phase2} degs" );
          sb.AppendLine( $"Gain: {gain}" );
          sb.AppendLine( $"Phase offset: {phaseOffset} degs" );
          sb.AppendLine( $"Sin/Cos coeff 1: {sin1}, {cos1}" );
          sb.AppendLine( $"Sin/Cos coeff 2: {sin2}, {cos2}" );

          // Sets the flag that releases the sweep script's wait loop, so a sweep point is only
          // counted when it was really added.
          if( checkBoxAddToFreqSweep.Checked )
          {
            _freqSweepForm.AddSample( frequency, gain, phaseOffset );
            _freqSweepPointAdded = true;
          }
        }

        textBoxSinusoidAnalysis.Text = sb.ToString();
      }

      else if( checkBoxDisplayBinary.Checked )
      {
        // show in binary
        sbLog.AppendLine( $"---------------------" );
        // Appends rather than replaces, so the binary change logs of several reads build up in the
        // box.
        textBoxSinusoidAnalysis.AppendText( sbLog.ToString() );
      }

      graph.AxisChange();
      graph.Invalidate();

      // Clears the yellow "record pending" highlight set by BeginSSGRecord.
      checkBoxSSGAutoRecord.BackColor = Color.Transparent;
    }

    private void numericNumSamplesToRead_ValueChanged( object sender, EventArgs e )
    {
      ShowSampleTimes();
    }

    /// <summary>
    /// Reads 310.1–310.8 and 311.1–311.8 in pairs by subindex, so the list alternates 310.i and
    /// 311.i, and notes the value 11, 30 or 0 next to each entry.
    /// </summary>
    private void buttonReadTaskList_Click( object sender, EventArgs e )
    {
      var sb = new StringBuilder();
      for( int i = 1; i <= 8; i++ )
      {
        for( int parent = 310; parent <= 311; parent++ )
        {
          string s = "";
          int t = _c3Client.ReadI24( $"{parent}.{i}" );
          if( t == 11 )
          {
            s = "<-- SignalGen task";
          }
          else if( t == 30 )
          {
            s = "<-- USE THIS (if no primary option)";
          }
          else if( t == 0 )
          {
            s = "<-- available";
          }
          else
          {
            s = "";
          }
          sb.AppendLine( $"{parent}.{i} = {t} (0x{t:X2}) {s}" );
        }
      }
      textBoxTaskList.Text = sb.ToString();
    }

    private void buttonSetTask_Click( object sender, EventArgs e )
    {
      // The combo box is free text; anything that is not an integer stops here before any drive
      // access.
      bool ok = Int32.TryParse( comboBoxTaskValue.Text, out int taskValue );
      if( !ok )
      {
        GuiUtil.ErrorDialog("Invalid task number");
        return;
      }

      C3ObjectId objectId;
      try
      {
        // The object id is typed by the user (default "311.3"), so a bad id is caught before the
        // write.
        objectId = new C3ObjectId( textBoxTaskObject.Text );
      }
      catch( Exception )
      {
        GuiUtil.ErrorDialog("Invalid task ID");
        return;
      }

      try
      {
        _c3Client.WriteI24( objectId, taskValue );
      }
      catch( Exception err )
      {
        GuiUtil.ErrorDialog("Error assigning task: " + err.Message);
      }
    }

    /// <summary>
    /// The low-level Set buttons each write one signal generator value straight to the drive, with
    /// no validation step.
    /// </summary>
    private void buttonSGSetAmplitudeF24_Click( object sender, EventArgs e )
    {
      _c3Client.SetSignalGeneratorAmplitudeF24( numericSGAmplitudeF24.DoubleValue );
    }

    private void buttonSGSetAmplitudeReal_Click( object sender, EventArgs e )
    {
      _c3Client.SetSignalGeneratorAmplitudeReal( numericSGAmplitudeReal.DoubleValue );
    }

    private void buttonSGSetRealPart_Click( object sender, EventArgs e )
    {
      _c3Client.SetSignalGeneratorRealPartC( numericSGRealPart.DoubleValue );
    }

    private void buttonSGSetImaginaryPart_Click( object sender, EventArgs e )
    {
      _c3Client.SetSignalGeneratorImaginaryPartC( numericSGImaginaryPart.DoubleValue );
    }

    /// <summary>
    /// The target box holds whole numbers (0–99); only its integer value is sent.
    /// </summary>
    private void buttonSGSetTarget_Click( object sender, EventArgs e )
    {
      _c3Client.SetSignalGeneratorTarget( numericSGTarget.IntValue );
    }

    private void buttonSGSetTargetZero_Click( object sender, EventArgs e )
    {
      _c3Client.SetSignalGeneratorTarget( 0 );
    }

    private void buttonSGSetComplex_Click( object sender, EventArgs e )
    {
      _c3Client.SetSignalGeneratorDComplex( numericSGComplexReal.DoubleValue, numericSGComplexImaginary.DoubleValue );
    }

    private void buttonSGControlOff_Click( object sender, EventArgs e )
    {
      _c3Client.SetSignalGeneratorControl( 0 );
    }

    private void buttonSGSetControl_Click( object sender, EventArgs e )
    {
      // Sends the box's value; the label beside it notes 17 as the generate-signal code used by
      // SignalGenStart.
      _c3Client.SetSignalGeneratorControl( (int)numericSGControl.Value );
    }

    /// <summary>
    /// With Auto checked, each frequency change recomputes the complex fields; otherwise the user's
    /// values are kept.
    /// </summary>
    private void numericSGFreqHz_ValueChanged( object sender, EventArgs e )
    {
      if (!checkBoxSGComplexAuto.Checked)
      {
      }
      else
        UpdateRealImaginaryValuesFromFrequency();
    }

    /// <summary>
    /// Converts the frequency into two parts through the client and writes them into the D_Complex
    /// fields; it does not send them to the drive.
    /// </summary>
    private void UpdateRealImaginaryValuesFromFrequency()
    {
      double a, b;
      Compax3Client.FreqToComplex( numericSGFreqHz.DoubleValue, out a, out b );
      numericSGComplexReal.DoubleValue = a;
      numericSGComplexImaginary.DoubleValue = b;
    }

    private void findObjectToolStripMenuItem_Click( object sender, EventArgs e )
    {
      var form = new Compax3ObjectSearchForm();
      form.Show();
		}

		private void buttonValidateParams_Click( object sender, EventArgs e )
		{
      _c3Client.ValidateParameters();
		}

    /// <summary>
    /// These parameter writes are followed by a parameter validation only when Auto validate is
    /// checked.
    /// </summary>
    private void buttonSetFollowingErrorWindow_Click( object sender, EventArgs e )
    {
      _c3Client.SetFollowingErrorWindow( numericFollowingErrorWindow.DoubleValue );
      if( checkBoxAutoValidateParams.Checked )
        _c3Client.ValidateParameters();
    }

    private void buttonSetFollowingErrorTime_Click( object sender, EventArgs e )
    {
      _c3Client.SetFollowingErrorTime( numericFollowingErrorTime.IntValue );
      if( checkBoxAutoValidateParams.Checked )
        _c3Client.ValidateParameters();
    }

    private void buttonSetVelocityPTerm_Click( object sender, EventArgs e )
    {
      _c3Client.SetVelocityPTerm( numericVelocityPTermPercent.IntValue );
      if( checkBoxAutoValidateParams.Checked )
        _c3Client.ValidateParameters();
    }

    private void buttonGetFollowingErrorWindow_Click( object sender, EventArgs e )
    {
      numericFollowingErrorWindow.DoubleValue = _c3Client.GetFollowingErrorWindow();
    }

    private void buttonGetFollowingErrorTime_Click( object sender, EventArgs e )
    {
      numericFollowingErrorTime.IntValue = _c3Client.GetFollowingErrorTime();
    }

    private void buttonGetVelocityPTerm_Click( object sender, EventArgs e )
    {
      numericVelocityPTermPercent.IntValue = _c3Client.GetVelocityPTerm();
    }

    private void buttonSGSetRawSignal_Click( object sender, EventArgs e )
    {
      _c3Client.SetSignalGeneratorRawSignalValue( numericSGRawSignalValue.DoubleValue );
    }

    /// <summary>
    /// Shared by all three Y2 check boxes, so it reassigns every curve from all of them. The
    /// channel 2 sine fit follows channel 2's axis.
    /// </summary>
    private void checkBoxCh2Y2_CheckedChanged( object sender, EventArgs e )
    {
      _scopePoints[ 1 ].IsY2Axis = checkBoxCh2Y2.Checked;
      _sineFitLines[ 1 ].IsY2Axis = checkBoxCh2Y2.Checked;
      _scopePoints[ 2 ].IsY2Axis = checkBoxCh3Y2.Checked;
      _scopePoints[ 3 ].IsY2Axis = checkBoxCh4Y2.Checked;
      // The right axis is shown only while at least one channel uses it.
      bool y2Visible = checkBoxCh2Y2.Checked || checkBoxCh3Y2.Checked || checkBoxCh4Y2.Checked;
      graph.GraphPane.Y2Axis.IsVisible = y2Visible;
      graph.AxisChange();
      graph.Invalidate();
    }

    private void buttonSetScopePointerCh1_Click( object sender, EventArgs e )
    {
      _c3Client.ScopeSetPointer( 1, numericPointer.IntValue );
    }

    private void buttonSetScopePointerCh2_Click( object sender, EventArgs e )
    {
      _c3Client.ScopeSetPointer( 2, numericPointer.IntValue );
    }

    private void buttonSetScopePointerCh3_Click( object sender, EventArgs e )
    {
      _c3Client.ScopeSetPointer( 3, numericPointer.IntValue );
    }

    private void buttonSetScopePointerCh4_Click( object sender, EventArgs e )
    {
      _c3Client.ScopeSetPointer( 4, numericPointer.IntValue );
    }

    /// <summary>
    /// Writes the same pointer to all four channels, one call each.
    /// </summary>
    private void buttonSetScopePointerAll_Click( object sender, EventArgs e )
    {
      _c3Client.ScopeSetPointer( 1, numericPointer.IntValue );
      _c3Client.ScopeSetPointer( 2, numericPointer.IntValue );
      _c3Client.ScopeSetPointer( 3, numericPointer.IntValue );
      _c3Client.ScopeSetPointer( 4, numericPointer.IntValue );
    }

    private void checkBoxPlotSinusoids_CheckedChanged( object sender, EventArgs e )
    {
      ShowHideSinusoidFits();
    }

    /// <summary>
    /// Hides both the fit lines and their legend entries, so hidden fits leave no empty legend
    /// lines.
    /// </summary>
    private void ShowHideSinusoidFits()
    {
      foreach( var line in _sineFitLines )
      {
        line.IsVisible = checkBoxPlotSinusoids.Checked;
        line.Label.IsVisible = line.IsVisible;
      }
      graph.Invalidate();
    }

    private void liveGraphToolStripMenuItem_Click( object sender, EventArgs e )
    {
      _liveGraphForm.Show();
    }

    private void setControlWordTriggerParamsToolStripMenuItem_Click( object sender, EventArgs e )
    {

    }

    /// <summary>
    /// Preset that sets channel 1 to ControlWord1 and channel 2 to StatusWord1, turns on repeat and
    /// binary display, sets 4000 samples with the trigger 2000 samples in, then arms. Channels 3
    /// and 4 keep whatever they held.
    /// </summary>
    private void BeginTriggeringOnControlWord(int triggerValue, bool isRising)
    {
      comboBoxChannel1.Text = "1100.3 - ControlWord1";
      comboBoxChannel2.Text = "1000.3 - StatusWord1";
      checkBoxRepeatScope.Checked = true;
      // With a 2000 delay out of 4000 samples, the trigger point falls mid-capture, giving equal
      // spans before and after the edge.
      numericNumSamplesToRecord.IntValue = 4000;
      numericTriggerDelaySamples.IntValue = 2000;
      numericTriggerLevel.IntValue = triggerValue;
      if( isRising )
        radioTriggerRising.Checked = true;
      else
        radioTriggerFalling.Checked = true;
      checkBoxDisplayBinary.Checked = true;
      // Calls the button handler so the preset goes through the same validation as a manual Begin.
      buttonBeginScope_Click( null, null );
      textBoxScopeStatus.Focus();
      // Scrolls the settings panel so the trigger level the preset just changed is in view.
      panelScroll.VerticalScroll.Value = 600;
      panelScroll.ScrollControlIntoView( numericTriggerLevel );
    }
    private void beginControlWordRising32ToolStripMenuItem_Click( object sender, EventArgs e )
    {
      BeginTriggeringOnControlWord( 32, true );
    }

    private void beginControlWordFalling30ToolStripMenuItem_Click( object sender, EventArgs e )
    {
      BeginTriggeringOnControlWord( 30, false );
    }

    private void beginControlWordRising8ToolStripMenuItem_Click( object sender, EventArgs e )
    {
      BeginTriggeringOnControlWord( 8, true );
    }

    private void beginControlWordRising7ToolStripMenuItem_Click( object sender, EventArgs e )
    {
      BeginTriggeringOnControlWord( 7, true );
    }

    private void beginControlWordFalling6ToolStripMenuItem_Click( object sender, EventArgs e )
    {
      BeginTriggeringOnControlWord( 6, false );
    }

    private void beginControlWordFalling5ToolStripMenuItem_Click( object sender, EventArgs e )
    {
      BeginTriggeringOnControlWord( 5, false );
    }

    private void buttonShowFreqSweep_Click( object sender, EventArgs e )
    {
      _freqSweepForm.Show();
    }

    private void velAndCurrentforFreqSweepToolStripMenuItem_Click( object sender, EventArgs e )
    {
      // for the frequency sweep on speed loop
      comboBoxChannel1.Text = "688.19 - Actual RMS current (I48)";
      comboBoxChannel2.Text = "681.5 - Actual speed, unfiltered (REAL)";
      checkBoxCh2Y2.Checked = true;
      checkBoxAnalyzeSinusoids.Checked = true;
      checkBoxPlotSinusoids.Checked = true;
    }

    private void buttonSSGRecord_Click( object sender, EventArgs e )
    {
      BeginSSGRecord();
    }

    /// <summary>
    /// Arms a capture for the current signal generator frequency. When auto-set is checked it first
    /// sizes interval and sample count from GetScopeParametersForFreq, so about five cycles are
    /// recorded.
    /// </summary>
    private void BeginSSGRecord()
    {
      if( checkBoxSSGAutoSetFreqSweepSamplingParams.Checked )
      {
        double freqHz = numericSSGFreqHz.DoubleValue;
        int numSamples;
        int sampleInterval;
        GetScopeParametersForFreq( freqHz, out numSamples, out sampleInterval );
        // Setting these boxes fires their change handlers, which refresh the sample time labels.
        numericSampleInterval.Value = sampleInterval;
        numericNumSamplesToRecord.Value = numSamples;
        SignalGenLog( $"Setting sample interval to {sampleInterval}, num samples to {numSamples}" );
      }
      // BeginScope reads the values just set, so these updates must come first.
      BeginScope();

      // Yellow marks a pending recording; ReadScopeSamples resets it once samples are read.
      checkBoxSSGAutoRecord.BackColor = Color.Yellow;
    }

    private void buttonSSGStart_Click( object sender, EventArgs e )
    {
      SignalGenStart(numericSSGFreqHz.DoubleValue, numericSSGSAmplitudeMilliampsRms.DoubleValue);
    }

    /// <summary>
    /// Starts the generator: frequency, then scaled amplitude, target 7, and control 17 last, so
    /// the signal starts with all its settings in place.
    /// </summary>
    private void SignalGenStart( double freqHz, double amplitudeMilliampsRms)
    {
      _c3Client.SetSignalGeneratorFreqHz(freqHz);

      // left amplitude value in mA, for frequency regulation we need to convert to A and to peak.
      double amplitudeScaled = (amplitudeMilliampsRms* Math.Sqrt(2)) / 500000; 
      // E.g. 100 mA RMS → 100 × √2 / 500000 ≈ 0.000283, sent as an F24 value.
      _c3Client.SetSignalGeneratorAmplitudeF24(amplitudeScaled);
      _c3Client.SetSignalGeneratorTarget(7);
      _c3Client.SetSignalGeneratorControl(17);
    }

    private void buttonSSGStop_Click( object sender, EventArgs e )
    {
      SignalGenStop();
    }

    /// <summary>
    /// Target is zeroed before control, the reverse of SignalGenStart.
    /// </summary>
    private void SignalGenStop()
    {
      _c3Client.SetSignalGeneratorTarget(0);
      _c3Client.SetSignalGeneratorControl(0);
    }

    /// <summary>
    /// Mirrors the frequency into the low-level box, which the sinusoid analysis reads. With auto
    /// send on it writes the new frequency and, with auto record on too, re-arms the scope.
    /// </summary>
    private void numericSSGFreqHz_ValueChanged( object sender, EventArgs e )
    {
        // Setting this box fires its own handler, which recomputes the D_Complex fields when Auto
        // is checked.
        numericSGFreqHz.Value = numericSSGFreqHz.Value;
        if ( checkBoxSSGAutoSend.Checked )
        {
            _c3Client.SetSignalGeneratorFreqHz(numericSSGFreqHz.DoubleValue);
            if( checkBoxSSGAutoRecord.Checked)
            {
                // Pauses the UI thread 500 ms before arming, so the capture starts after the
                // frequency change.
                Thread.Sleep(500);
                BeginScope();
            }

        }
    }

    private void buttonPopOutLowLevelSignalGenerator_Click( object sender, EventArgs e )
    {
      PopOut(groupPanelSignalGeneratorLowLevel, "Signal generator", buttonPopOutSignalGeneratorLowLevel);
    }

    /// <summary>
    /// Moves a panel into a new window; adding it to the new form's controls takes it out of the
    /// scrolling panel. The window height is capped at 800 with scrolling on, and the pop-out
    /// button is disabled.
    /// </summary>
    private void PopOut(Control ctl, string title, Button popOutButton)
    {
      var form = new Form();
      form.Text = title;
      form.AutoScroll = true;
      form.ClientSize = new Size( ctl.Size.Width + 10,Math.Min(800,ctl.Size.Height + 10));
      form.Controls.Add( ctl );
      ctl.Location = new Point( 0, 0 );
      popOutButton.Enabled = false;
      form.Show();
    }

    private void buttonPopOutSignalGenerator_Click_1( object sender, EventArgs e )
    {
      PopOut(groupPanelSignalGenerator, "Signal generator", buttonPopOutSignalGenerator);
    }

    /// <summary>
    /// Same auto-send and auto-record path as the frequency handler, with the amplitude scaled as
    /// in SignalGenStart.
    /// </summary>
    private void numericSSGSAmplitudeMilliampsRms_ValueChanged( object sender, EventArgs e )
    {
        if (checkBoxSSGAutoSend.Checked)
        {
            double amplitudeScaled = (numericSSGSAmplitudeMilliampsRms.DoubleValue * Math.Sqrt(2)) / 500000;
            _c3Client.SetSignalGeneratorAmplitudeF24(amplitudeScaled);
            if (checkBoxSSGAutoRecord.Checked)
            {
                Thread.Sleep(500);
                BeginScope();
                SignalGenLog("Starting oscilloscope recording");
            }
        }
    }

    /// <summary>
    /// P term 0 and 100 are written as the disable and enable presets, each always followed by
    /// parameter validation.
    /// </summary>
    private void buttonSSGVelLoopDisable_Click( object sender, EventArgs e )
    {
      _c3Client.SetVelocityPTerm( 0 );
      _c3Client.ValidateParameters();
    }

    private void buttonSSGVelLoopEnable_Click( object sender, EventArgs e )
    {
      _c3Client.SetVelocityPTerm( 100 );
      _c3Client.ValidateParameters();
    }

    /// <summary>
    /// A new script replaces any sweep in progress; the timer tick steps it from the next tick on.
    /// </summary>
    private void buttonSweepStart_Click( object sender, EventArgs e )
    {
      _freqSweepScript = new YieldScript( FreqSweepScript );
    }

    /// <summary>
    /// Cancel runs the script's cancel handler, which stops the signal generator.
    /// </summary>
    private void buttonSweepStop_Click( object sender, EventArgs e )
    {
      if( _freqSweepScript != null )
        _freqSweepScript.Cancel();
    }

    /// <summary>
    /// Determines numSamples and sampleInterval to capture data
    /// </summary>
    /// <param name="freqHz">Signal frequency in hz</param>
    /// <param name="numSamples">Out: number of samples</param>
    /// <param name="sampleInterval">Out: sample interval in x0.125ms units</param>
    private static void GetScopeParametersForFreq( double freqHz, out int numSamples, out int sampleInterval )
    {
      // Tried from coarsest to finest, so the first interval that gives at least 16 samples per
      // cycle wins, provided five cycles fit in under 500 samples.
      int[] allowedSampleIntervals = new int[]{256, 128, 64, 32, 16, 8, 4, 2, 1};
      int minSamples = 500;
      int numCycles = 5;
      double samplePeriodOfSignalSec = 1 / freqHz;
      double desiredCaptureTimeSec = samplePeriodOfSignalSec * numCycles;

      // E.g. 2 Hz: 256 gives 15.6 samples per cycle and is skipped; 128 (16 ms) gives 31.25, and
      // 2.5 s / 16 ms ≈ 156 samples, so (156, 128) is returned.
      foreach( int interval in allowedSampleIntervals )
      {
        // Converts the count of 0.125 ms steps to seconds; e.g. 128 gives 0.016 s.
        double intervalSec = 0.125 * interval / 1000;
        double signalSamples = samplePeriodOfSignalSec / intervalSec;
        // Fewer than 16 samples per cycle is too coarse; finer intervals come next in the list.
        if( signalSamples < 16 )
          continue;

        // If the first usable interval already needs 500 or more samples, every finer one needs
        // more, so the loop falls through to the default.
        int curNumSamples = MathUtil.RoundInt( desiredCaptureTimeSec / intervalSec );
        if( curNumSamples < minSamples )
        {
          numSamples = curNumSamples;
          sampleInterval = interval;
          return;
        }
      }

      // Fallback both for high frequencies (e.g. 1000 Hz gives only 8 samples per cycle even at
      // interval 1) and for very low ones whose five cycles need too many samples.
      sampleInterval = 1;
      numSamples = minSamples;
    }

    /// <summary>
    /// Appends one line to the signal generator log box.
    /// </summary>
    private void SignalGenLog(string text)
    {
      textBoxSignalGenLog.AppendText( text + Environment.NewLine );
    }

    /// <summary>
    /// Coroutine stepped once per timer tick by YieldScript. For each frequency it starts the
    /// generator, waits 1 s to settle, then arms a capture. It then polls every 500 ms until
    /// ReadScopeSamples reports a sweep point. Cancelling stops the generator through the handler
    /// added below.
    /// </summary>
    private IEnumerator FreqSweepScript(YieldScript ctx)
    {
      // All sweep settings are read once at the start; editing the boxes mid-sweep does not change
      // this sweep.
      double startFreqHz = numericSweepStartFreqHz.DoubleValue;
      double endFreqHz = numericSweepEndFreqHz.DoubleValue;
      double amplitudeMilliampsRms = numericSSGSAmplitudeMilliampsRms.DoubleValue;
      int numPoints = numericSweepNumPoints.IntValue;

      // FreqSpacing produces numPoints frequencies from start to end.
      var freqs = FreqSpacing.GetFreqs( numPoints, startFreqHz, endFreqHz );

      // Gain and phase need scope channels 1 and 2; without them no sweep point could be added.
      if( ExtractObjectId( comboBoxChannel1 ) == null || ExtractObjectId( comboBoxChannel2 ) == null )
      {
        SignalGenLog( "Frequency sweep needs scope channels 1 and 2" );
        yield break;
      }

      // Registered only after the channel check, so a sweep that exits early has nothing to undo.
      ctx.AddCancelHandler( () =>
      {
        SignalGenStop();
      } );

      // Prepare GUI for taking frequency sweep data
      checkBoxSSGAutoSetFreqSweepSamplingParams.Checked = true;
      // Auto-set sampling makes each capture fit its frequency; turning repeat off lets each
      // capture finish once instead of re-arming.
      checkBoxAddToFreqSweep.Checked = true;
      checkBoxAnalyzeSinusoids.Checked = true;
      checkBoxAutoReadScopeSamples.Checked = true;
      checkBoxRepeatScope.Checked = false;

      // Setting the frequency box fires its handler, which copies the frequency to the analysis
      // box and may send it when auto send is checked.
      foreach( double freq in freqs )
      {
        numericSSGFreqHz.DoubleValue = freq;
        int numSamples;
        int sampleInterval;
        GetScopeParametersForFreq( freq, out numSamples, out sampleInterval );
        SignalGenLog( $"{freq:0.00} hz: {numSamples} samples, {sampleInterval} x 0.125ms interval" );

        // Starts the generator explicitly, whatever the auto-send setting, with the amplitude
        // captured at the start.
        SignalGenStart( freq, amplitudeMilliampsRms );
        // Delay and then yield: the script resumes on a tick after the 1 s delay.
        ctx.Delay( 1000 ); yield return 0; // let settle

        // Cleared before arming so a point left over from the previous frequency can't end the
        // wait early.
        _freqSweepPointAdded = false;
        // Re-arms with auto sampling; the timer tick reads the samples when the scope status shows
        // them ready.
        BeginSSGRecord();
        yield return 0;  // wait 1 frame for scope to capture start;
        // The loop waits until ReadScopeSamples adds a sweep point. That needs auto read, sinusoid
        // analysis, add-to-sweep and at least two channels. The script sets the three check boxes
        // and does not start without the first two channels.
        while( !_freqSweepPointAdded )
        {
          // Polls every 500 ms; if no point is ever added, the sweep waits here until cancelled.
          ctx.Delay( 500 );  
          yield return 0;
        }
      }

      // Reached only after every frequency has produced a sweep point; the generator is left
      // running at the last frequency.
      SignalGenLog("Frequency sweep finished");
    }

  }
}
