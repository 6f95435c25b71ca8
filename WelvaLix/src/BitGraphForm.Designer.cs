namespace WelvaLix {
    partial class BitGraphForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.graph = new ZedGraph.ZedGraphControl();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxBits = new System.Windows.Forms.TextBox();
            this.buttonApply = new System.Windows.Forms.Button();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.checkBoxPause = new System.Windows.Forms.CheckBox();
            this.checkBoxShowBottomPane = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // graph
            // 
            this.graph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graph.Location = new System.Drawing.Point(162, 12);
            this.graph.Name = "graph";
            this.graph.ScrollGrace = 0D;
            this.graph.ScrollMaxX = 0D;
            this.graph.ScrollMaxY = 0D;
            this.graph.ScrollMaxY2 = 0D;
            this.graph.ScrollMinX = 0D;
            this.graph.ScrollMinY = 0D;
            this.graph.ScrollMinY2 = 0D;
            this.graph.Size = new System.Drawing.Size(613, 447);
            this.graph.TabIndex = 16;
            this.graph.Resize += new System.EventHandler(this.graph_Resize);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Bits";
            // 
            // textBoxBits
            // 
            this.textBoxBits.Location = new System.Drawing.Point(12, 28);
            this.textBoxBits.Multiline = true;
            this.textBoxBits.Name = "textBoxBits";
            this.textBoxBits.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxBits.Size = new System.Drawing.Size(144, 238);
            this.textBoxBits.TabIndex = 18;
            this.textBoxBits.Text = "792 # Jog Active\r\n793 # Jog Direction\r\n794 # Jog At Speed\r\n795 # Jog Stopping\r\n796 " +
    "# Jog Forward\r\n797 # Jog Reverse\r\nP12346 # Profiler setpoint velocity";
            this.textBoxBits.WordWrap = false;
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(15, 272);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.TabIndex = 19;
            this.buttonApply.Text = "&Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // checkBoxPause
            // 
            this.checkBoxPause.AutoSize = true;
            this.checkBoxPause.Location = new System.Drawing.Point(15, 301);
            this.checkBoxPause.Name = "checkBoxPause";
            this.checkBoxPause.Size = new System.Drawing.Size(56, 17);
            this.checkBoxPause.TabIndex = 20;
            this.checkBoxPause.Text = "Pause";
            this.checkBoxPause.UseVisualStyleBackColor = true;
            // 
            // checkBoxShowBottomPane
            // 
            this.checkBoxShowBottomPane.AutoSize = true;
            this.checkBoxShowBottomPane.Location = new System.Drawing.Point(15, 324);
            this.checkBoxShowBottomPane.Name = "checkBoxShowBottomPane";
            this.checkBoxShowBottomPane.Size = new System.Drawing.Size(115, 17);
            this.checkBoxShowBottomPane.TabIndex = 20;
            this.checkBoxShowBottomPane.Text = "Show bottom pane";
            this.checkBoxShowBottomPane.UseVisualStyleBackColor = true;
            this.checkBoxShowBottomPane.CheckedChanged += new System.EventHandler(this.checkBoxShowBottomPane_CheckedChanged);
            // 
            // BitGraphForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(787, 471);
            this.Controls.Add(this.checkBoxShowBottomPane);
            this.Controls.Add(this.checkBoxPause);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.textBoxBits);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.graph);
            this.Name = "BitGraphForm";
            this.Text = "Bit Graph";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZedGraph.ZedGraphControl graph;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxBits;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.CheckBox checkBoxPause;
        private System.Windows.Forms.CheckBox checkBoxShowBottomPane;
    }
}
