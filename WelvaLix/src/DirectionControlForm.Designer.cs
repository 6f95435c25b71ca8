namespace WelvaLix
{
    partial class DirectionControlForm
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
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.comboBoxSlewRate = new System.Windows.Forms.ComboBox();
            this.numericSlewRate = new PWLib.UserControls.ucDoubleUpDown();
            this.ucDirectionButtons = new PWLib.UserControls.ucDirectionButtons();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxEnableDecel = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericJerkDegsPerSecCubed = new PWLib.UserControls.ucDoubleUpDown();
            this.numericAccelDegsPerSecSquared = new PWLib.UserControls.ucDoubleUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.numericDecelDegsPerSecSqr = new PWLib.UserControls.ucDoubleUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.welvaLixSharedMenuBar1 = new WelvaLix.WelvaLixSharedMenuBar();
            this.checkBoxSticky = new System.Windows.Forms.CheckBox();
            this.toolTipStickyMode = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numericSlewRate)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericJerkDegsPerSecCubed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAccelDegsPerSecSquared)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecelDegsPerSecSqr)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxSlewRate
            // 
            this.comboBoxSlewRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSlewRate.FormattingEnabled = true;
            this.comboBoxSlewRate.Location = new System.Drawing.Point(78, 188);
            this.comboBoxSlewRate.Name = "comboBoxSlewRate";
            this.comboBoxSlewRate.Size = new System.Drawing.Size(84, 21);
            this.comboBoxSlewRate.TabIndex = 28;
            // 
            // numericSlewRate
            // 
            this.numericSlewRate.DecimalPlaces = 3;
            this.numericSlewRate.DoubleValue = 10.0D;
            this.numericSlewRate.EnableLogarithmicIncrements = true;
            this.numericSlewRate.IntValue = 10;
            this.numericSlewRate.Location = new System.Drawing.Point(12, 188);
            this.numericSlewRate.Name = "numericSlewRate";
            this.numericSlewRate.Size = new System.Drawing.Size(60, 20);
            this.numericSlewRate.TabIndex = 27;
            this.numericSlewRate.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // ucDirectionButtons
            // 
            this.ucDirectionButtons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ucDirectionButtons.Location = new System.Drawing.Point(12, 32);
            this.ucDirectionButtons.Name = "ucDirectionButtons";
            this.ucDirectionButtons.Size = new System.Drawing.Size(150, 150);
            this.ucDirectionButtons.TabIndex = 26;
            this.ucDirectionButtons.DirectionClick += new PWLib.UserControls.DirectionButtonHandler(this.ucDirectionButtons_DirectionClick);
            this.ucDirectionButtons.DirectionMouseDown += new PWLib.UserControls.DirectionButtonHandler(this.UcDirectionButtons_DirectionMouseDown);
            this.ucDirectionButtons.DirectionMouseUp += new PWLib.UserControls.DirectionButtonHandler(this.UcDirectionButtons_DirectionMouseUp);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 250;
            this.timerRefresh.Tick += new System.EventHandler(this.TimerRefresh_Tick);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "Accel:";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.checkBoxEnableDecel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.numericJerkDegsPerSecCubed, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.numericAccelDegsPerSecSquared, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.numericDecelDegsPerSecSqr, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label5, 2, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 215);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(155, 78);
            this.tableLayoutPanel1.TabIndex = 30;
            // 
            // checkBoxEnableDecel
            // 
            this.checkBoxEnableDecel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.checkBoxEnableDecel.AutoSize = true;
            this.checkBoxEnableDecel.Location = new System.Drawing.Point(0, 30);
            this.checkBoxEnableDecel.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxEnableDecel.Name = "checkBoxEnableDecel";
            this.checkBoxEnableDecel.Size = new System.Drawing.Size(57, 17);
            this.checkBoxEnableDecel.TabIndex = 32;
            this.checkBoxEnableDecel.Text = "Decel:";
            this.checkBoxEnableDecel.UseVisualStyleBackColor = true;
            this.checkBoxEnableDecel.CheckedChanged += new System.EventHandler(this.checkBoxEnableDecel_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "Jerk:";
            // 
            // numericJerkDegsPerSecCubed
            // 
            this.numericJerkDegsPerSecCubed.DecimalPlaces = 2;
            this.numericJerkDegsPerSecCubed.DoubleValue = 600D;
            this.numericJerkDegsPerSecCubed.IntValue = 600;
            this.numericJerkDegsPerSecCubed.Location = new System.Drawing.Point(60, 55);
            this.numericJerkDegsPerSecCubed.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericJerkDegsPerSecCubed.Name = "numericJerkDegsPerSecCubed";
            this.numericJerkDegsPerSecCubed.Size = new System.Drawing.Size(60, 20);
            this.numericJerkDegsPerSecCubed.TabIndex = 27;
            this.numericJerkDegsPerSecCubed.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            // 
            // numericAccelDegsPerSecSquared
            // 
            this.numericAccelDegsPerSecSquared.DecimalPlaces = 2;
            this.numericAccelDegsPerSecSquared.DoubleValue = 15F;
            this.numericAccelDegsPerSecSquared.IntValue = 15;
            this.numericAccelDegsPerSecSquared.Location = new System.Drawing.Point(60, 3);
            this.numericAccelDegsPerSecSquared.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericAccelDegsPerSecSquared.Name = "numericAccelDegsPerSecSquared";
            this.numericAccelDegsPerSecSquared.Size = new System.Drawing.Size(60, 20);
            this.numericAccelDegsPerSecSquared.TabIndex = 27;
            this.numericAccelDegsPerSecSquared.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(126, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 29;
            this.label3.Text = "d/s²";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(126, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 29;
            this.label4.Text = "d/s³";
            // 
            // numericDecelDegsPerSecSqr
            // 
            this.numericDecelDegsPerSecSqr.DecimalPlaces = 2;
            this.numericDecelDegsPerSecSqr.DoubleValue = 15F;
            this.numericDecelDegsPerSecSqr.Enabled = false;
            this.numericDecelDegsPerSecSqr.IntValue = 15;
            this.numericDecelDegsPerSecSqr.Location = new System.Drawing.Point(60, 29);
            this.numericDecelDegsPerSecSqr.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericDecelDegsPerSecSqr.Name = "numericDecelDegsPerSecSqr";
            this.numericDecelDegsPerSecSqr.Size = new System.Drawing.Size(60, 20);
            this.numericDecelDegsPerSecSqr.TabIndex = 27;
            this.numericDecelDegsPerSecSqr.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(126, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 13);
            this.label5.TabIndex = 29;
            this.label5.Text = "d/s²";
            // 
            // welvaLixSharedMenuBar1
            // 
            this.welvaLixSharedMenuBar1.Location = new System.Drawing.Point(0, 0);
            this.welvaLixSharedMenuBar1.Name = "welvaLixSharedMenuBar1";
            this.welvaLixSharedMenuBar1.Size = new System.Drawing.Size(177, 24);
            this.welvaLixSharedMenuBar1.TabIndex = 31;
            this.welvaLixSharedMenuBar1.Text = "welvaLixSharedMenuBar1";
            // 
            // checkBoxSticky
            // 
            this.checkBoxSticky.AutoSize = true;
            this.checkBoxSticky.Location = new System.Drawing.Point(15, 299);
            this.checkBoxSticky.Name = "checkBoxSticky";
            this.checkBoxSticky.Size = new System.Drawing.Size(55, 17);
            this.checkBoxSticky.TabIndex = 32;
            this.checkBoxSticky.Text = "Sticky";
            this.checkBoxSticky.UseVisualStyleBackColor = true;
            // 
            // DirectionControlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(177, 326);
            this.Controls.Add(this.checkBoxSticky);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.comboBoxSlewRate);
            this.Controls.Add(this.numericSlewRate);
            this.Controls.Add(this.ucDirectionButtons);
            this.Controls.Add(this.welvaLixSharedMenuBar1);
            this.MainMenuStrip = this.welvaLixSharedMenuBar1;
            this.Name = "DirectionControlForm";
            this.Text = "Direction Control";
            ((System.ComponentModel.ISupportInitialize)(this.numericSlewRate)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericJerkDegsPerSecCubed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAccelDegsPerSecSquared)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecelDegsPerSecSqr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
