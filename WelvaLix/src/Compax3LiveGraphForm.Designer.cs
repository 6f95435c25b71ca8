namespace WelvaLix
{
	partial class Compax3LiveGraphForm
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
			this.graph = new ZedGraph.ZedGraphControl();
			this.buttonClear = new System.Windows.Forms.Button();
			this.ucGroupPanel1 = new PWLib.UserControls.ucGroupPanel();
			this.textBoxValues = new System.Windows.Forms.TextBox();
			this.comboBoxObject3 = new System.Windows.Forms.ComboBox();
			this.comboBoxObject2 = new System.Windows.Forms.ComboBox();
			this.comboBoxObject1 = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.buttonApplyLiveObjects = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.checkBoxObj3Y2 = new System.Windows.Forms.CheckBox();
			this.checkBoxObj2Y2 = new System.Windows.Forms.CheckBox();
			this.checkBoxPlot = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.timerRefresh = new System.Windows.Forms.Timer(this.components);
			this.ucGroupPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// graph
			// 
			this.graph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.graph.Location = new System.Drawing.Point(219, 12);
			this.graph.Name = "graph";
			this.graph.ScrollGrace = 0D;
			this.graph.ScrollMaxX = 0D;
			this.graph.ScrollMaxY = 0D;
			this.graph.ScrollMaxY2 = 0D;
			this.graph.ScrollMinX = 0D;
			this.graph.ScrollMinY = 0D;
			this.graph.ScrollMinY2 = 0D;
			this.graph.Size = new System.Drawing.Size(678, 423);
			this.graph.TabIndex = 4;
			this.graph.UseExtendedPrintDialog = true;
			// 
			// buttonClear
			// 
			this.buttonClear.Location = new System.Drawing.Point(117, 104);
			this.buttonClear.Name = "buttonClear";
			this.buttonClear.Size = new System.Drawing.Size(77, 23);
			this.buttonClear.TabIndex = 3;
			this.buttonClear.Text = "Clear";
			this.buttonClear.UseVisualStyleBackColor = true;
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// ucGroupPanel1
			// 
			this.ucGroupPanel1.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ucGroupPanel1.CaptionText = "Live graphing";
			this.ucGroupPanel1.Controls.Add(this.textBoxValues);
			this.ucGroupPanel1.Controls.Add(this.comboBoxObject3);
			this.ucGroupPanel1.Controls.Add(this.comboBoxObject2);
			this.ucGroupPanel1.Controls.Add(this.buttonClear);
			this.ucGroupPanel1.Controls.Add(this.comboBoxObject1);
			this.ucGroupPanel1.Controls.Add(this.label3);
			this.ucGroupPanel1.Controls.Add(this.buttonApplyLiveObjects);
			this.ucGroupPanel1.Controls.Add(this.label2);
			this.ucGroupPanel1.Controls.Add(this.checkBoxObj3Y2);
			this.ucGroupPanel1.Controls.Add(this.checkBoxObj2Y2);
			this.ucGroupPanel1.Controls.Add(this.checkBoxPlot);
			this.ucGroupPanel1.Controls.Add(this.label1);
			this.ucGroupPanel1.Location = new System.Drawing.Point(6, 12);
			this.ucGroupPanel1.Name = "ucGroupPanel1";
			this.ucGroupPanel1.Padding = new System.Windows.Forms.Padding(3);
			this.ucGroupPanel1.Size = new System.Drawing.Size(207, 333);
			this.ucGroupPanel1.TabIndex = 5;
			// 
			// textBoxValues
			// 
			this.textBoxValues.Location = new System.Drawing.Point(6, 133);
			this.textBoxValues.Multiline = true;
			this.textBoxValues.Name = "textBoxValues";
			this.textBoxValues.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxValues.Size = new System.Drawing.Size(195, 172);
			this.textBoxValues.TabIndex = 8;
			this.textBoxValues.WordWrap = false;
			// 
			// comboBoxObject3
			// 
			this.comboBoxObject3.DropDownWidth = 250;
			this.comboBoxObject3.FormattingEnabled = true;
			this.comboBoxObject3.Items.AddRange(new object[] {
            "Edit items in first combobox. They will be copied here"});
			this.comboBoxObject3.Location = new System.Drawing.Point(64, 77);
			this.comboBoxObject3.Name = "comboBoxObject3";
			this.comboBoxObject3.Size = new System.Drawing.Size(80, 21);
			this.comboBoxObject3.TabIndex = 5;
			// 
			// comboBoxObject2
			// 
			this.comboBoxObject2.DropDownWidth = 250;
			this.comboBoxObject2.FormattingEnabled = true;
			this.comboBoxObject2.Items.AddRange(new object[] {
            "Edit items in first combobox. They will be copied here"});
			this.comboBoxObject2.Location = new System.Drawing.Point(64, 50);
			this.comboBoxObject2.Name = "comboBoxObject2";
			this.comboBoxObject2.Size = new System.Drawing.Size(80, 21);
			this.comboBoxObject2.TabIndex = 3;
			// 
			// comboBoxObject1
			// 
			this.comboBoxObject1.DropDownWidth = 275;
			this.comboBoxObject1.FormattingEnabled = true;
			this.comboBoxObject1.Items.AddRange(new object[] {
            "680.4 - Target position (REAL)",
            "680.5 - Actual position (REAL)",
            "680.6 - Tracking error (REAL)",
            "681.4 - Target speed (REAL)",
            "681.5 - Actual speed, unfiltered (REAL)",
            "681.9 - Actual speed, filtered (REAL)",
            "688.18 - Target RMS current (I48)",
            "688.19 - Actual RMS current (I48)",
            "688.20 - Reference without excitation (REAL)",
            "688.21 - Excitation signal",
            "657.1 - Oscilloscope status (I24)",
            "2350.4 - Signal Generator signal",
            "2350.5 - Signal general RealPart",
            "2350.6 - Signal general ImaginaryPart"});
			this.comboBoxObject1.Location = new System.Drawing.Point(64, 23);
			this.comboBoxObject1.Name = "comboBoxObject1";
			this.comboBoxObject1.Size = new System.Drawing.Size(80, 21);
			this.comboBoxObject1.TabIndex = 1;
			this.comboBoxObject1.Text = "40.4";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(8, 80);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(50, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Object 3:";
			// 
			// buttonApplyLiveObjects
			// 
			this.buttonApplyLiveObjects.Location = new System.Drawing.Point(6, 104);
			this.buttonApplyLiveObjects.Name = "buttonApplyLiveObjects";
			this.buttonApplyLiveObjects.Size = new System.Drawing.Size(105, 23);
			this.buttonApplyLiveObjects.TabIndex = 6;
			this.buttonApplyLiveObjects.Text = "&Apply";
			this.buttonApplyLiveObjects.UseVisualStyleBackColor = true;
			this.buttonApplyLiveObjects.Click += new System.EventHandler(this.buttonApplyLiveObjects_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 53);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(50, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Object 2:";
			// 
			// checkBoxObj3Y2
			// 
			this.checkBoxObj3Y2.AutoSize = true;
			this.checkBoxObj3Y2.Location = new System.Drawing.Point(150, 79);
			this.checkBoxObj3Y2.Name = "checkBoxObj3Y2";
			this.checkBoxObj3Y2.Size = new System.Drawing.Size(39, 17);
			this.checkBoxObj3Y2.TabIndex = 7;
			this.checkBoxObj3Y2.Text = "Y2";
			this.checkBoxObj3Y2.UseVisualStyleBackColor = true;
			this.checkBoxObj3Y2.CheckedChanged += new System.EventHandler(this.checkBoxObj3Y2_CheckedChanged);
			// 
			// checkBoxObj2Y2
			// 
			this.checkBoxObj2Y2.AutoSize = true;
			this.checkBoxObj2Y2.Location = new System.Drawing.Point(150, 52);
			this.checkBoxObj2Y2.Name = "checkBoxObj2Y2";
			this.checkBoxObj2Y2.Size = new System.Drawing.Size(39, 17);
			this.checkBoxObj2Y2.TabIndex = 7;
			this.checkBoxObj2Y2.Text = "Y2";
			this.checkBoxObj2Y2.UseVisualStyleBackColor = true;
			this.checkBoxObj2Y2.CheckedChanged += new System.EventHandler(this.checkBoxObj2Y2_CheckedChanged);
			// 
			// checkBoxPlot
			// 
			this.checkBoxPlot.AutoSize = true;
			this.checkBoxPlot.Location = new System.Drawing.Point(150, 25);
			this.checkBoxPlot.Name = "checkBoxPlot";
			this.checkBoxPlot.Size = new System.Drawing.Size(44, 17);
			this.checkBoxPlot.TabIndex = 7;
			this.checkBoxPlot.Text = "Plot";
			this.checkBoxPlot.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 26);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(50, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Object 1:";
			// 
			// timerRefresh
			// 
			this.timerRefresh.Enabled = true;
			this.timerRefresh.Interval = 40;
			this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
			// 
			// Compax3LiveGraphForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(909, 447);
			this.Controls.Add(this.ucGroupPanel1);
			this.Controls.Add(this.graph);
			this.Name = "Compax3LiveGraphForm";
			this.Text = "Compax3 Live Graph";
			this.ucGroupPanel1.ResumeLayout(false);
			this.ucGroupPanel1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private ZedGraph.ZedGraphControl graph;
		private System.Windows.Forms.Button buttonClear;
		private PWLib.UserControls.ucGroupPanel ucGroupPanel1;
		private System.Windows.Forms.TextBox textBoxValues;
		private System.Windows.Forms.ComboBox comboBoxObject3;
		private System.Windows.Forms.ComboBox comboBoxObject2;
		private System.Windows.Forms.ComboBox comboBoxObject1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button buttonApplyLiveObjects;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox checkBoxObj3Y2;
		private System.Windows.Forms.CheckBox checkBoxObj2Y2;
		private System.Windows.Forms.CheckBox checkBoxPlot;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Timer timerRefresh;
	}
}
