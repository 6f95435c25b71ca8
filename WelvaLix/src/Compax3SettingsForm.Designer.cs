namespace WelvaLix
{
    partial class Compax3SettingsForm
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
            this.comboBoxAxis = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ucCompax3GetterSetter1 = new ucCompax3GetterSetter();
            this.ucCompax3GetterSetter2 = new ucCompax3GetterSetter();
            this.ucCompax3GetterSetter3 = new ucCompax3GetterSetter();
            this.ucCompax3GetterSetter4 = new ucCompax3GetterSetter();
            this.ucCompax3GetterSetter5 = new ucCompax3GetterSetter();
            this.textBoxDetails = new System.Windows.Forms.TextBox();
            this.buttonGetDetails = new System.Windows.Forms.Button();
            this.buttonGetErrorHistory = new System.Windows.Forms.Button();
            this.buttonClearErrorHistory = new System.Windows.Forms.Button();
            this.ucCompax3GetterSetter6 = new ucCompax3GetterSetter();
            this.panelScroll = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ucCompax3GetterSetter8 = new ucCompax3GetterSetter();
            this.ucCompax3GetterSetter7 = new ucCompax3GetterSetter();
            this.ucCompax3GetterSetter9 = new ucCompax3GetterSetter();
            this.panelScroll.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxAxis
            // 
            this.comboBoxAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAxis.FormattingEnabled = true;
            this.comboBoxAxis.Location = new System.Drawing.Point(46, 12);
            this.comboBoxAxis.Name = "comboBoxAxis";
            this.comboBoxAxis.Size = new System.Drawing.Size(131, 21);
            this.comboBoxAxis.TabIndex = 67;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 66;
            this.label3.Text = "A&xis:";
            // 
            // ucCompax3GetterSetter1
            // 
            this.ucCompax3GetterSetter1.AutoSize = true;
            this.ucCompax3GetterSetter1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucCompax3GetterSetter1.C3Index = 231;
            this.ucCompax3GetterSetter1.C3Subindex = 7;
            this.ucCompax3GetterSetter1.LabelText = "231.7 MotorData.MaximumSpeed";
            this.ucCompax3GetterSetter1.Location = new System.Drawing.Point(16, 3);
            this.ucCompax3GetterSetter1.Name = "ucCompax3GetterSetter1";
            this.ucCompax3GetterSetter1.Size = new System.Drawing.Size(466, 29);
            this.ucCompax3GetterSetter1.TabIndex = 68;
            // 
            // ucCompax3GetterSetter2
            // 
            this.ucCompax3GetterSetter2.AutoSize = true;
            this.ucCompax3GetterSetter2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucCompax3GetterSetter2.C3Index = 232;
            this.ucCompax3GetterSetter2.C3Subindex = 1;
            this.ucCompax3GetterSetter2.LabelText = "232.1 Reference Speed RPM";
            this.ucCompax3GetterSetter2.Location = new System.Drawing.Point(33, 38);
            this.ucCompax3GetterSetter2.Name = "ucCompax3GetterSetter2";
            this.ucCompax3GetterSetter2.Size = new System.Drawing.Size(449, 29);
            this.ucCompax3GetterSetter2.TabIndex = 68;
            // 
            // ucCompax3GetterSetter3
            // 
            this.ucCompax3GetterSetter3.AutoSize = true;
            this.ucCompax3GetterSetter3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucCompax3GetterSetter3.C3Index = 236;
            this.ucCompax3GetterSetter3.C3Subindex = 57;
            this.ucCompax3GetterSetter3.LabelText = "236.57 Max mech speed";
            this.ucCompax3GetterSetter3.Location = new System.Drawing.Point(57, 73);
            this.ucCompax3GetterSetter3.Name = "ucCompax3GetterSetter3";
            this.ucCompax3GetterSetter3.Size = new System.Drawing.Size(425, 29);
            this.ucCompax3GetterSetter3.TabIndex = 68;
            // 
            // ucCompax3GetterSetter4
            // 
            this.ucCompax3GetterSetter4.AutoSize = true;
            this.ucCompax3GetterSetter4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucCompax3GetterSetter4.C3Index = 402;
            this.ucCompax3GetterSetter4.C3Subindex = 1;
            this.ucCompax3GetterSetter4.LabelText = "402.1 Positive speed limit percent";
            this.ucCompax3GetterSetter4.Location = new System.Drawing.Point(16, 108);
            this.ucCompax3GetterSetter4.Name = "ucCompax3GetterSetter4";
            this.ucCompax3GetterSetter4.Size = new System.Drawing.Size(466, 29);
            this.ucCompax3GetterSetter4.TabIndex = 68;
            // 
            // ucCompax3GetterSetter5
            // 
            this.ucCompax3GetterSetter5.AutoSize = true;
            this.ucCompax3GetterSetter5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucCompax3GetterSetter5.C3Index = 402;
            this.ucCompax3GetterSetter5.C3Subindex = 2;
            this.ucCompax3GetterSetter5.LabelText = "402.2 Negative speed limit percent";
            this.ucCompax3GetterSetter5.Location = new System.Drawing.Point(10, 143);
            this.ucCompax3GetterSetter5.Name = "ucCompax3GetterSetter5";
            this.ucCompax3GetterSetter5.Size = new System.Drawing.Size(472, 29);
            this.ucCompax3GetterSetter5.TabIndex = 68;
            // 
            // textBoxDetails
            // 
            this.textBoxDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDetails.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDetails.Location = new System.Drawing.Point(20, 321);
            this.textBoxDetails.Multiline = true;
            this.textBoxDetails.Name = "textBoxDetails";
            this.textBoxDetails.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxDetails.Size = new System.Drawing.Size(516, 189);
            this.textBoxDetails.TabIndex = 69;
            this.textBoxDetails.WordWrap = false;
            // 
            // buttonGetDetails
            // 
            this.buttonGetDetails.Location = new System.Drawing.Point(20, 292);
            this.buttonGetDetails.Name = "buttonGetDetails";
            this.buttonGetDetails.Size = new System.Drawing.Size(135, 23);
            this.buttonGetDetails.TabIndex = 70;
            this.buttonGetDetails.Text = "Get more details";
            this.buttonGetDetails.UseVisualStyleBackColor = true;
            this.buttonGetDetails.Click += new System.EventHandler(this.buttonGetDetails_Click);
            // 
            // buttonGetErrorHistory
            // 
            this.buttonGetErrorHistory.Location = new System.Drawing.Point(351, 292);
            this.buttonGetErrorHistory.Name = "buttonGetErrorHistory";
            this.buttonGetErrorHistory.Size = new System.Drawing.Size(135, 23);
            this.buttonGetErrorHistory.TabIndex = 70;
            this.buttonGetErrorHistory.Text = "Get error history";
            this.buttonGetErrorHistory.UseVisualStyleBackColor = true;
            this.buttonGetErrorHistory.Click += new System.EventHandler(this.ButtonGetErrorHistory_Click);
            // 
            // buttonClearErrorHistory
            // 
            this.buttonClearErrorHistory.Location = new System.Drawing.Point(225, 292);
            this.buttonClearErrorHistory.Name = "buttonClearErrorHistory";
            this.buttonClearErrorHistory.Size = new System.Drawing.Size(120, 23);
            this.buttonClearErrorHistory.TabIndex = 70;
            this.buttonClearErrorHistory.Text = "Clear error history";
            this.buttonClearErrorHistory.UseVisualStyleBackColor = true;
            this.buttonClearErrorHistory.Click += new System.EventHandler(this.buttonClearErrorHistory_Click);
            // 
            // ucCompax3GetterSetter6
            // 
            this.ucCompax3GetterSetter6.AutoSize = true;
            this.ucCompax3GetterSetter6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucCompax3GetterSetter6.C3Index = 236;
            this.ucCompax3GetterSetter6.C3Subindex = 148;
            this.ucCompax3GetterSetter6.LabelText = "236.148 Norm motor ref current";
            this.ucCompax3GetterSetter6.Location = new System.Drawing.Point(27, 178);
            this.ucCompax3GetterSetter6.Name = "ucCompax3GetterSetter6";
            this.ucCompax3GetterSetter6.Size = new System.Drawing.Size(455, 29);
            this.ucCompax3GetterSetter6.TabIndex = 71;
            // 
            // panelScroll
            // 
            this.panelScroll.AutoScroll = true;
            this.panelScroll.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelScroll.Controls.Add(this.ucCompax3GetterSetter9);
            this.panelScroll.Controls.Add(this.label4);
            this.panelScroll.Controls.Add(this.label2);
            this.panelScroll.Controls.Add(this.label1);
            this.panelScroll.Controls.Add(this.ucCompax3GetterSetter1);
            this.panelScroll.Controls.Add(this.ucCompax3GetterSetter8);
            this.panelScroll.Controls.Add(this.ucCompax3GetterSetter7);
            this.panelScroll.Controls.Add(this.ucCompax3GetterSetter6);
            this.panelScroll.Controls.Add(this.ucCompax3GetterSetter2);
            this.panelScroll.Controls.Add(this.ucCompax3GetterSetter3);
            this.panelScroll.Controls.Add(this.ucCompax3GetterSetter4);
            this.panelScroll.Controls.Add(this.ucCompax3GetterSetter5);
            this.panelScroll.Location = new System.Drawing.Point(20, 39);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new System.Drawing.Size(515, 247);
            this.panelScroll.TabIndex = 72;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(54, 313);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(298, 13);
            this.label4.TabIndex = 72;
            this.label4.Text = "If reference = 1500 and this is 10, current will be limited to 150";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(52, 258);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(203, 13);
            this.label2.TabIndex = 72;
            this.label2.Text = "Value is proportional to stall current for i2t.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(54, 210);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(230, 13);
            this.label1.TabIndex = 72;
            this.label1.Text = "Value is proportional to reference current for i2t.";
            // 
            // ucCompax3GetterSetter8
            // 
            this.ucCompax3GetterSetter8.AutoSize = true;
            this.ucCompax3GetterSetter8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucCompax3GetterSetter8.C3Index = 402;
            this.ucCompax3GetterSetter8.C3Subindex = 3;
            this.ucCompax3GetterSetter8.LabelText = "402.3 Pos Current limit (% rated)";
            this.ucCompax3GetterSetter8.Location = new System.Drawing.Point(25, 281);
            this.ucCompax3GetterSetter8.Name = "ucCompax3GetterSetter8";
            this.ucCompax3GetterSetter8.Size = new System.Drawing.Size(457, 29);
            this.ucCompax3GetterSetter8.TabIndex = 71;
            // 
            // ucCompax3GetterSetter7
            // 
            this.ucCompax3GetterSetter7.AutoSize = true;
            this.ucCompax3GetterSetter7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucCompax3GetterSetter7.C3Index = 236;
            this.ucCompax3GetterSetter7.C3Subindex = 149;
            this.ucCompax3GetterSetter7.LabelText = "236.149 Norm motor stall current";
            this.ucCompax3GetterSetter7.Location = new System.Drawing.Point(21, 226);
            this.ucCompax3GetterSetter7.Name = "ucCompax3GetterSetter7";
            this.ucCompax3GetterSetter7.Size = new System.Drawing.Size(461, 29);
            this.ucCompax3GetterSetter7.TabIndex = 71;
            // 
            // ucCompax3GetterSetter9
            // 
            this.ucCompax3GetterSetter9.AutoSize = true;
            this.ucCompax3GetterSetter9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucCompax3GetterSetter9.C3Index = 402;
            this.ucCompax3GetterSetter9.C3Subindex = 4;
            this.ucCompax3GetterSetter9.LabelText = "402.4 Neg Current limit (% rated)";
            this.ucCompax3GetterSetter9.Location = new System.Drawing.Point(23, 330);
            this.ucCompax3GetterSetter9.Name = "ucCompax3GetterSetter9";
            this.ucCompax3GetterSetter9.Size = new System.Drawing.Size(459, 29);
            this.ucCompax3GetterSetter9.TabIndex = 73;
            // 
            // Compax3SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 522);
            this.Controls.Add(this.panelScroll);
            this.Controls.Add(this.buttonClearErrorHistory);
            this.Controls.Add(this.buttonGetErrorHistory);
            this.Controls.Add(this.buttonGetDetails);
            this.Controls.Add(this.textBoxDetails);
            this.Controls.Add(this.comboBoxAxis);
            this.Controls.Add(this.label3);
            this.Name = "Compax3SettingsForm";
            this.Text = "Compax3 Settings";
            this.panelScroll.ResumeLayout(false);
            this.panelScroll.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxAxis;
        private System.Windows.Forms.Label label3;
        private ucCompax3GetterSetter ucCompax3GetterSetter1;
        private ucCompax3GetterSetter ucCompax3GetterSetter2;
        private ucCompax3GetterSetter ucCompax3GetterSetter3;
        private ucCompax3GetterSetter ucCompax3GetterSetter4;
        private ucCompax3GetterSetter ucCompax3GetterSetter5;
        private System.Windows.Forms.TextBox textBoxDetails;
        private System.Windows.Forms.Button buttonGetDetails;
        private System.Windows.Forms.Button buttonGetErrorHistory;
        private System.Windows.Forms.Button buttonClearErrorHistory;
        private ucCompax3GetterSetter ucCompax3GetterSetter6;
        private System.Windows.Forms.Panel panelScroll;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private ucCompax3GetterSetter ucCompax3GetterSetter7;
        private System.Windows.Forms.Label label4;
        private ucCompax3GetterSetter ucCompax3GetterSetter8;
        private ucCompax3GetterSetter ucCompax3GetterSetter9;
    }
}
