/*
 * Provides a text terminal onto App.Acr. Lines typed in the terminal control go out through
 * WriteLine, while a timer polls Read and appends whatever comes back, unless the link is offline.
 * Other code can add text to the same view through WriteTextToDisplay. The Commands menu sends
 * single raw characters with Write, or sets a per-axis bit through SetBit.
 */
using System;
using System.Windows.Forms;
using PWLib.Forms;
using PWLib.UserControls;
using PWLib.Hardware.Parker;



namespace WelvaLix
{
    public class TerminalForm : SingleInstanceForm
    {
        private WelvaLixSharedMenuBar welvaLixSharedMenuBar1;
        private System.Windows.Forms.Timer timerRefresh;
        private PWLib.UserControls.ucTextTerminal ucTextTerminal;
        private ToolStripMenuItem commandsToolStripMenuItem;
        private ToolStripMenuItem ctrlXToolStripMenuItem;
        private ToolStripMenuItem ctrlYToolStripMenuItem;
        private ToolStripMenuItem ctrlZToolStripMenuItem;
        private ToolStripMenuItem axis0SetKAMRToolStripMenuItem;
        private ToolStripMenuItem axis1SetKAMRToolStripMenuItem;
        private ToolStripMenuItem axis2SetKAMRToolStripMenuItem;
        private ToolStripMenuItem axis3SetKAMRToolStripMenuItem;
        private ToolStripMenuItem eSCInterruptStuckProgramsToolStripMenuItem;
        private System.ComponentModel.IContainer components = null;

        #region Start and Stop
        public TerminalForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Writes straight to the terminal control without the offline check the timer uses, so
        /// callers can show text whether or not the link is up.
        /// </summary>
        public void WriteTextToDisplay(string text)
        {
            ucTextTerminal.Write(text);
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Typed commands go out through WriteLine, unlike the menu handlers, which send bare
        /// characters with Write; EchoInput is off, so the control does not echo the command
        /// itself.
        /// </summary>
        private void UcTextTerminal_CommandEntered(object sender, CommandEnteredEventArgs e)
        {
            App.Acr.WriteLine(e.Command);
        }

        /// <summary>
        /// The timer is enabled at construction with the default interval, so polling starts as
        /// soon as the form exists; while offline, Read is not called at all.
        /// </summary>
        private void TimerRefresh_Tick(object sender, EventArgs e)
        {
            if (App.Acr.IsOffline) return;
            ucTextTerminal.Write(App.Acr.Read());
        }

        private void escInterruptStuckProgramsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //  Send ESC character to interrupt stuck programs
            App.Acr.Write("\x1B");
        }


        private void ctrlXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //  Send ctrl-X character to halt all axes and programs, set KAMRs
            App.Acr.Write("\x18");
        }

