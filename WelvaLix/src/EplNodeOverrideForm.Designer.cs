namespace WelvaLix
{
    partial class EplNodeOverrideForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container holds the status timer, so disposing it stops the 500 ms polling along
            // with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs last so the controls are released after the container.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonGetStatusWord = new System.Windows.Forms.Button();
            this.comboBoxAxis = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxStatusWord = new System.Windows.Forms.TextBox();
            this.buttonEnterSetupMode = new System.Windows.Forms.Button();
            this.buttonExitSetupMode = new System.Windows.Forms.Button();
            this.buttonDisableAcrC3Writes = new System.Windows.Forms.Button();
            this.buttonEnableAcrC3Writes = new System.Windows.Forms.Button();
            this.buttonSetStatusWord = new System.Windows.Forms.Button();
            this.textBoxStatusWordInput = new System.Windows.Forms.TextBox();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.checkBoxAutoGetStatusWord = new System.Windows.Forms.CheckBox();
            this.timerGetStatus = new System.Windows.Forms.Timer(this.components);
            this.buttonReadCurrentState = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonGetStatusWord
            // 
            this.buttonGetStatusWord.Location = new System.Drawing.Point(237, 12);
            this.buttonGetStatusWord.Name = "buttonGetStatusWord";
            this.buttonGetStatusWord.Size = new System.Drawing.Size(126, 23);
            this.buttonGetStatusWord.TabIndex = 0;
            this.buttonGetStatusWord.Text = "Get StatusWord";
            this.buttonGetStatusWord.UseVisualStyleBackColor = true;
            this.buttonGetStatusWord.Click += new System.EventHandler(this.buttonGetStatusWord_Click);
            // 
            // comboBoxAxis
            // 
            this.comboBoxAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAxis.FormattingEnabled = true;
            this.comboBoxAxis.Location = new System.Drawing.Point(54, 12);
            this.comboBoxAxis.Name = "comboBoxAxis";
            this.comboBoxAxis.Size = new System.Drawing.Size(131, 21);
            this.comboBoxAxis.TabIndex = 69;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 68;
            this.label3.Text = "A&xis:";
            // 
            // textBoxStatusWord
            // 
            this.textBoxStatusWord.Location = new System.Drawing.Point(237, 41);
            this.textBoxStatusWord.Multiline = true;
            this.textBoxStatusWord.Name = "textBoxStatusWord";
            this.textBoxStatusWord.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxStatusWord.Size = new System.Drawing.Size(216, 254);
            this.textBoxStatusWord.TabIndex = 70;
            this.textBoxStatusWord.WordWrap = false;
            // 
            // buttonEnterSetupMode
            // 
            this.buttonEnterSetupMode.Location = new System.Drawing.Point(12, 109);
            this.buttonEnterSetupMode.Name = "buttonEnterSetupMode";
            this.buttonEnterSetupMode.Size = new System.Drawing.Size(173, 23);
            this.buttonEnterSetupMode.TabIndex = 0;
            this.buttonEnterSetupMode.Text = "Enter setup mode";
            this.buttonEnterSetupMode.UseVisualStyleBackColor = true;
            this.buttonEnterSetupMode.Click += new System.EventHandler(this.buttonEnterSetupMode_Click);
            // 
            // buttonExitSetupMode
            // 
            this.buttonExitSetupMode.Location = new System.Drawing.Point(12, 261);
            this.buttonExitSetupMode.Name = "buttonExitSetupMode";
            this.buttonExitSetupMode.Size = new System.Drawing.Size(173, 23);
            this.buttonExitSetupMode.TabIndex = 0;
            this.buttonExitSetupMode.Text = "Exit setup mode";
            this.buttonExitSetupMode.UseVisualStyleBackColor = true;
            this.buttonExitSetupMode.Click += new System.EventHandler(this.buttonExitSetupMode_Click);
            // 
            // buttonDisableAcrC3Writes
            // 
            this.buttonDisableAcrC3Writes.Location = new System.Drawing.Point(12, 138);
            this.buttonDisableAcrC3Writes.Name = "buttonDisableAcrC3Writes";
            this.buttonDisableAcrC3Writes.Size = new System.Drawing.Size(173, 23);
            this.buttonDisableAcrC3Writes.TabIndex = 0;
            this.buttonDisableAcrC3Writes.Text = "Disable ACR > C3 writes";
            this.buttonDisableAcrC3Writes.UseVisualStyleBackColor = true;
            this.buttonDisableAcrC3Writes.Click += new System.EventHandler(this.buttonDisableAcrC3Writes_Click);
            // 
            // buttonEnableAcrC3Writes
            // 
            this.buttonEnableAcrC3Writes.Location = new System.Drawing.Point(12, 232);
            this.buttonEnableAcrC3Writes.Name = "buttonEnableAcrC3Writes";
            this.buttonEnableAcrC3Writes.Size = new System.Drawing.Size(173, 23);
            this.buttonEnableAcrC3Writes.TabIndex = 0;
            this.buttonEnableAcrC3Writes.Text = "Enable ACR > C3 writes";
            this.buttonEnableAcrC3Writes.UseVisualStyleBackColor = true;
            this.buttonEnableAcrC3Writes.Click += new System.EventHandler(this.buttonEnableAcrC3Writes_Click);
            // 
            // buttonSetStatusWord
            // 
            this.buttonSetStatusWord.Location = new System.Drawing.Point(12, 167);
            this.buttonSetStatusWord.Name = "buttonSetStatusWord";
            this.buttonSetStatusWord.Size = new System.Drawing.Size(110, 23);
            this.buttonSetStatusWord.TabIndex = 0;
            this.buttonSetStatusWord.Text = "Set StatusWord";
            this.buttonSetStatusWord.UseVisualStyleBackColor = true;
            this.buttonSetStatusWord.Click += new System.EventHandler(this.buttonSetStatusWord_Click);
            // 
            // textBoxStatusWordInput
            // 
            this.textBoxStatusWordInput.Location = new System.Drawing.Point(128, 167);
            this.textBoxStatusWordInput.Name = "textBoxStatusWordInput";
            this.textBoxStatusWordInput.Size = new System.Drawing.Size(57, 20);
            this.textBoxStatusWordInput.TabIndex = 71;
            this.textBoxStatusWordInput.Text = "0x323";
            // 
            // textBoxLog
            // 
            this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLog.Location = new System.Drawing.Point(12, 301);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxLog.Size = new System.Drawing.Size(440, 119);
            this.textBoxLog.TabIndex = 70;
            this.textBoxLog.WordWrap = false;
            // 
            // checkBoxAutoGetStatusWord
            // 
            this.checkBoxAutoGetStatusWord.AutoSize = true;
            this.checkBoxAutoGetStatusWord.Location = new System.Drawing.Point(369, 14);
            this.checkBoxAutoGetStatusWord.Name = "checkBoxAutoGetStatusWord";
            this.checkBoxAutoGetStatusWord.Size = new System.Drawing.Size(48, 17);
            this.checkBoxAutoGetStatusWord.TabIndex = 72;
            this.checkBoxAutoGetStatusWord.Text = "Auto";
            this.checkBoxAutoGetStatusWord.UseVisualStyleBackColor = true;
            // 
            // timerGetStatus
            // 
            this.timerGetStatus.Enabled = true;
            this.timerGetStatus.Interval = 500;
            this.timerGetStatus.Tick += new System.EventHandler(this.timerGetStatus_Tick);
            // 
            // buttonReadCurrentState
            // 
            this.buttonReadCurrentState.Location = new System.Drawing.Point(12, 57);
            this.buttonReadCurrentState.Name = "buttonReadCurrentState";
            this.buttonReadCurrentState.Size = new System.Drawing.Size(173, 23);
            this.buttonReadCurrentState.TabIndex = 0;
            this.buttonReadCurrentState.Text = "Read current state";
            this.buttonReadCurrentState.UseVisualStyleBackColor = true;
            this.buttonReadCurrentState.Click += new System.EventHandler(this.buttonReadCurrentState_Click);
            // 
            // EplNodeOverrideForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 429);
            this.Controls.Add(this.checkBoxAutoGetStatusWord);
            this.Controls.Add(this.textBoxStatusWordInput);
            this.Controls.Add(this.textBoxLog);
            this.Controls.Add(this.textBoxStatusWord);
            this.Controls.Add(this.comboBoxAxis);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonExitSetupMode);
            this.Controls.Add(this.buttonEnableAcrC3Writes);
            this.Controls.Add(this.buttonSetStatusWord);
            this.Controls.Add(this.buttonDisableAcrC3Writes);
            this.Controls.Add(this.buttonReadCurrentState);
            this.Controls.Add(this.buttonEnterSetupMode);
            this.Controls.Add(this.buttonGetStatusWord);
            this.Name = "EplNodeOverrideForm";
            this.Text = "EPL Node Override";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonGetStatusWord;
        private System.Windows.Forms.ComboBox comboBoxAxis;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxStatusWord;
        private System.Windows.Forms.Button buttonEnterSetupMode;
        private System.Windows.Forms.Button buttonExitSetupMode;
        private System.Windows.Forms.Button buttonDisableAcrC3Writes;
        private System.Windows.Forms.Button buttonEnableAcrC3Writes;
        private System.Windows.Forms.Button buttonSetStatusWord;
        private System.Windows.Forms.TextBox textBoxStatusWordInput;
        private System.Windows.Forms.TextBox textBoxLog;
        private System.Windows.Forms.CheckBox checkBoxAutoGetStatusWord;
        /// <summary>
        /// Created with the container so Dispose stops it; enabled from start, each tick checks the
        /// Auto box itself.
        /// </summary>
        private System.Windows.Forms.Timer timerGetStatus;
        private System.Windows.Forms.Button buttonReadCurrentState;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
