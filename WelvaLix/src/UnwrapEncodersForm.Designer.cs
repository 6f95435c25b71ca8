namespace WelvaLix
{
    partial class UnwrapEncodersForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonInit0 = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.buttonInit2 = new System.Windows.Forms.Button();
            this.buttonInit3 = new System.Windows.Forms.Button();
            this.labelEncoder0 = new System.Windows.Forms.Label();
            this.labelExpected0 = new System.Windows.Forms.Label();
            this.labelCcw0 = new System.Windows.Forms.Label();
            this.labelCw0 = new System.Windows.Forms.Label();
            this.labelInitialized0 = new System.Windows.Forms.Label();
            this.labelInitialized2 = new System.Windows.Forms.Label();
            this.labelInitialized3 = new System.Windows.Forms.Label();
            this.labelCw2 = new System.Windows.Forms.Label();
            this.labelCw3 = new System.Windows.Forms.Label();
            this.labelCcw2 = new System.Windows.Forms.Label();
            this.labelCcw3 = new System.Windows.Forms.Label();
            this.labelExpected2 = new System.Windows.Forms.Label();
            this.labelExpected3 = new System.Windows.Forms.Label();
            this.labelEncoder2 = new System.Windows.Forms.Label();
            this.labelEncoder3 = new System.Windows.Forms.Label();
            this.buttonMinusOne0 = new System.Windows.Forms.Button();
            this.buttonMinusOne2 = new System.Windows.Forms.Button();
            this.buttonMinusOne3 = new System.Windows.Forms.Button();
            this.buttonPlusOne3 = new System.Windows.Forms.Button();
            this.buttonPlusOne2 = new System.Windows.Forms.Button();
            this.buttonPlusOne0 = new System.Windows.Forms.Button();
            this.buttonMinus360_0 = new System.Windows.Forms.Button();
            this.buttonPlus360_0 = new System.Windows.Forms.Button();
            this.buttonPlus360_2 = new System.Windows.Forms.Button();
            this.buttonPlus360_3 = new System.Windows.Forms.Button();
            this.buttonMinus360_2 = new System.Windows.Forms.Button();
            this.buttonMinus360_3 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.labelSawError0 = new System.Windows.Forms.Label();
            this.labelSawError2 = new System.Windows.Forms.Label();
            this.labelSawError3 = new System.Windows.Forms.Label();
            this.checkBoxGraph0 = new System.Windows.Forms.CheckBox();
            this.checkBoxGraph2 = new System.Windows.Forms.CheckBox();
            this.checkBoxGraph3 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.graph = new ZedGraph.ZedGraphControl();
            this.buttonClear = new System.Windows.Forms.Button();
            this.buttonInitializeAll = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonInit0
            // 
            this.buttonInit0.Location = new System.Drawing.Point(554, 16);
            this.buttonInit0.Name = "buttonInit0";
            this.buttonInit0.Size = new System.Drawing.Size(75, 23);
            this.buttonInit0.TabIndex = 0;
            this.buttonInit0.Text = "Initialize";
            this.buttonInit0.UseVisualStyleBackColor = true;
            this.buttonInit0.Click += new System.EventHandler(this.buttonInit_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 12;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.buttonInit0, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.label5, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.label6, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.label7, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonInit2, 7, 2);
            this.tableLayoutPanel1.Controls.Add(this.buttonInit3, 7, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelEncoder0, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelExpected0, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelCcw0, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelCw0, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelInitialized0, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelInitialized2, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelInitialized3, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelCw2, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelCw3, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelCcw2, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelCcw3, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelExpected2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelExpected3, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelEncoder2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelEncoder3, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.buttonMinusOne0, 8, 1);
            this.tableLayoutPanel1.Controls.Add(this.buttonMinusOne2, 8, 2);
            this.tableLayoutPanel1.Controls.Add(this.buttonMinusOne3, 8, 3);
            this.tableLayoutPanel1.Controls.Add(this.buttonPlusOne3, 9, 3);
            this.tableLayoutPanel1.Controls.Add(this.buttonPlusOne2, 9, 2);
            this.tableLayoutPanel1.Controls.Add(this.buttonPlusOne0, 9, 1);
            this.tableLayoutPanel1.Controls.Add(this.buttonMinus360_0, 10, 1);
            this.tableLayoutPanel1.Controls.Add(this.buttonPlus360_0, 11, 1);
            this.tableLayoutPanel1.Controls.Add(this.buttonPlus360_2, 11, 2);
            this.tableLayoutPanel1.Controls.Add(this.buttonPlus360_3, 11, 3);
            this.tableLayoutPanel1.Controls.Add(this.buttonMinus360_2, 10, 2);
            this.tableLayoutPanel1.Controls.Add(this.buttonMinus360_3, 10, 3);
            this.tableLayoutPanel1.Controls.Add(this.label10, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelSawError0, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelSawError2, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelSawError3, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxGraph0, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxGraph2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxGraph3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(808, 100);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(84, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Encoder";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(325, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "CCW Region";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(410, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "CW Region";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(487, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Initialized";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(159, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(93, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Offset / IsValid";
            // 
            // buttonInit2
            // 
            this.buttonInit2.Location = new System.Drawing.Point(554, 45);
            this.buttonInit2.Name = "buttonInit2";
            this.buttonInit2.Size = new System.Drawing.Size(75, 23);
            this.buttonInit2.TabIndex = 0;
            this.buttonInit2.Text = "Initialize";
            this.buttonInit2.UseVisualStyleBackColor = true;
            this.buttonInit2.Click += new System.EventHandler(this.buttonInit_Click);
            // 
            // buttonInit3
            // 
            this.buttonInit3.Location = new System.Drawing.Point(554, 74);
            this.buttonInit3.Name = "buttonInit3";
            this.buttonInit3.Size = new System.Drawing.Size(75, 23);
            this.buttonInit3.TabIndex = 0;
            this.buttonInit3.Text = "Initialize";
            this.buttonInit3.UseVisualStyleBackColor = true;
            this.buttonInit3.Click += new System.EventHandler(this.buttonInit_Click);
            // 
            // labelEncoder0
            // 
            this.labelEncoder0.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelEncoder0.AutoSize = true;
            this.labelEncoder0.Location = new System.Drawing.Point(84, 21);
            this.labelEncoder0.Name = "labelEncoder0";
            this.labelEncoder0.Size = new System.Drawing.Size(58, 13);
            this.labelEncoder0.TabIndex = 0;
            this.labelEncoder0.Text = "360.00000";
            // 
            // labelExpected0
            // 
            this.labelExpected0.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelExpected0.AutoSize = true;
            this.labelExpected0.Location = new System.Drawing.Point(159, 21);
            this.labelExpected0.Name = "labelExpected0";
            this.labelExpected0.Size = new System.Drawing.Size(58, 13);
            this.labelExpected0.TabIndex = 0;
            this.labelExpected0.Text = "360.00000";
            // 
            // labelCcw0
            // 
            this.labelCcw0.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelCcw0.AutoSize = true;
            this.labelCcw0.Location = new System.Drawing.Point(325, 21);
            this.labelCcw0.Name = "labelCcw0";
            this.labelCcw0.Size = new System.Drawing.Size(32, 13);
            this.labelCcw0.TabIndex = 0;
            this.labelCcw0.Text = "False";
            // 
            // labelCw0
            // 
            this.labelCw0.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelCw0.AutoSize = true;
            this.labelCw0.Location = new System.Drawing.Point(410, 21);
            this.labelCw0.Name = "labelCw0";
            this.labelCw0.Size = new System.Drawing.Size(32, 13);
            this.labelCw0.TabIndex = 0;
            this.labelCw0.Text = "False";
            // 
            // labelInitialized0
            // 
            this.labelInitialized0.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelInitialized0.AutoSize = true;
            this.labelInitialized0.Location = new System.Drawing.Point(487, 21);
            this.labelInitialized0.Name = "labelInitialized0";
            this.labelInitialized0.Size = new System.Drawing.Size(32, 13);
            this.labelInitialized0.TabIndex = 0;
            this.labelInitialized0.Text = "False";
            // 
            // labelInitialized2
            // 
            this.labelInitialized2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelInitialized2.AutoSize = true;
            this.labelInitialized2.Location = new System.Drawing.Point(487, 50);
            this.labelInitialized2.Name = "labelInitialized2";
            this.labelInitialized2.Size = new System.Drawing.Size(32, 13);
            this.labelInitialized2.TabIndex = 0;
            this.labelInitialized2.Text = "False";
            // 
            // labelInitialized3
            // 
            this.labelInitialized3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelInitialized3.AutoSize = true;
            this.labelInitialized3.Location = new System.Drawing.Point(487, 79);
            this.labelInitialized3.Name = "labelInitialized3";
            this.labelInitialized3.Size = new System.Drawing.Size(32, 13);
            this.labelInitialized3.TabIndex = 0;
            this.labelInitialized3.Text = "False";
            // 
            // labelCw2
            // 
            this.labelCw2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelCw2.AutoSize = true;
            this.labelCw2.Location = new System.Drawing.Point(410, 50);
            this.labelCw2.Name = "labelCw2";
            this.labelCw2.Size = new System.Drawing.Size(32, 13);
            this.labelCw2.TabIndex = 0;
            this.labelCw2.Text = "False";
            // 
            // labelCw3
            // 
            this.labelCw3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelCw3.AutoSize = true;
            this.labelCw3.Location = new System.Drawing.Point(410, 79);
            this.labelCw3.Name = "labelCw3";
            this.labelCw3.Size = new System.Drawing.Size(32, 13);
            this.labelCw3.TabIndex = 0;
            this.labelCw3.Text = "False";
            // 
            // labelCcw2
            // 
            this.labelCcw2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelCcw2.AutoSize = true;
            this.labelCcw2.Location = new System.Drawing.Point(325, 50);
            this.labelCcw2.Name = "labelCcw2";
            this.labelCcw2.Size = new System.Drawing.Size(32, 13);
            this.labelCcw2.TabIndex = 0;
            this.labelCcw2.Text = "False";
            // 
            // labelCcw3
            // 
            this.labelCcw3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelCcw3.AutoSize = true;
            this.labelCcw3.Location = new System.Drawing.Point(325, 79);
            this.labelCcw3.Name = "labelCcw3";
            this.labelCcw3.Size = new System.Drawing.Size(32, 13);
            this.labelCcw3.TabIndex = 0;
            this.labelCcw3.Text = "False";
            // 
            // labelExpected2
            // 
            this.labelExpected2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelExpected2.AutoSize = true;
            this.labelExpected2.Location = new System.Drawing.Point(159, 50);
            this.labelExpected2.Name = "labelExpected2";
            this.labelExpected2.Size = new System.Drawing.Size(58, 13);
            this.labelExpected2.TabIndex = 0;
            this.labelExpected2.Text = "360.00000";
            // 
            // labelExpected3
            // 
            this.labelExpected3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelExpected3.AutoSize = true;
            this.labelExpected3.Location = new System.Drawing.Point(159, 79);
            this.labelExpected3.Name = "labelExpected3";
            this.labelExpected3.Size = new System.Drawing.Size(58, 13);
            this.labelExpected3.TabIndex = 0;
            this.labelExpected3.Text = "360.00000";
            // 
            // labelEncoder2
            // 
            this.labelEncoder2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelEncoder2.AutoSize = true;
            this.labelEncoder2.Location = new System.Drawing.Point(84, 50);
            this.labelEncoder2.Name = "labelEncoder2";
            this.labelEncoder2.Size = new System.Drawing.Size(58, 13);
            this.labelEncoder2.TabIndex = 0;
            this.labelEncoder2.Text = "360.00000";
            // 
            // labelEncoder3
            // 
            this.labelEncoder3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelEncoder3.AutoSize = true;
            this.labelEncoder3.Location = new System.Drawing.Point(84, 79);
            this.labelEncoder3.Name = "labelEncoder3";
            this.labelEncoder3.Size = new System.Drawing.Size(58, 13);
            this.labelEncoder3.TabIndex = 0;
            this.labelEncoder3.Text = "360.00000";
            // 
            // buttonMinusOne0
            // 
            this.buttonMinusOne0.Location = new System.Drawing.Point(635, 16);
            this.buttonMinusOne0.Name = "buttonMinusOne0";
            this.buttonMinusOne0.Size = new System.Drawing.Size(33, 23);
            this.buttonMinusOne0.TabIndex = 0;
            this.buttonMinusOne0.Text = "-1";
            this.buttonMinusOne0.UseVisualStyleBackColor = true;
            this.buttonMinusOne0.Click += new System.EventHandler(this.buttonMinusOne_Click);
            // 
            // buttonMinusOne2
            // 
            this.buttonMinusOne2.Location = new System.Drawing.Point(635, 45);
            this.buttonMinusOne2.Name = "buttonMinusOne2";
            this.buttonMinusOne2.Size = new System.Drawing.Size(33, 23);
            this.buttonMinusOne2.TabIndex = 0;
            this.buttonMinusOne2.Text = "-1";
            this.buttonMinusOne2.UseVisualStyleBackColor = true;
            this.buttonMinusOne2.Click += new System.EventHandler(this.buttonMinusOne_Click);
            // 
            // buttonMinusOne3
            // 
            this.buttonMinusOne3.Location = new System.Drawing.Point(635, 74);
            this.buttonMinusOne3.Name = "buttonMinusOne3";
            this.buttonMinusOne3.Size = new System.Drawing.Size(33, 23);
            this.buttonMinusOne3.TabIndex = 0;
            this.buttonMinusOne3.Text = "-1";
            this.buttonMinusOne3.UseVisualStyleBackColor = true;
            this.buttonMinusOne3.Click += new System.EventHandler(this.buttonMinusOne_Click);
            // 
            // buttonPlusOne3
            // 
            this.buttonPlusOne3.Location = new System.Drawing.Point(674, 74);
            this.buttonPlusOne3.Name = "buttonPlusOne3";
            this.buttonPlusOne3.Size = new System.Drawing.Size(33, 23);
            this.buttonPlusOne3.TabIndex = 0;
            this.buttonPlusOne3.Text = "+1";
            this.buttonPlusOne3.UseVisualStyleBackColor = true;
            this.buttonPlusOne3.Click += new System.EventHandler(this.buttonPlusOne_Click);
            // 
            // buttonPlusOne2
            // 
            this.buttonPlusOne2.Location = new System.Drawing.Point(674, 45);
            this.buttonPlusOne2.Name = "buttonPlusOne2";
            this.buttonPlusOne2.Size = new System.Drawing.Size(33, 23);
            this.buttonPlusOne2.TabIndex = 0;
            this.buttonPlusOne2.Text = "+1";
            this.buttonPlusOne2.UseVisualStyleBackColor = true;
            this.buttonPlusOne2.Click += new System.EventHandler(this.buttonPlusOne_Click);
            // 
            // buttonPlusOne0
            // 
            this.buttonPlusOne0.Location = new System.Drawing.Point(674, 16);
            this.buttonPlusOne0.Name = "buttonPlusOne0";
            this.buttonPlusOne0.Size = new System.Drawing.Size(33, 23);
            this.buttonPlusOne0.TabIndex = 0;
            this.buttonPlusOne0.Text = "+1";
            this.buttonPlusOne0.UseVisualStyleBackColor = true;
            this.buttonPlusOne0.Click += new System.EventHandler(this.buttonPlusOne_Click);
            // 
            // buttonMinus360_0
            // 
            this.buttonMinus360_0.Location = new System.Drawing.Point(713, 16);
            this.buttonMinus360_0.Name = "buttonMinus360_0";
            this.buttonMinus360_0.Size = new System.Drawing.Size(43, 23);
            this.buttonMinus360_0.TabIndex = 0;
            this.buttonMinus360_0.Text = "-360";
            this.buttonMinus360_0.UseVisualStyleBackColor = true;
            this.buttonMinus360_0.Click += new System.EventHandler(this.buttonMinus360_Click);
            // 
            // buttonPlus360_0
            // 
            this.buttonPlus360_0.Location = new System.Drawing.Point(762, 16);
            this.buttonPlus360_0.Name = "buttonPlus360_0";
            this.buttonPlus360_0.Size = new System.Drawing.Size(43, 23);
            this.buttonPlus360_0.TabIndex = 0;
            this.buttonPlus360_0.Text = "+360";
            this.buttonPlus360_0.UseVisualStyleBackColor = true;
            this.buttonPlus360_0.Click += new System.EventHandler(this.buttonPlus360_Click);
            // 
            // buttonPlus360_2
            // 
            this.buttonPlus360_2.Location = new System.Drawing.Point(762, 45);
            this.buttonPlus360_2.Name = "buttonPlus360_2";
            this.buttonPlus360_2.Size = new System.Drawing.Size(43, 23);
            this.buttonPlus360_2.TabIndex = 0;
            this.buttonPlus360_2.Text = "+360";
            this.buttonPlus360_2.UseVisualStyleBackColor = true;
            this.buttonPlus360_2.Click += new System.EventHandler(this.buttonPlus360_Click);
            // 
            // buttonPlus360_3
            // 
            this.buttonPlus360_3.Location = new System.Drawing.Point(762, 74);
            this.buttonPlus360_3.Name = "buttonPlus360_3";
            this.buttonPlus360_3.Size = new System.Drawing.Size(43, 23);
            this.buttonPlus360_3.TabIndex = 0;
            this.buttonPlus360_3.Text = "+360";
            this.buttonPlus360_3.UseVisualStyleBackColor = true;
            this.buttonPlus360_3.Click += new System.EventHandler(this.buttonPlus360_Click);
            // 
            // buttonMinus360_2
            // 
            this.buttonMinus360_2.Location = new System.Drawing.Point(713, 45);
            this.buttonMinus360_2.Name = "buttonMinus360_2";
            this.buttonMinus360_2.Size = new System.Drawing.Size(43, 23);
            this.buttonMinus360_2.TabIndex = 0;
            this.buttonMinus360_2.Text = "-360";
            this.buttonMinus360_2.UseVisualStyleBackColor = true;
            this.buttonMinus360_2.Click += new System.EventHandler(this.buttonMinus360_Click);
            // 
            // buttonMinus360_3
            // 
            this.buttonMinus360_3.Location = new System.Drawing.Point(713, 74);
            this.buttonMinus360_3.Name = "buttonMinus360_3";
            this.buttonMinus360_3.Size = new System.Drawing.Size(43, 23);
            this.buttonMinus360_3.TabIndex = 0;
            this.buttonMinus360_3.Text = "-360";
            this.buttonMinus360_3.UseVisualStyleBackColor = true;
            this.buttonMinus360_3.Click += new System.EventHandler(this.buttonMinus360_Click);
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(258, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(61, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Saw error";
            // 
            // labelSawError0
            // 
            this.labelSawError0.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSawError0.AutoSize = true;
            this.labelSawError0.Location = new System.Drawing.Point(258, 21);
            this.labelSawError0.Name = "labelSawError0";
            this.labelSawError0.Size = new System.Drawing.Size(32, 13);
            this.labelSawError0.TabIndex = 0;
            this.labelSawError0.Text = "False";
            // 
            // labelSawError2
            // 
            this.labelSawError2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSawError2.AutoSize = true;
            this.labelSawError2.Location = new System.Drawing.Point(258, 50);
            this.labelSawError2.Name = "labelSawError2";
            this.labelSawError2.Size = new System.Drawing.Size(32, 13);
            this.labelSawError2.TabIndex = 0;
            this.labelSawError2.Text = "False";
            // 
            // labelSawError3
            // 
            this.labelSawError3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSawError3.AutoSize = true;
            this.labelSawError3.Location = new System.Drawing.Point(258, 79);
            this.labelSawError3.Name = "labelSawError3";
            this.labelSawError3.Size = new System.Drawing.Size(32, 13);
            this.labelSawError3.TabIndex = 0;
            this.labelSawError3.Text = "False";
            // 
            // checkBoxGraph0
            // 
            this.checkBoxGraph0.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxGraph0.AutoSize = true;
            this.checkBoxGraph0.Checked = true;
            this.checkBoxGraph0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxGraph0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxGraph0.Location = new System.Drawing.Point(3, 19);
            this.checkBoxGraph0.Name = "checkBoxGraph0";
            this.checkBoxGraph0.Size = new System.Drawing.Size(70, 17);
            this.checkBoxGraph0.TabIndex = 1;
            this.checkBoxGraph0.Text = "Azimuth";
            this.checkBoxGraph0.UseVisualStyleBackColor = true;
            // 
            // checkBoxGraph2
            // 
            this.checkBoxGraph2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxGraph2.AutoSize = true;
            this.checkBoxGraph2.Checked = true;
            this.checkBoxGraph2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxGraph2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxGraph2.Location = new System.Drawing.Point(3, 48);
            this.checkBoxGraph2.Name = "checkBoxGraph2";
            this.checkBoxGraph2.Size = new System.Drawing.Size(75, 17);
            this.checkBoxGraph2.TabIndex = 1;
            this.checkBoxGraph2.Text = "Rotator1";
            this.checkBoxGraph2.UseVisualStyleBackColor = true;
            // 
            // checkBoxGraph3
            // 
            this.checkBoxGraph3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxGraph3.AutoSize = true;
            this.checkBoxGraph3.Checked = true;
            this.checkBoxGraph3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxGraph3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxGraph3.Location = new System.Drawing.Point(3, 77);
            this.checkBoxGraph3.Name = "checkBoxGraph3";
            this.checkBoxGraph3.Size = new System.Drawing.Size(75, 17);
            this.checkBoxGraph3.TabIndex = 1;
            this.checkBoxGraph3.Text = "Rotator2";
            this.checkBoxGraph3.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Axis";
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // graph
            // 
            this.graph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graph.Location = new System.Drawing.Point(11, 147);
            this.graph.Name = "graph";
            this.graph.ScrollGrace = 0D;
            this.graph.ScrollMaxX = 0D;
            this.graph.ScrollMaxY = 0D;
            this.graph.ScrollMaxY2 = 0D;
            this.graph.ScrollMinX = 0D;
            this.graph.ScrollMinY = 0D;
            this.graph.ScrollMinY2 = 0D;
            this.graph.Size = new System.Drawing.Size(838, 374);
            this.graph.TabIndex = 16;
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(11, 118);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(75, 23);
            this.buttonClear.TabIndex = 17;
            this.buttonClear.Text = "Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonInitializeAll
            // 
            this.buttonInitializeAll.Location = new System.Drawing.Point(92, 118);
            this.buttonInitializeAll.Name = "buttonInitializeAll";
            this.buttonInitializeAll.Size = new System.Drawing.Size(126, 23);
            this.buttonInitializeAll.TabIndex = 0;
            this.buttonInitializeAll.Text = "Initialize all";
            this.buttonInitializeAll.UseVisualStyleBackColor = true;
            this.buttonInitializeAll.Click += new System.EventHandler(this.buttonInitializeAll_Click);
            // 
            // UnwrapEncodersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(861, 533);
            this.Controls.Add(this.buttonInitializeAll);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.graph);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UnwrapEncodersForm";
            this.Text = "Unwrap Encoders";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button buttonInit0;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button buttonInit2;
        private System.Windows.Forms.Button buttonInit3;
        private System.Windows.Forms.Label labelEncoder0;
        private System.Windows.Forms.Label labelExpected0;
        private System.Windows.Forms.Label labelCcw0;
        private System.Windows.Forms.Label labelCw0;
        private System.Windows.Forms.Label labelInitialized0;
        private System.Windows.Forms.Label labelInitialized2;
        private System.Windows.Forms.Label labelInitialized3;
        private System.Windows.Forms.Label labelCw2;
        private System.Windows.Forms.Label labelCw3;
        private System.Windows.Forms.Label labelCcw2;
        private System.Windows.Forms.Label labelCcw3;
        private System.Windows.Forms.Label labelExpected2;
        private System.Windows.Forms.Label labelExpected3;
        private System.Windows.Forms.Label labelEncoder2;
        private System.Windows.Forms.Label labelEncoder3;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.Button buttonMinusOne0;
        private System.Windows.Forms.Button buttonMinusOne2;
        private System.Windows.Forms.Button buttonMinusOne3;
        private System.Windows.Forms.Button buttonPlusOne3;
        private System.Windows.Forms.Button buttonPlusOne2;
        private System.Windows.Forms.Button buttonPlusOne0;
        private System.Windows.Forms.Button buttonMinus360_0;
        private System.Windows.Forms.Button buttonPlus360_0;
        private System.Windows.Forms.Button buttonPlus360_2;
        private System.Windows.Forms.Button buttonPlus360_3;
        private System.Windows.Forms.Button buttonMinus360_2;
        private System.Windows.Forms.Button buttonMinus360_3;
        private ZedGraph.ZedGraphControl graph;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labelSawError0;
        private System.Windows.Forms.Label labelSawError2;
        private System.Windows.Forms.Label labelSawError3;
        private System.Windows.Forms.CheckBox checkBoxGraph0;
        private System.Windows.Forms.CheckBox checkBoxGraph2;
        private System.Windows.Forms.CheckBox checkBoxGraph3;
        private System.Windows.Forms.Button buttonInitializeAll;
    }
}
