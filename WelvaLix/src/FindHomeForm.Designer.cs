namespace WelvaLix
{
    partial class FindHomeForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonFindHome = new System.Windows.Forms.Button();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.buttonStop = new System.Windows.Forms.Button();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.comboBoxSelectedAxis = new System.Windows.Forms.ComboBox();
            this.textBoxResults = new System.Windows.Forms.TextBox();
            this.checkBoxResetEncoder = new System.Windows.Forms.CheckBox();
            this.numericResetEncoderValue = new PWLib.UserControls.ucDoubleUpDown();
            this.numericFinalSpeed = new PWLib.UserControls.ucDoubleUpDown();
            this.numericInitialSpeed = new PWLib.UserControls.ucDoubleUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBoxSetLimits = new System.Windows.Forms.CheckBox();
            this.numericNegativeLimit = new PWLib.UserControls.ucDoubleUpDown();
            this.numericPositiveLimit = new PWLib.UserControls.ucDoubleUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxGotoAfterHoming = new System.Windows.Forms.CheckBox();
            this.numericGotoAfterHoming = new PWLib.UserControls.ucDoubleUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericResetEncoderValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFinalSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericInitialSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericNegativeLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPositiveLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGotoAfterHoming)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonFindHome
            // 
            this.buttonFindHome.Location = new System.Drawing.Point(12, 12);
            this.buttonFindHome.Name = "buttonFindHome";
            this.buttonFindHome.Size = new System.Drawing.Size(75, 23);
            this.buttonFindHome.TabIndex = 4;
            this.buttonFindHome.Text = "Find home";
            this.buttonFindHome.UseVisualStyleBackColor = true;
            this.buttonFindHome.Click += new System.EventHandler(this.ButtonFindHome_Click);
            // 
            // textBoxLog
            // 
            this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLog.Location = new System.Drawing.Point(137, 188);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxLog.Size = new System.Drawing.Size(261, 160);
            this.textBoxLog.TabIndex = 7;
            this.textBoxLog.WordWrap = false;
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(93, 12);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(75, 23);
            this.buttonStop.TabIndex = 4;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.ButtonStop_Click);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Tick += new System.EventHandler(this.TimerRefresh_Tick);
            // 
            // comboBoxSelectedAxis
            // 
            this.comboBoxSelectedAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSelectedAxis.FormattingEnabled = true;
            this.comboBoxSelectedAxis.Location = new System.Drawing.Point(174, 12);
            this.comboBoxSelectedAxis.Name = "comboBoxSelectedAxis";
            this.comboBoxSelectedAxis.Size = new System.Drawing.Size(121, 21);
            this.comboBoxSelectedAxis.TabIndex = 8;
            // 
            // textBoxResults
            // 
            this.textBoxResults.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxResults.Location = new System.Drawing.Point(12, 188);
            this.textBoxResults.Multiline = true;
            this.textBoxResults.Name = "textBoxResults";
            this.textBoxResults.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxResults.Size = new System.Drawing.Size(119, 160);
            this.textBoxResults.TabIndex = 7;
            this.textBoxResults.WordWrap = false;
            // 
            // checkBoxResetEncoder
            // 
            this.checkBoxResetEncoder.AutoSize = true;
            this.checkBoxResetEncoder.Location = new System.Drawing.Point(10, 111);
            this.checkBoxResetEncoder.Name = "checkBoxResetEncoder";
            this.checkBoxResetEncoder.Size = new System.Drawing.Size(111, 17);
            this.checkBoxResetEncoder.TabIndex = 9;
            this.checkBoxResetEncoder.Text = "Reset encoder to:";
            this.checkBoxResetEncoder.UseVisualStyleBackColor = true;
            // 
            // numericResetEncoderValue
            // 
            this.numericResetEncoderValue.DoubleValue = 1000D;
            this.numericResetEncoderValue.IntValue = 1000;
            this.numericResetEncoderValue.Location = new System.Drawing.Point(127, 110);
            this.numericResetEncoderValue.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericResetEncoderValue.Minimum = new decimal(new int[] {
            999999,
            0,
            0,
            -2147483648});
            this.numericResetEncoderValue.Name = "numericResetEncoderValue";
            this.numericResetEncoderValue.Size = new System.Drawing.Size(91, 20);
            this.numericResetEncoderValue.TabIndex = 10;
            this.numericResetEncoderValue.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // numericFinalSpeed
            // 
            this.numericFinalSpeed.DoubleValue = 50D;
            this.numericFinalSpeed.IntValue = 50;
            this.numericFinalSpeed.Location = new System.Drawing.Point(127, 84);
            this.numericFinalSpeed.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericFinalSpeed.Minimum = new decimal(new int[] {
            999999,
            0,
            0,
            -2147483648});
            this.numericFinalSpeed.Name = "numericFinalSpeed";
            this.numericFinalSpeed.Size = new System.Drawing.Size(91, 20);
            this.numericFinalSpeed.TabIndex = 10;
            this.numericFinalSpeed.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // numericInitialSpeed
            // 
            this.numericInitialSpeed.DoubleValue = 500D;
            this.numericInitialSpeed.IntValue = 500;
            this.numericInitialSpeed.Location = new System.Drawing.Point(127, 58);
            this.numericInitialSpeed.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericInitialSpeed.Minimum = new decimal(new int[] {
            999999,
            0,
            0,
            -2147483648});
            this.numericInitialSpeed.Name = "numericInitialSpeed";
            this.numericInitialSpeed.Size = new System.Drawing.Size(91, 20);
            this.numericInitialSpeed.TabIndex = 10;
            this.numericInitialSpeed.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Initial speed:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Final speed:";
            // 
            // checkBoxSetLimits
            // 
            this.checkBoxSetLimits.AutoSize = true;
            this.checkBoxSetLimits.Location = new System.Drawing.Point(10, 137);
            this.checkBoxSetLimits.Name = "checkBoxSetLimits";
            this.checkBoxSetLimits.Size = new System.Drawing.Size(70, 17);
            this.checkBoxSetLimits.TabIndex = 9;
            this.checkBoxSetLimits.Text = "Set limits:";
            this.checkBoxSetLimits.UseVisualStyleBackColor = true;
            // 
            // numericNegativeLimit
            // 
            this.numericNegativeLimit.DoubleValue = 0D;
            this.numericNegativeLimit.IntValue = 0;
            this.numericNegativeLimit.Location = new System.Drawing.Point(127, 136);
            this.numericNegativeLimit.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericNegativeLimit.Minimum = new decimal(new int[] {
            999999,
            0,
            0,
            -2147483648});
            this.numericNegativeLimit.Name = "numericNegativeLimit";
            this.numericNegativeLimit.Size = new System.Drawing.Size(91, 20);
            this.numericNegativeLimit.TabIndex = 10;
            this.numericNegativeLimit.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numericPositiveLimit
            // 
            this.numericPositiveLimit.DoubleValue = 30000D;
            this.numericPositiveLimit.IntValue = 30000;
            this.numericPositiveLimit.Location = new System.Drawing.Point(246, 136);
            this.numericPositiveLimit.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericPositiveLimit.Minimum = new decimal(new int[] {
            999999,
            0,
            0,
            -2147483648});
            this.numericPositiveLimit.Name = "numericPositiveLimit";
            this.numericPositiveLimit.Size = new System.Drawing.Size(91, 20);
            this.numericPositiveLimit.TabIndex = 10;
            this.numericPositiveLimit.Value = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(224, 138);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "to";
            // 
            // checkBoxGotoAfterHoming
            // 
            this.checkBoxGotoAfterHoming.AutoSize = true;
            this.checkBoxGotoAfterHoming.Location = new System.Drawing.Point(10, 163);
            this.checkBoxGotoAfterHoming.Name = "checkBoxGotoAfterHoming";
            this.checkBoxGotoAfterHoming.Size = new System.Drawing.Size(113, 17);
            this.checkBoxGotoAfterHoming.TabIndex = 9;
            this.checkBoxGotoAfterHoming.Text = "Goto after homing:";
            this.checkBoxGotoAfterHoming.UseVisualStyleBackColor = true;
            // 
            // numericGotoAfterHoming
            // 
            this.numericGotoAfterHoming.DoubleValue = 5000D;
            this.numericGotoAfterHoming.IntValue = 5000;
            this.numericGotoAfterHoming.Location = new System.Drawing.Point(127, 162);
            this.numericGotoAfterHoming.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericGotoAfterHoming.Minimum = new decimal(new int[] {
            999999,
            0,
            0,
            -2147483648});
            this.numericGotoAfterHoming.Name = "numericGotoAfterHoming";
            this.numericGotoAfterHoming.Size = new System.Drawing.Size(91, 20);
            this.numericGotoAfterHoming.TabIndex = 10;
            this.numericGotoAfterHoming.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            // 
            // FindHomeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 360);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericInitialSpeed);
            this.Controls.Add(this.numericFinalSpeed);
            this.Controls.Add(this.numericPositiveLimit);
            this.Controls.Add(this.numericGotoAfterHoming);
            this.Controls.Add(this.checkBoxGotoAfterHoming);
            this.Controls.Add(this.numericNegativeLimit);
            this.Controls.Add(this.checkBoxSetLimits);
            this.Controls.Add(this.numericResetEncoderValue);
            this.Controls.Add(this.checkBoxResetEncoder);
            this.Controls.Add(this.comboBoxSelectedAxis);
            this.Controls.Add(this.textBoxResults);
            this.Controls.Add(this.textBoxLog);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.buttonFindHome);
            this.Name = "FindHomeForm";
            this.Text = "Find Home";
            ((System.ComponentModel.ISupportInitialize)(this.numericResetEncoderValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFinalSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericInitialSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericNegativeLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPositiveLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGotoAfterHoming)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonFindHome;
        private System.Windows.Forms.TextBox textBoxLog;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.ComboBox comboBoxSelectedAxis;
        private System.Windows.Forms.TextBox textBoxResults;
        private System.Windows.Forms.CheckBox checkBoxResetEncoder;
        private PWLib.UserControls.ucDoubleUpDown numericResetEncoderValue;
        private PWLib.UserControls.ucDoubleUpDown numericFinalSpeed;
        private PWLib.UserControls.ucDoubleUpDown numericInitialSpeed;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBoxSetLimits;
        private PWLib.UserControls.ucDoubleUpDown numericNegativeLimit;
        private PWLib.UserControls.ucDoubleUpDown numericPositiveLimit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBoxGotoAfterHoming;
        private PWLib.UserControls.ucDoubleUpDown numericGotoAfterHoming;
    }
}
