/*
 * Shows and changes the soft travel limits of one motion axis through the shared App.Acr
 * controller. The user picks an axis in the combo box, and every button handler sends that axis's
 * EPL node number to App.Acr. Read fetches four limit status bits, the actual position and three
 * limit parameters in one pass and writes them into the status text box. The Set and Enable
 * buttons each make a single write call with the current spinner value or a fixed flag. No state
 * is kept between clicks apart from the controls themselves.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;


namespace WelvaLix
{
	public class AxisLimitsForm : PWLib.Forms.SingleInstanceForm
	{
		private System.Windows.Forms.ComboBox comboBoxAxis;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBoxStatus;
		private System.Windows.Forms.Button buttonRead;
		private System.Windows.Forms.Button buttonSetPosLimit;
		private System.Windows.Forms.Button buttonSetNegLimit;
		private PWLib.UserControls.ucDoubleUpDown numericPosLimit;
		private System.Windows.Forms.Button buttonSetDecel;
		private PWLib.UserControls.ucDoubleUpDown numericNegLimit;
		private PWLib.UserControls.ucDoubleUpDown numericDecel;
		private System.Windows.Forms.Button buttonDisable;
		private System.Windows.Forms.Button buttonEnablePositive;
		private System.Windows.Forms.Button buttonEnableNegative;
		private System.Windows.Forms.Button buttonEnableBoth;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public AxisLimitsForm()
		{
			// Required designer support.
			InitializeComponent();

			SetupAxisComboBox();
		}

		/// <summary>
		/// The combo box is filled with six axes, and index 0 is selected so that SelectedItem is
		/// already set before any handler reads SelectedEplAxis. The DropDownList style keeps free
		/// text out of the box.
		/// </summary>
		void SetupAxisComboBox()
		{
			comboBoxAxis.Items.Add( PWLib.Hardware.Parker.AcrAxis.Azimuth );
			comboBoxAxis.Items.Add( PWLib.Hardware.Parker.AcrAxis.Altitude );
			comboBoxAxis.Items.Add( PWLib.Hardware.Parker.AcrAxis.Rotator1 );
			comboBoxAxis.Items.Add( PWLib.Hardware.Parker.AcrAxis.Rotator2 );
			comboBoxAxis.Items.Add( PWLib.Hardware.Parker.AcrAxis.Focuser1 );
			comboBoxAxis.Items.Add( PWLib.Hardware.Parker.AcrAxis.Focuser2 );
			comboBoxAxis.SelectedIndex = 0;
		}

		/// <summary>
		/// This is evaluated again on every access. It casts the selected item back to AcrAxis, so
		/// the combo box must hold only AcrAxis objects.
		/// </summary>
		int SelectedEplAxis
		{
			get
			{
				return ( (PWLib.Hardware.Parker.AcrAxis)comboBoxAxis.SelectedItem ).EplNode;
			}
		}
		private void buttonRead_Click(object sender, System.EventArgs e)
		{
			// When the controller is offline the method returns before any read, and the status
			// box keeps its previous text.
			if ( App.Acr.IsOffline )
				return;

			// The order of the arguments sets the sBits indices used further down: 0 and 1 are the
			// enabled flags, and 2 and 3 are the beyond-limit states. If the arguments are
			// reordered, those indices must change with them.
			bool[] sBits = App.Acr.GetBits(
				PWLib.Hardware.Parker.AcrBit.PositiveSoftLimitEnabled( SelectedEplAxis ),
				PWLib.Hardware.Parker.AcrBit.NegativeSoftLimitEnabled( SelectedEplAxis ),
				PWLib.Hardware.Parker.AcrBit.PositiveSoftLimitCurrentState( SelectedEplAxis ),
				PWLib.Hardware.Parker.AcrBit.NegativeSoftLimitCurrentState( SelectedEplAxis ) );

			// The position is turned from ticks into axis units by dividing by the scaling factor
			// for that EPL node. For example, 36000 ticks with a factor of 100 gives 360. The
			// limit and deceleration parameters below are shown raw, without this scaling.
			double position = App.Acr.GetActualPositionTicks( SelectedEplAxis ) / App.AxisScalingFactors[SelectedEplAxis];
			double decel = App.Acr.GetParam( PWLib.Hardware.Parker.AcrParameter.SoftLimitDeceleration( SelectedEplAxis ) );
			double posLimit = App.Acr.GetParam( PWLib.Hardware.Parker.AcrParameter.PositiveSoftLimitPosition( SelectedEplAxis ) );
			double negLimit = App.Acr.GetParam( PWLib.Hardware.Parker.AcrParameter.NegativeSoftLimitPosition( SelectedEplAxis ) );
			
			StringBuilder s = new StringBuilder();
			s.AppendLine( string.Format( "Position: {0}", position ) );
			s.AppendLine( string.Format( "Positive limit: {0}", posLimit ) );
			s.AppendLine( string.Format( "Negative limit: {0}", negLimit ) );
			s.AppendLine( string.Format( "Limit deceleration: {0}", decel ) );
			s.AppendLine();
			s.AppendLine( string.Format( "Positive limit enabled: {0}", sBits[0] ) );
			s.AppendLine( string.Format( "Negative limit enabled: {0}", sBits[1] ) );
			s.AppendLine( string.Format( "Beyond positive limit: {0}", sBits[2] ) );
			s.AppendLine( string.Format( "Beyond negative limit: {0}", sBits[3] ) );

			textBoxStatus.Text = s.ToString();
		}

		private void buttonSetPosLimit_Click(object sender, System.EventArgs e)
		{
			// The spinner value is sent unchanged. The spinner starts at 360, with a range of plus
			// or minus 99999 and three decimal places.
			App.Acr.SetPositiveSoftwareLimitPosition( SelectedEplAxis, numericPosLimit.DoubleValue );
		}

		private void buttonSetNegLimit_Click(object sender, System.EventArgs e)
		{
			// This spinner starts at -360 and has the same range of plus or minus 99999.
			App.Acr.SetNegativeSoftwareLimitPosition( SelectedEplAxis, numericNegLimit.DoubleValue );
		}

		private void buttonSetDecel_Click(object sender, System.EventArgs e)
		{
			// The deceleration spinner starts at 10000. It shares the same signed range, so a
			// negative value can be entered and is sent as is.
			App.Acr.SetSoftwareLimitDeceleration( SelectedEplAxis, numericDecel.DoubleValue );
		}
		private void buttonDisable_Click(object sender, System.EventArgs e)
		{
			// Passing false for both directions at once is the single way this form turns the
			// limits off.
			App.Acr.SetSoftwareLimitsEnabled( SelectedEplAxis, false );
		}

		private void buttonEnablePositive_Click(object sender, System.EventArgs e)
		{
			App.Acr.SetPositiveSoftwareLimitEnabled( SelectedEplAxis, true );
		}

		private void buttonEnableNegative_Click(object sender, System.EventArgs e)
		{
			App.Acr.SetNegativeSoftwareLimitEnabled( SelectedEplAxis, true );
		}

		private void buttonEnableBoth_Click(object sender, System.EventArgs e)
		{
			App.Acr.SetSoftwareLimitsEnabled( SelectedEplAxis, true );
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on an explicit Dispose call, not from a
			// finalizer.
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.comboBoxAxis = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.textBoxStatus = new System.Windows.Forms.TextBox();
			this.buttonRead = new System.Windows.Forms.Button();
			this.buttonSetPosLimit = new System.Windows.Forms.Button();
			this.buttonSetNegLimit = new System.Windows.Forms.Button();
			this.numericPosLimit = new PWLib.UserControls.ucDoubleUpDown();
			this.buttonSetDecel = new System.Windows.Forms.Button();
			this.numericNegLimit = new PWLib.UserControls.ucDoubleUpDown();
			this.numericDecel = new PWLib.UserControls.ucDoubleUpDown();
			this.buttonDisable = new System.Windows.Forms.Button();
			this.buttonEnablePositive = new System.Windows.Forms.Button();
			this.buttonEnableNegative = new System.Windows.Forms.Button();
			this.buttonEnableBoth = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.numericPosLimit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericNegLimit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericDecel)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// comboBoxAxis
			// 
			this.comboBoxAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAxis.FormattingEnabled = true;
			this.comboBoxAxis.Location = new System.Drawing.Point(49, 12);
			this.comboBoxAxis.Name = "comboBoxAxis";
			this.comboBoxAxis.Size = new System.Drawing.Size(131, 21);
			this.comboBoxAxis.TabIndex = 67;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(14, 15);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(29, 13);
			this.label3.TabIndex = 66;
			this.label3.Text = "Axis:";
			// 
			// textBoxStatus
			// 
			this.textBoxStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxStatus.Location = new System.Drawing.Point(12, 39);
			this.textBoxStatus.Multiline = true;
			this.textBoxStatus.Name = "textBoxStatus";
			this.textBoxStatus.Size = new System.Drawing.Size(298, 311);
			this.textBoxStatus.TabIndex = 68;
			// 
			// buttonRead
			// 
			this.buttonRead.Location = new System.Drawing.Point(186, 10);
			this.buttonRead.Name = "buttonRead";
			this.buttonRead.Size = new System.Drawing.Size(75, 23);
			this.buttonRead.TabIndex = 69;
			this.buttonRead.Text = "&Read";
			this.buttonRead.UseVisualStyleBackColor = true;
			this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
			// 
			// buttonSetPosLimit
			// 
			this.buttonSetPosLimit.Location = new System.Drawing.Point(3, 3);
			this.buttonSetPosLimit.Name = "buttonSetPosLimit";
			this.buttonSetPosLimit.Size = new System.Drawing.Size(103, 23);
			this.buttonSetPosLimit.TabIndex = 70;
			this.buttonSetPosLimit.Text = "Set Pos Limit";
			this.buttonSetPosLimit.UseVisualStyleBackColor = true;
			this.buttonSetPosLimit.Click += new System.EventHandler(this.buttonSetPosLimit_Click);
			// 
			// buttonSetNegLimit
			// 
			this.buttonSetNegLimit.Location = new System.Drawing.Point(3, 32);
			this.buttonSetNegLimit.Name = "buttonSetNegLimit";
			this.buttonSetNegLimit.Size = new System.Drawing.Size(103, 23);
			this.buttonSetNegLimit.TabIndex = 70;
			this.buttonSetNegLimit.Text = "Set Neg Limit";
			this.buttonSetNegLimit.UseVisualStyleBackColor = true;
			this.buttonSetNegLimit.Click += new System.EventHandler(this.buttonSetNegLimit_Click);
			// 
			// numericPosLimit
			// 
			this.numericPosLimit.DecimalPlaces = 3;
			this.numericPosLimit.DoubleValue = 360D;
			this.numericPosLimit.IntValue = 360;
			this.numericPosLimit.Location = new System.Drawing.Point(112, 4);
			this.numericPosLimit.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.numericPosLimit.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
			this.numericPosLimit.Name = "numericPosLimit";
			this.numericPosLimit.Size = new System.Drawing.Size(85, 20);
			this.numericPosLimit.TabIndex = 71;
			this.numericPosLimit.Value = new decimal(new int[] {
            360,
            0,
            0,
            0});
			// 
			// buttonSetDecel
			// 
			this.buttonSetDecel.Location = new System.Drawing.Point(3, 61);
			this.buttonSetDecel.Name = "buttonSetDecel";
			this.buttonSetDecel.Size = new System.Drawing.Size(103, 23);
			this.buttonSetDecel.TabIndex = 70;
			this.buttonSetDecel.Text = "Set Decel";
			this.buttonSetDecel.UseVisualStyleBackColor = true;
			this.buttonSetDecel.Click += new System.EventHandler(this.buttonSetDecel_Click);
			// 
			// numericNegLimit
			// 
			this.numericNegLimit.DecimalPlaces = 3;
			this.numericNegLimit.DoubleValue = -360D;
			this.numericNegLimit.IntValue = -360;
			this.numericNegLimit.Location = new System.Drawing.Point(112, 32);
			this.numericNegLimit.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.numericNegLimit.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
			this.numericNegLimit.Name = "numericNegLimit";
			this.numericNegLimit.Size = new System.Drawing.Size(85, 20);
			this.numericNegLimit.TabIndex = 71;
			this.numericNegLimit.Value = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
			// 
			// numericDecel
			// 
			this.numericDecel.DecimalPlaces = 3;
			this.numericDecel.DoubleValue = 10000D;
			this.numericDecel.IntValue = 10000;
			this.numericDecel.Location = new System.Drawing.Point(112, 61);
			this.numericDecel.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.numericDecel.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
			this.numericDecel.Name = "numericDecel";
			this.numericDecel.Size = new System.Drawing.Size(85, 20);
			this.numericDecel.TabIndex = 71;
			this.numericDecel.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			// 
			// buttonDisable
			// 
			this.buttonDisable.Location = new System.Drawing.Point(3, 115);
			this.buttonDisable.Name = "buttonDisable";
			this.buttonDisable.Size = new System.Drawing.Size(103, 23);
			this.buttonDisable.TabIndex = 70;
			this.buttonDisable.Text = "Disable limits";
			this.buttonDisable.UseVisualStyleBackColor = true;
			this.buttonDisable.Click += new System.EventHandler(this.buttonDisable_Click);
			// 
			// buttonEnablePositive
			// 
			this.buttonEnablePositive.Location = new System.Drawing.Point(3, 144);
			this.buttonEnablePositive.Name = "buttonEnablePositive";
			this.buttonEnablePositive.Size = new System.Drawing.Size(103, 23);
			this.buttonEnablePositive.TabIndex = 70;
			this.buttonEnablePositive.Text = "Enable Positive";
			this.buttonEnablePositive.UseVisualStyleBackColor = true;
			this.buttonEnablePositive.Click += new System.EventHandler(this.buttonEnablePositive_Click);
			// 
			// buttonEnableNegative
			// 
			this.buttonEnableNegative.Location = new System.Drawing.Point(3, 173);
			this.buttonEnableNegative.Name = "buttonEnableNegative";
			this.buttonEnableNegative.Size = new System.Drawing.Size(103, 23);
			this.buttonEnableNegative.TabIndex = 70;
			this.buttonEnableNegative.Text = "Enable Negative";
			this.buttonEnableNegative.UseVisualStyleBackColor = true;
			this.buttonEnableNegative.Click += new System.EventHandler(this.buttonEnableNegative_Click);
			// 
			// buttonEnableBoth
			// 
			this.buttonEnableBoth.Location = new System.Drawing.Point(3, 202);
			this.buttonEnableBoth.Name = "buttonEnableBoth";
			this.buttonEnableBoth.Size = new System.Drawing.Size(103, 23);
			this.buttonEnableBoth.TabIndex = 70;
			this.buttonEnableBoth.Text = "Enable Both";
			this.buttonEnableBoth.UseVisualStyleBackColor = true;
			this.buttonEnableBoth.Click += new System.EventHandler(this.buttonEnableBoth_Click);
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.Controls.Add(this.buttonSetPosLimit);
			this.panel1.Controls.Add(this.numericDecel);
			this.panel1.Controls.Add(this.buttonSetNegLimit);
			this.panel1.Controls.Add(this.numericNegLimit);
			this.panel1.Controls.Add(this.buttonSetDecel);
			this.panel1.Controls.Add(this.numericPosLimit);
			this.panel1.Controls.Add(this.buttonDisable);
			this.panel1.Controls.Add(this.buttonEnableBoth);
			this.panel1.Controls.Add(this.buttonEnablePositive);
			this.panel1.Controls.Add(this.buttonEnableNegative);
			this.panel1.Location = new System.Drawing.Point(316, 39);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(200, 237);
			this.panel1.TabIndex = 72;
			// 
			// AxisLimitsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(528, 362);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.buttonRead);
			this.Controls.Add(this.textBoxStatus);
			this.Controls.Add(this.comboBoxAxis);
			this.Controls.Add(this.label3);
			this.Name = "AxisLimitsForm";
			this.Text = "AxisLimitsForm";
			((System.ComponentModel.ISupportInitialize)(this.numericPosLimit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericNegLimit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericDecel)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
