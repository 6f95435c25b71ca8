namespace WelvaLix
{
    partial class ControllerToolsForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.labelGlobalSystemClock = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonShowLineNumbers = new System.Windows.Forms.Button();
            this.buttonHideLineNumbers = new System.Windows.Forms.Button();
            this.labelLineNumberStatus = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelProg0Status = new System.Windows.Forms.Label();
            this.buttonRunProg0 = new System.Windows.Forms.Button();
            this.buttonStopProg0 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labelProg1Status = new System.Windows.Forms.Label();
            this.labelProg2Status = new System.Windows.Forms.Label();
            this.labelProg3Status = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.labelProg4Status = new System.Windows.Forms.Label();
            this.buttonRunProg1 = new System.Windows.Forms.Button();
            this.buttonRunProg2 = new System.Windows.Forms.Button();
            this.buttonRunProg3 = new System.Windows.Forms.Button();
            this.buttonRunProg4 = new System.Windows.Forms.Button();
            this.buttonStopProg1 = new System.Windows.Forms.Button();
            this.buttonStopProg2 = new System.Windows.Forms.Button();
            this.buttonStopProg3 = new System.Windows.Forms.Button();
            this.buttonStopProg4 = new System.Windows.Forms.Button();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.numericJogMoveInterruptAxis = new System.Windows.Forms.NumericUpDown();
            this.buttonJogMoveInterruptGet = new System.Windows.Forms.Button();
            this.buttonJogMoveInterruptEnable = new System.Windows.Forms.Button();
            this.buttonJogMoveInterruptDisable = new System.Windows.Forms.Button();
            this.labelJogMoveInterruptStatus = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericJogMoveInterruptAxis)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Global System Clock:";
            // 
            // labelGlobalSystemClock
            // 
            this.labelGlobalSystemClock.AutoSize = true;
            this.labelGlobalSystemClock.Location = new System.Drawing.Point(125, 20);
            this.labelGlobalSystemClock.Name = "labelGlobalSystemClock";
            this.labelGlobalSystemClock.Size = new System.Drawing.Size(16, 13);
            this.labelGlobalSystemClock.TabIndex = 0;
            this.labelGlobalSystemClock.Text = "---";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Line numbers:";
            // 
            // buttonShowLineNumbers
            // 
            this.buttonShowLineNumbers.Location = new System.Drawing.Point(136, 50);
            this.buttonShowLineNumbers.Name = "buttonShowLineNumbers";
            this.buttonShowLineNumbers.Size = new System.Drawing.Size(75, 23);
            this.buttonShowLineNumbers.TabIndex = 1;
            this.buttonShowLineNumbers.Text = "Show";
            this.buttonShowLineNumbers.UseVisualStyleBackColor = true;
            this.buttonShowLineNumbers.Click += new System.EventHandler(this.buttonShowLineNumbers_Click);
            // 
            // buttonHideLineNumbers
            // 
            this.buttonHideLineNumbers.Location = new System.Drawing.Point(217, 50);
            this.buttonHideLineNumbers.Name = "buttonHideLineNumbers";
            this.buttonHideLineNumbers.Size = new System.Drawing.Size(75, 23);
            this.buttonHideLineNumbers.TabIndex = 1;
            this.buttonHideLineNumbers.Text = "Hide";
            this.buttonHideLineNumbers.UseVisualStyleBackColor = true;
            this.buttonHideLineNumbers.Click += new System.EventHandler(this.buttonHideLineNumbers_Click);
            // 
            // labelLineNumberStatus
            // 
            this.labelLineNumberStatus.AutoSize = true;
            this.labelLineNumberStatus.Location = new System.Drawing.Point(91, 55);
            this.labelLineNumberStatus.Name = "labelLineNumberStatus";
            this.labelLineNumberStatus.Size = new System.Drawing.Size(39, 13);
            this.labelLineNumberStatus.TabIndex = 0;
            this.labelLineNumberStatus.Text = "hidden";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Program 0";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelProg0Status, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonRunProg0, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonStopProg0, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelProg1Status, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelProg2Status, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelProg3Status, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label10, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelProg4Status, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.buttonRunProg1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.buttonRunProg2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.buttonRunProg3, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.buttonRunProg4, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.buttonStopProg1, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.buttonStopProg2, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.buttonStopProg3, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.buttonStopProg4, 3, 4);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(16, 91);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(276, 145);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // labelProg0Status
            // 
            this.labelProg0Status.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelProg0Status.AutoSize = true;
            this.labelProg0Status.Location = new System.Drawing.Point(64, 8);
            this.labelProg0Status.Name = "labelProg0Status";
            this.labelProg0Status.Size = new System.Drawing.Size(47, 13);
            this.labelProg0Status.TabIndex = 0;
            this.labelProg0Status.Text = "Stopped";
            // 
            // buttonRunProg0
            // 
            this.buttonRunProg0.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonRunProg0.Location = new System.Drawing.Point(117, 3);
            this.buttonRunProg0.Name = "buttonRunProg0";
            this.buttonRunProg0.Size = new System.Drawing.Size(75, 23);
            this.buttonRunProg0.TabIndex = 1;
            this.buttonRunProg0.Text = "Run";
            this.buttonRunProg0.UseVisualStyleBackColor = true;
            this.buttonRunProg0.Click += new System.EventHandler(this.buttonRunProg_Click);
            // 
            // buttonStopProg0
            // 
            this.buttonStopProg0.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonStopProg0.Location = new System.Drawing.Point(198, 3);
            this.buttonStopProg0.Name = "buttonStopProg0";
            this.buttonStopProg0.Size = new System.Drawing.Size(75, 23);
            this.buttonStopProg0.TabIndex = 1;
            this.buttonStopProg0.Text = "Stop";
            this.buttonStopProg0.UseVisualStyleBackColor = true;
            this.buttonStopProg0.Click += new System.EventHandler(this.buttonStopProg_Click);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Program 1";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Program 2";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 95);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Program 3";
            // 
            // labelProg1Status
            // 
            this.labelProg1Status.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelProg1Status.AutoSize = true;
            this.labelProg1Status.Location = new System.Drawing.Point(64, 37);
            this.labelProg1Status.Name = "labelProg1Status";
            this.labelProg1Status.Size = new System.Drawing.Size(47, 13);
            this.labelProg1Status.TabIndex = 0;
            this.labelProg1Status.Text = "Stopped";
            // 
            // labelProg2Status
            // 
            this.labelProg2Status.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelProg2Status.AutoSize = true;
            this.labelProg2Status.Location = new System.Drawing.Point(64, 66);
            this.labelProg2Status.Name = "labelProg2Status";
            this.labelProg2Status.Size = new System.Drawing.Size(47, 13);
            this.labelProg2Status.TabIndex = 0;
            this.labelProg2Status.Text = "Stopped";
            // 
            // labelProg3Status
            // 
            this.labelProg3Status.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelProg3Status.AutoSize = true;
            this.labelProg3Status.Location = new System.Drawing.Point(64, 95);
            this.labelProg3Status.Name = "labelProg3Status";
            this.labelProg3Status.Size = new System.Drawing.Size(47, 13);
            this.labelProg3Status.TabIndex = 0;
            this.labelProg3Status.Text = "Stopped";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 124);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Program 4";
            // 
            // labelProg4Status
            // 
            this.labelProg4Status.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelProg4Status.AutoSize = true;
            this.labelProg4Status.Location = new System.Drawing.Point(64, 124);
            this.labelProg4Status.Name = "labelProg4Status";
            this.labelProg4Status.Size = new System.Drawing.Size(47, 13);
            this.labelProg4Status.TabIndex = 0;
            this.labelProg4Status.Text = "Stopped";
            // 
            // buttonRunProg1
            // 
            this.buttonRunProg1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonRunProg1.Location = new System.Drawing.Point(117, 32);
            this.buttonRunProg1.Name = "buttonRunProg1";
            this.buttonRunProg1.Size = new System.Drawing.Size(75, 23);
            this.buttonRunProg1.TabIndex = 1;
            this.buttonRunProg1.Text = "Run";
            this.buttonRunProg1.UseVisualStyleBackColor = true;
            this.buttonRunProg1.Click += new System.EventHandler(this.buttonRunProg_Click);
            // 
            // buttonRunProg2
            // 
            this.buttonRunProg2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonRunProg2.Location = new System.Drawing.Point(117, 61);
            this.buttonRunProg2.Name = "buttonRunProg2";
            this.buttonRunProg2.Size = new System.Drawing.Size(75, 23);
            this.buttonRunProg2.TabIndex = 1;
            this.buttonRunProg2.Text = "Run";
            this.buttonRunProg2.UseVisualStyleBackColor = true;
            this.buttonRunProg2.Click += new System.EventHandler(this.buttonRunProg_Click);
            // 
            // buttonRunProg3
            // 
            this.buttonRunProg3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonRunProg3.Location = new System.Drawing.Point(117, 90);
            this.buttonRunProg3.Name = "buttonRunProg3";
            this.buttonRunProg3.Size = new System.Drawing.Size(75, 23);
            this.buttonRunProg3.TabIndex = 1;
            this.buttonRunProg3.Text = "Run";
            this.buttonRunProg3.UseVisualStyleBackColor = true;
            this.buttonRunProg3.Click += new System.EventHandler(this.buttonRunProg_Click);
            // 
            // buttonRunProg4
            // 
            this.buttonRunProg4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonRunProg4.Location = new System.Drawing.Point(117, 119);
            this.buttonRunProg4.Name = "buttonRunProg4";
            this.buttonRunProg4.Size = new System.Drawing.Size(75, 23);
            this.buttonRunProg4.TabIndex = 1;
            this.buttonRunProg4.Text = "Run";
            this.buttonRunProg4.UseVisualStyleBackColor = true;
            this.buttonRunProg4.Click += new System.EventHandler(this.buttonRunProg_Click);
            // 
            // buttonStopProg1
            // 
            this.buttonStopProg1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonStopProg1.Location = new System.Drawing.Point(198, 32);
            this.buttonStopProg1.Name = "buttonStopProg1";
            this.buttonStopProg1.Size = new System.Drawing.Size(75, 23);
            this.buttonStopProg1.TabIndex = 1;
            this.buttonStopProg1.Text = "Stop";
            this.buttonStopProg1.UseVisualStyleBackColor = true;
            this.buttonStopProg1.Click += new System.EventHandler(this.buttonStopProg_Click);
            // 
            // buttonStopProg2
            // 
            this.buttonStopProg2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonStopProg2.Location = new System.Drawing.Point(198, 61);
            this.buttonStopProg2.Name = "buttonStopProg2";
            this.buttonStopProg2.Size = new System.Drawing.Size(75, 23);
            this.buttonStopProg2.TabIndex = 1;
            this.buttonStopProg2.Text = "Stop";
            this.buttonStopProg2.UseVisualStyleBackColor = true;
            this.buttonStopProg2.Click += new System.EventHandler(this.buttonStopProg_Click);
            // 
            // buttonStopProg3
            // 
            this.buttonStopProg3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonStopProg3.Location = new System.Drawing.Point(198, 90);
            this.buttonStopProg3.Name = "buttonStopProg3";
            this.buttonStopProg3.Size = new System.Drawing.Size(75, 23);
            this.buttonStopProg3.TabIndex = 1;
            this.buttonStopProg3.Text = "Stop";
            this.buttonStopProg3.UseVisualStyleBackColor = true;
            this.buttonStopProg3.Click += new System.EventHandler(this.buttonStopProg_Click);
            // 
            // buttonStopProg4
            // 
            this.buttonStopProg4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonStopProg4.Location = new System.Drawing.Point(198, 119);
            this.buttonStopProg4.Name = "buttonStopProg4";
            this.buttonStopProg4.Size = new System.Drawing.Size(75, 23);
            this.buttonStopProg4.TabIndex = 1;
            this.buttonStopProg4.Text = "Stop";
            this.buttonStopProg4.UseVisualStyleBackColor = true;
            this.buttonStopProg4.Click += new System.EventHandler(this.buttonStopProg_Click);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 200;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(19, 270);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(133, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Jog move interrupt for axis:";
            // 
            // numericJogMoveInterruptAxis
            // 
            this.numericJogMoveInterruptAxis.Location = new System.Drawing.Point(158, 268);
            this.numericJogMoveInterruptAxis.Name = "numericJogMoveInterruptAxis";
            this.numericJogMoveInterruptAxis.Size = new System.Drawing.Size(59, 20);
            this.numericJogMoveInterruptAxis.TabIndex = 3;
            this.numericJogMoveInterruptAxis.ValueChanged += new System.EventHandler(this.numericJogMoveInterruptAxis_ValueChanged);
            // 
            // buttonJogMoveInterruptGet
            // 
            this.buttonJogMoveInterruptGet.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonJogMoveInterruptGet.Location = new System.Drawing.Point(22, 296);
            this.buttonJogMoveInterruptGet.Name = "buttonJogMoveInterruptGet";
            this.buttonJogMoveInterruptGet.Size = new System.Drawing.Size(75, 23);
            this.buttonJogMoveInterruptGet.TabIndex = 1;
            this.buttonJogMoveInterruptGet.Text = "Get";
            this.buttonJogMoveInterruptGet.UseVisualStyleBackColor = true;
            this.buttonJogMoveInterruptGet.Click += new System.EventHandler(this.buttonJogMoveInterruptGet_Click);
            // 
            // buttonJogMoveInterruptEnable
            // 
            this.buttonJogMoveInterruptEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonJogMoveInterruptEnable.Location = new System.Drawing.Point(103, 296);
            this.buttonJogMoveInterruptEnable.Name = "buttonJogMoveInterruptEnable";
            this.buttonJogMoveInterruptEnable.Size = new System.Drawing.Size(75, 23);
            this.buttonJogMoveInterruptEnable.TabIndex = 1;
            this.buttonJogMoveInterruptEnable.Text = "Enable";
            this.buttonJogMoveInterruptEnable.UseVisualStyleBackColor = true;
            this.buttonJogMoveInterruptEnable.Click += new System.EventHandler(this.buttonJogMoveInterruptEnable_Click);
            // 
            // buttonJogMoveInterruptDisable
            // 
            this.buttonJogMoveInterruptDisable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonJogMoveInterruptDisable.Location = new System.Drawing.Point(184, 296);
            this.buttonJogMoveInterruptDisable.Name = "buttonJogMoveInterruptDisable";
            this.buttonJogMoveInterruptDisable.Size = new System.Drawing.Size(75, 23);
            this.buttonJogMoveInterruptDisable.TabIndex = 1;
            this.buttonJogMoveInterruptDisable.Text = "Disable";
            this.buttonJogMoveInterruptDisable.UseVisualStyleBackColor = true;
            this.buttonJogMoveInterruptDisable.Click += new System.EventHandler(this.buttonJogMoveInterruptDisable_Click);
            // 
            // labelJogMoveInterruptStatus
            // 
            this.labelJogMoveInterruptStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelJogMoveInterruptStatus.AutoSize = true;
            this.labelJogMoveInterruptStatus.Location = new System.Drawing.Point(223, 270);
            this.labelJogMoveInterruptStatus.Name = "labelJogMoveInterruptStatus";
            this.labelJogMoveInterruptStatus.Size = new System.Drawing.Size(57, 13);
            this.labelJogMoveInterruptStatus.TabIndex = 0;
            this.labelJogMoveInterruptStatus.Text = "(unknown)";
            // 
            // ControllerToolsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 425);
            this.Controls.Add(this.numericJogMoveInterruptAxis);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.buttonHideLineNumbers);
            this.Controls.Add(this.buttonShowLineNumbers);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelLineNumberStatus);
            this.Controls.Add(this.labelGlobalSystemClock);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelJogMoveInterruptStatus);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.buttonJogMoveInterruptDisable);
            this.Controls.Add(this.buttonJogMoveInterruptEnable);
            this.Controls.Add(this.buttonJogMoveInterruptGet);
            this.Name = "ControllerToolsForm";
            this.Text = "Controller Tools";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericJogMoveInterruptAxis)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label labelProg0Status;
        private System.Windows.Forms.Button buttonRunProg0;
        private System.Windows.Forms.Button buttonStopProg0;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labelProg1Status;
        private System.Windows.Forms.Label labelProg2Status;
        private System.Windows.Forms.Label labelProg3Status;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labelProg4Status;
        private System.Windows.Forms.Button buttonRunProg1;
        private System.Windows.Forms.Button buttonRunProg2;
        private System.Windows.Forms.Button buttonRunProg3;
        private System.Windows.Forms.Button buttonRunProg4;
        private System.Windows.Forms.Button buttonStopProg1;
        private System.Windows.Forms.Button buttonStopProg2;
        private System.Windows.Forms.Button buttonStopProg3;
        private System.Windows.Forms.Button buttonStopProg4;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.Button buttonShowLineNumbers;
        private System.Windows.Forms.Button buttonHideLineNumbers;
        private System.Windows.Forms.Label labelLineNumberStatus;
        private System.Windows.Forms.Label labelGlobalSystemClock;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericJogMoveInterruptAxis;
        private System.Windows.Forms.Button buttonJogMoveInterruptGet;
        private System.Windows.Forms.Button buttonJogMoveInterruptEnable;
        private System.Windows.Forms.Button buttonJogMoveInterruptDisable;
        private System.Windows.Forms.Label labelJogMoveInterruptStatus;
    }
}