        private void ctrlYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //  Send ctrl-Y character to clear KAMRs
            App.Acr.Write("\x19");
        }

        private void ctrlZToolStripMenuItem_Click(object sender, EventArgs e)
        {
           //  Send ctrl-Z character to stop everything, set KAMRs, and disable drives
            App.Acr.Write("\x1A");
        }

        

        /// <summary>
        /// The four axis handlers differ only in the index passed to KillAllMotionRequest, and each
        /// only sets the bit; none here clears it.
        /// </summary>
        private void axis0SetKAMRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            App.Acr.SetBit(AcrBit.KillAllMotionRequest(0), true);
        }

        private void axis1SetKAMRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            App.Acr.SetBit(AcrBit.KillAllMotionRequest(1), true);
        }

        private void axis2SetKAMRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            App.Acr.SetBit(AcrBit.KillAllMotionRequest(2), true);
        }

        private void axis3SetKAMRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            App.Acr.SetBit(AcrBit.KillAllMotionRequest(3), true);
        }

        #endregion

        #region Designer

        /// <summary>
        /// The components container owns timerRefresh, so disposing it here also stops and releases
        /// the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The terminal is added before the menu bar, so the bar docks first and the Fill-docked
        /// terminal takes the area beneath it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ucTextTerminal = new PWLib.UserControls.ucTextTerminal();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.welvaLixSharedMenuBar1 = new WelvaLixSharedMenuBar();
            this.commandsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctrlXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctrlYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctrlZToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.axis0SetKAMRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.axis1SetKAMRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.axis2SetKAMRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.axis3SetKAMRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eSCInterruptStuckProgramsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.welvaLixSharedMenuBar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucTextTerminal
            // 
            this.ucTextTerminal.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucTextTerminal.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ucTextTerminal.CommandText = "";
            this.ucTextTerminal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTextTerminal.EchoInput = false;
            this.ucTextTerminal.Location = new System.Drawing.Point(0, 24);
            this.ucTextTerminal.Name = "ucTextTerminal";
            this.ucTextTerminal.Size = new System.Drawing.Size(567, 427);
            this.ucTextTerminal.TabIndex = 0;
            this.ucTextTerminal.CommandEntered += new PWLib.UserControls.CommandEnteredEventHandler(this.UcTextTerminal_CommandEntered);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Tick += new System.EventHandler(this.TimerRefresh_Tick);
            // 
            // welvaLixSharedMenuBar1
            // 
            this.welvaLixSharedMenuBar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.commandsToolStripMenuItem});
            this.welvaLixSharedMenuBar1.Location = new System.Drawing.Point(0, 0);
            this.welvaLixSharedMenuBar1.Name = "welvaLixSharedMenuBar1";
            this.welvaLixSharedMenuBar1.Size = new System.Drawing.Size(567, 24);
            this.welvaLixSharedMenuBar1.TabIndex = 1;
            this.welvaLixSharedMenuBar1.Text = "welvaLixSharedMenuBar1";
            // 
            // commandsToolStripMenuItem
            // 
            this.commandsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eSCInterruptStuckProgramsToolStripMenuItem,
            this.ctrlXToolStripMenuItem,
            this.ctrlYToolStripMenuItem,
            this.ctrlZToolStripMenuItem,
            this.axis0SetKAMRToolStripMenuItem,
            this.axis1SetKAMRToolStripMenuItem,
            this.axis2SetKAMRToolStripMenuItem,
            this.axis3SetKAMRToolStripMenuItem});
            this.commandsToolStripMenuItem.Name = "commandsToolStripMenuItem";
            this.commandsToolStripMenuItem.Size = new System.Drawing.Size(81, 20);
            this.commandsToolStripMenuItem.Text = "&Commands";
            // 
            // ctrlXToolStripMenuItem
            // 
            this.ctrlXToolStripMenuItem.Name = "ctrlXToolStripMenuItem";
            this.ctrlXToolStripMenuItem.Size = new System.Drawing.Size(374, 22);
            this.ctrlXToolStripMenuItem.Text = "Ctrl-&X (Halt axes and programs, set KAMR)";
            this.ctrlXToolStripMenuItem.Click += new System.EventHandler(this.ctrlXToolStripMenuItem_Click);
            // 
            // ctrlYToolStripMenuItem
            // 
            this.ctrlYToolStripMenuItem.Name = "ctrlYToolStripMenuItem";
            this.ctrlYToolStripMenuItem.Size = new System.Drawing.Size(374, 22);
            this.ctrlYToolStripMenuItem.Text = "Ctrl-&Y (Clear KAMR)";
            this.ctrlYToolStripMenuItem.Click += new System.EventHandler(this.ctrlYToolStripMenuItem_Click);
            // 
            // ctrlZToolStripMenuItem
            // 
            this.ctrlZToolStripMenuItem.Name = "ctrlZToolStripMenuItem";
            this.ctrlZToolStripMenuItem.Size = new System.Drawing.Size(374, 22);
            this.ctrlZToolStripMenuItem.Text = "Ctrl-&Z (Halt axes and programs, set KAMR, disable drives)";
            this.ctrlZToolStripMenuItem.Click += new System.EventHandler(this.ctrlZToolStripMenuItem_Click);
            // 
            // axis0SetKAMRToolStripMenuItem
            // 
            this.axis0SetKAMRToolStripMenuItem.Name = "axis0SetKAMRToolStripMenuItem";
            this.axis0SetKAMRToolStripMenuItem.Size = new System.Drawing.Size(374, 22);
            this.axis0SetKAMRToolStripMenuItem.Text = "Axis &0 Set KAMR";
            this.axis0SetKAMRToolStripMenuItem.Click += new System.EventHandler(this.axis0SetKAMRToolStripMenuItem_Click);
            // 
            // axis1SetKAMRToolStripMenuItem
            // 
            this.axis1SetKAMRToolStripMenuItem.Name = "axis1SetKAMRToolStripMenuItem";
            this.axis1SetKAMRToolStripMenuItem.Size = new System.Drawing.Size(374, 22);
            this.axis1SetKAMRToolStripMenuItem.Text = "Axis &1 Set KAMR";
            this.axis1SetKAMRToolStripMenuItem.Click += new System.EventHandler(this.axis1SetKAMRToolStripMenuItem_Click);
            // 
            // axis2SetKAMRToolStripMenuItem
            // 
            this.axis2SetKAMRToolStripMenuItem.Name = "axis2SetKAMRToolStripMenuItem";
            this.axis2SetKAMRToolStripMenuItem.Size = new System.Drawing.Size(374, 22);
            this.axis2SetKAMRToolStripMenuItem.Text = "Axis &2 Set KAMR";
            this.axis2SetKAMRToolStripMenuItem.Click += new System.EventHandler(this.axis2SetKAMRToolStripMenuItem_Click);
            // 
            // axis3SetKAMRToolStripMenuItem
            // 
            this.axis3SetKAMRToolStripMenuItem.Name = "axis3SetKAMRToolStripMenuItem";
            this.axis3SetKAMRToolStripMenuItem.Size = new System.Drawing.Size(374, 22);
            this.axis3SetKAMRToolStripMenuItem.Text = "Axis &3 Set KAMR";
            this.axis3SetKAMRToolStripMenuItem.Click += new System.EventHandler(this.axis3SetKAMRToolStripMenuItem_Click);
            // 
            // eSCInterruptStuckProgramsToolStripMenuItem
            // 
            this.eSCInterruptStuckProgramsToolStripMenuItem.Name = "eSCInterruptStuckProgramsToolStripMenuItem";
            this.eSCInterruptStuckProgramsToolStripMenuItem.Size = new System.Drawing.Size(374, 22);
            this.eSCInterruptStuckProgramsToolStripMenuItem.Text = "ESC (Interrupt stuck programs)";
            this.eSCInterruptStuckProgramsToolStripMenuItem.Click += new System.EventHandler(this.escInterruptStuckProgramsToolStripMenuItem_Click);
            // 
            // TerminalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(567, 451);
            this.Controls.Add(this.ucTextTerminal);
            this.Controls.Add(this.welvaLixSharedMenuBar1);
            this.MainMenuStrip = this.welvaLixSharedMenuBar1;
            this.Name = "TerminalForm";
            this.Text = "Terminal";
            this.welvaLixSharedMenuBar1.ResumeLayout(false);
            this.welvaLixSharedMenuBar1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
