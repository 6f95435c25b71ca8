using System.Windows.Forms;
using PWLib.Hardware.Parker;
using System.Collections.Generic;
using System;

namespace WelvaLix
{
    partial class Compax3ClientForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.terminalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findObjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.liveGraphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.beginControlWordFalling30ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.beginControlWordRising8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.beginControlWordRising7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.beginControlWordRising32ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.beginControlWordFalling6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.beginControlWordFalling5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.buttonClear = new System.Windows.Forms.Button();
            this.panelScroll = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupPanelSignalGeneratorLowLevel = new PWLib.UserControls.ucGroupPanel();
            this.textBoxSignalGenStatus = new System.Windows.Forms.TextBox();
            this.checkBoxAutoValidateParams = new System.Windows.Forms.CheckBox();
            this.checkBoxRefreshSignalGenStatus = new System.Windows.Forms.CheckBox();
            this.checkBoxSGComplexAuto = new System.Windows.Forms.CheckBox();
            this.numericSGAmplitudeReal = new PWLib.UserControls.ucDoubleUpDown();
            this.numericSGFreqHz = new PWLib.UserControls.ucDoubleUpDown();
            this.numericSGComplexImaginary = new PWLib.UserControls.ucDoubleUpDown();
            this.numericSGComplexReal = new PWLib.UserControls.ucDoubleUpDown();
            this.numericSGTarget = new PWLib.UserControls.ucDoubleUpDown();
            this.numericSGRawSignalValue = new PWLib.UserControls.ucDoubleUpDown();
            this.numericSGImaginaryPart = new PWLib.UserControls.ucDoubleUpDown();
            this.numericSGRealPart = new PWLib.UserControls.ucDoubleUpDown();
            this.numericSGAmplitudeF24 = new PWLib.UserControls.ucDoubleUpDown();
            this.numericVelocityPTermPercent = new PWLib.UserControls.ucDoubleUpDown();
            this.numericFollowingErrorTime = new PWLib.UserControls.ucDoubleUpDown();
            this.numericFollowingErrorWindow = new PWLib.UserControls.ucDoubleUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.buttonSGSetAmplitudeReal = new System.Windows.Forms.Button();
            this.buttonSGSetComplex = new System.Windows.Forms.Button();
            this.buttonSGSetRawSignal = new System.Windows.Forms.Button();
            this.buttonSGSetTargetZero = new System.Windows.Forms.Button();
            this.buttonSGSetTarget = new System.Windows.Forms.Button();
            this.buttonSGSetImaginaryPart = new System.Windows.Forms.Button();
            this.buttonSGSetRealPart = new System.Windows.Forms.Button();
            this.buttonSGSetAmplitudeF24 = new System.Windows.Forms.Button();
            this.buttonValidateParams = new System.Windows.Forms.Button();
            this.buttonGetVelocityPTerm = new System.Windows.Forms.Button();
            this.buttonSetVelocityPTerm = new System.Windows.Forms.Button();
            this.buttonGetFollowingErrorTime = new System.Windows.Forms.Button();
            this.buttonGetFollowingErrorWindow = new System.Windows.Forms.Button();
            this.buttonSetFollowingErrorTime = new System.Windows.Forms.Button();
            this.buttonSetFollowingErrorWindow = new System.Windows.Forms.Button();
            this.buttonSGSetControl = new System.Windows.Forms.Button();
            this.buttonSGControlOff = new System.Windows.Forms.Button();
            this.numericSGControl = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBoxTaskValue = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxTaskObject = new System.Windows.Forms.TextBox();
            this.textBoxTaskList = new System.Windows.Forms.TextBox();
            this.buttonSetTask = new System.Windows.Forms.Button();
            this.buttonPopOutSignalGeneratorLowLevel = new System.Windows.Forms.Button();
            this.buttonReadTaskList = new System.Windows.Forms.Button();
            this.ucGroupPanel4 = new PWLib.UserControls.ucGroupPanel();
            this.textBoxDriveStatus = new System.Windows.Forms.TextBox();
            this.labelNodeName = new System.Windows.Forms.Label();
            this.ucComPortSelector = new PWLib.UserControls.ucComPortSelector();
            this.buttonDisconnect = new System.Windows.Forms.Button();
            this.linkLabelFindCompax3 = new System.Windows.Forms.LinkLabel();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.ucGroupPanel2 = new PWLib.UserControls.ucGroupPanel();
            this.menuButtonScopePresets = new PWLibForms.Controls.ucMenuButton();
            this.contextMenuStripScopePresets = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.velAndCurrentforFreqSweepToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBoxAddToFreqSweep = new System.Windows.Forms.CheckBox();
            this.checkBoxPlotSinusoids = new System.Windows.Forms.CheckBox();
            this.checkBoxDisplayBinary = new System.Windows.Forms.CheckBox();
            this.checkBoxAnalyzeSinusoids = new System.Windows.Forms.CheckBox();
            this.checkBoxCh4Y2 = new System.Windows.Forms.CheckBox();
            this.checkBoxCh3Y2 = new System.Windows.Forms.CheckBox();
            this.checkBoxCh2Y2 = new System.Windows.Forms.CheckBox();
            this.textBoxSinusoidAnalysis = new System.Windows.Forms.TextBox();
            this.textBoxScopeStatus = new System.Windows.Forms.TextBox();
            this.comboBoxStatusOut = new System.Windows.Forms.ComboBox();
            this.radioTriggerFalling = new System.Windows.Forms.RadioButton();
            this.radioTriggerRising = new System.Windows.Forms.RadioButton();
            this.checkBoxAutoNumSamples = new System.Windows.Forms.CheckBox();
            this.checkBoxClearGraphBeforeReadSamples = new System.Windows.Forms.CheckBox();
            this.checkBoxScopeUseBulkRead = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoPointer = new System.Windows.Forms.CheckBox();
            this.checkBoxSetAllPointersTo0 = new System.Windows.Forms.CheckBox();
            this.checkBoxShowChannelDatatypes = new System.Windows.Forms.CheckBox();
            this.checkBoxAppendScopeReads = new System.Windows.Forms.CheckBox();
            this.checkBoxRepeatScope = new System.Windows.Forms.CheckBox();
            this.checkBoxRestartIfNoTrigger = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoReadScopeSamples = new System.Windows.Forms.CheckBox();
            this.checkBoxMonitorExtraScopeStatus = new System.Windows.Forms.CheckBox();
            this.numericTriggerLevel = new PWLib.UserControls.ucDoubleUpDown();
            this.numericTriggerDelaySamples = new PWLib.UserControls.ucDoubleUpDown();
            this.numericNumSamplesToRead = new PWLib.UserControls.ucDoubleUpDown();
            this.numericPointer = new PWLib.UserControls.ucDoubleUpDown();
            this.numericSampleInterval = new PWLib.UserControls.ucDoubleUpDown();
            this.numericNumSamplesToRecord = new PWLib.UserControls.ucDoubleUpDown();
            this.comboBoxChannel4 = new System.Windows.Forms.ComboBox();
            this.comboBoxChannel3 = new System.Windows.Forms.ComboBox();
            this.comboBoxChannel2 = new System.Windows.Forms.ComboBox();
            this.labelTotalSampleTime = new System.Windows.Forms.Label();
            this.labelSampleInterval = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBoxChannel1 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonSetScopePointerAll = new System.Windows.Forms.Button();
            this.buttonSetScopePointerCh4 = new System.Windows.Forms.Button();
            this.buttonSetScopePointerCh3 = new System.Windows.Forms.Button();
            this.buttonSetScopePointerCh2 = new System.Windows.Forms.Button();
            this.buttonSetScopePointerCh1 = new System.Windows.Forms.Button();
            this.buttonShowFreqSweep = new System.Windows.Forms.Button();
            this.buttonReadSamples = new System.Windows.Forms.Button();
            this.buttonStopScope = new System.Windows.Forms.Button();
            this.buttonBeginScope = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupPanelSignalGenerator = new PWLib.UserControls.ucGroupPanel();
            this.textBoxSignalGenLog = new System.Windows.Forms.TextBox();
            this.panelSpacedFreqSettings = new System.Windows.Forms.Panel();
            this.buttonSweepStart = new System.Windows.Forms.Button();
            this.buttonSweepStop = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.numericSweepStartFreqHz = new PWLib.UserControls.ucDoubleUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.numericSweepEndFreqHz = new PWLib.UserControls.ucDoubleUpDown();
            this.label33 = new System.Windows.Forms.Label();
            this.numericSweepNumPoints = new PWLib.UserControls.ucDoubleUpDown();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.checkBoxSSGAutoRecord = new System.Windows.Forms.CheckBox();
            this.checkBoxSSGAutoSend = new System.Windows.Forms.CheckBox();
            this.buttonPopOutSignalGenerator = new System.Windows.Forms.Button();
            this.buttonSSGRecord = new System.Windows.Forms.Button();
            this.checkBoxSSGAutoSetFreqSweepSamplingParams = new System.Windows.Forms.CheckBox();
            this.buttonSSGStop = new System.Windows.Forms.Button();
            this.buttonSSGVelLoopEnable = new System.Windows.Forms.Button();
            this.buttonSSGVelLoopDisable = new System.Windows.Forms.Button();
            this.buttonSSGStart = new System.Windows.Forms.Button();
            this.numericSSGSAmplitudeMilliampsRms = new PWLib.UserControls.ucDoubleUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericSSGFreqHz = new PWLib.UserControls.ucDoubleUpDown();
            this.label38 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.panelScroll.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupPanelSignalGeneratorLowLevel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericSGAmplitudeReal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSGFreqHz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSGComplexImaginary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSGComplexReal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSGTarget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSGRawSignalValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSGImaginaryPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSGRealPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSGAmplitudeF24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericVelocityPTermPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFollowingErrorTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFollowingErrorWindow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSGControl)).BeginInit();
            this.ucGroupPanel4.SuspendLayout();
            this.ucGroupPanel2.SuspendLayout();
            this.contextMenuStripScopePresets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTriggerLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTriggerDelaySamples)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericNumSamplesToRead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPointer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSampleInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericNumSamplesToRecord)).BeginInit();
            this.groupPanelSignalGenerator.SuspendLayout();
            this.panelSpacedFreqSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericSweepStartFreqHz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSweepEndFreqHz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSweepNumPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSSGSAmplitudeMilliampsRms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSSGFreqHz)).BeginInit();
            this.SuspendLayout();
            // 
            // graph
            // 
            this.graph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graph.Location = new System.Drawing.Point(332, 54);
            this.graph.Name = "graph";
            this.graph.ScrollGrace = 0D;
            this.graph.ScrollMaxX = 0D;
            this.graph.ScrollMaxY = 0D;
            this.graph.ScrollMaxY2 = 0D;
            this.graph.ScrollMinX = 0D;
            this.graph.ScrollMinY = 0D;
            this.graph.ScrollMinY2 = 0D;
            this.graph.Size = new System.Drawing.Size(631, 562);
            this.graph.TabIndex = 2;
            this.graph.UseExtendedPrintDialog = true;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(975, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.terminalToolStripMenuItem,
            this.findObjectToolStripMenuItem,
            this.liveGraphToolStripMenuItem,
            this.beginControlWordFalling30ToolStripMenuItem,
            this.beginControlWordRising8ToolStripMenuItem,
            this.beginControlWordRising7ToolStripMenuItem,
            this.beginControlWordRising32ToolStripMenuItem,
            this.beginControlWordFalling6ToolStripMenuItem,
            this.beginControlWordFalling5ToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // terminalToolStripMenuItem
            // 
            this.terminalToolStripMenuItem.Name = "terminalToolStripMenuItem";
            this.terminalToolStripMenuItem.Size = new System.Drawing.Size(311, 22);
            this.terminalToolStripMenuItem.Text = "&Terminal";
            this.terminalToolStripMenuItem.Click += new System.EventHandler(this.terminalToolStripMenuItem_Click);
            // 
            // findObjectToolStripMenuItem
            // 
            this.findObjectToolStripMenuItem.Name = "findObjectToolStripMenuItem";
            this.findObjectToolStripMenuItem.Size = new System.Drawing.Size(311, 22);
            this.findObjectToolStripMenuItem.Text = "&Find object...";
            this.findObjectToolStripMenuItem.Click += new System.EventHandler(this.findObjectToolStripMenuItem_Click);
            // 
            // liveGraphToolStripMenuItem
            // 
            this.liveGraphToolStripMenuItem.Name = "liveGraphToolStripMenuItem";
            this.liveGraphToolStripMenuItem.Size = new System.Drawing.Size(311, 22);
            this.liveGraphToolStripMenuItem.Text = "&Live graph";
            this.liveGraphToolStripMenuItem.Click += new System.EventHandler(this.liveGraphToolStripMenuItem_Click);
            // 
            // beginControlWordFalling30ToolStripMenuItem
            // 
            this.beginControlWordFalling30ToolStripMenuItem.Name = "beginControlWordFalling30ToolStripMenuItem";
            this.beginControlWordFalling30ToolStripMenuItem.Size = new System.Drawing.Size(311, 22);
            this.beginControlWordFalling30ToolStripMenuItem.Text = "Begin ControlWord Falling 30 (if CW=31, std)";
            this.beginControlWordFalling30ToolStripMenuItem.Click += new System.EventHandler(this.beginControlWordFalling30ToolStripMenuItem_Click);
            // 
            // beginControlWordRising8ToolStripMenuItem
            // 
            this.beginControlWordRising8ToolStripMenuItem.Name = "beginControlWordRising8ToolStripMenuItem";
            this.beginControlWordRising8ToolStripMenuItem.Size = new System.Drawing.Size(311, 22);
            this.beginControlWordRising8ToolStripMenuItem.Text = "Begin ControlWord Rising 8 (if CW=7, std)";
            this.beginControlWordRising8ToolStripMenuItem.Click += new System.EventHandler(this.beginControlWordRising8ToolStripMenuItem_Click);
            // 
            // beginControlWordRising7ToolStripMenuItem
            // 
            this.beginControlWordRising7ToolStripMenuItem.Name = "beginControlWordRising7ToolStripMenuItem";
            this.beginControlWordRising7ToolStripMenuItem.Size = new System.Drawing.Size(311, 22);
            this.beginControlWordRising7ToolStripMenuItem.Text = "Begin ControlWord Rising 7 (if CW=6, std)";
            this.beginControlWordRising7ToolStripMenuItem.Click += new System.EventHandler(this.beginControlWordRising7ToolStripMenuItem_Click);
            // 
            // beginControlWordRising32ToolStripMenuItem
            // 
            this.beginControlWordRising32ToolStripMenuItem.Name = "beginControlWordRising32ToolStripMenuItem";
            this.beginControlWordRising32ToolStripMenuItem.Size = new System.Drawing.Size(311, 22);
            this.beginControlWordRising32ToolStripMenuItem.Text = "Begin ControlWord Rising 32 (if CW=31, alt)";
            this.beginControlWordRising32ToolStripMenuItem.Click += new System.EventHandler(this.beginControlWordRising32ToolStripMenuItem_Click);
            // 
            // beginControlWordFalling6ToolStripMenuItem
            // 
            this.beginControlWordFalling6ToolStripMenuItem.Name = "beginControlWordFalling6ToolStripMenuItem";
            this.beginControlWordFalling6ToolStripMenuItem.Size = new System.Drawing.Size(311, 22);
            this.beginControlWordFalling6ToolStripMenuItem.Text = "Begin ControlWord Falling 6 (if CW=7, alt)";
            this.beginControlWordFalling6ToolStripMenuItem.Click += new System.EventHandler(this.beginControlWordFalling6ToolStripMenuItem_Click);
            // 
            // beginControlWordFalling5ToolStripMenuItem
            // 
            this.beginControlWordFalling5ToolStripMenuItem.Name = "beginControlWordFalling5ToolStripMenuItem";
            this.beginControlWordFalling5ToolStripMenuItem.Size = new System.Drawing.Size(311, 22);
            this.beginControlWordFalling5ToolStripMenuItem.Text = "Begin ControlWord Falling 5 (if CW=6, alt)";
            this.beginControlWordFalling5ToolStripMenuItem.Click += new System.EventHandler(this.beginControlWordFalling5ToolStripMenuItem_Click);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 30;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(332, 27);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(82, 23);
            this.buttonClear.TabIndex = 1;
            this.buttonClear.Text = "Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // panelScroll
            // 
            this.panelScroll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelScroll.AutoScroll = true;
            this.panelScroll.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelScroll.Controls.Add(this.tableLayoutPanel1);
            this.panelScroll.Location = new System.Drawing.Point(12, 27);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new System.Drawing.Size(314, 589);
            this.panelScroll.TabIndex = 9;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupPanelSignalGeneratorLowLevel, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucGroupPanel4, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucGroupPanel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupPanelSignalGenerator, 0, 4);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 500F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(288, 2546);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupPanelSignalGeneratorLowLevel
            // 
            this.groupPanelSignalGeneratorLowLevel.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelSignalGeneratorLowLevel.CaptionText = "Signal generator (low-level)";
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.label40);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.label39);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.textBoxSignalGenStatus);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.checkBoxAutoValidateParams);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.checkBoxRefreshSignalGenStatus);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.checkBoxSGComplexAuto);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.numericSGAmplitudeReal);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.numericSGFreqHz);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.numericSGComplexImaginary);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.numericSGComplexReal);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.numericSGTarget);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.numericSGRawSignalValue);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.numericSGImaginaryPart);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.numericSGRealPart);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.numericSGAmplitudeF24);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.numericVelocityPTermPercent);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.numericFollowingErrorTime);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.numericFollowingErrorWindow);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.label28);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.label27);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.label22);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.label26);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.label31);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.label25);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.label24);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.label23);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.label21);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.label32);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.label29);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.label19);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.buttonSGSetAmplitudeReal);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.buttonSGSetComplex);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.buttonSGSetRawSignal);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.buttonSGSetTargetZero);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.buttonSGSetTarget);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.buttonSGSetImaginaryPart);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.buttonSGSetRealPart);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.buttonSGSetAmplitudeF24);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.buttonValidateParams);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.buttonGetVelocityPTerm);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.buttonSetVelocityPTerm);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.buttonGetFollowingErrorTime);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.buttonGetFollowingErrorWindow);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.buttonSetFollowingErrorTime);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.buttonSetFollowingErrorWindow);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.buttonSGSetControl);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.buttonSGControlOff);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.numericSGControl);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.label18);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.comboBoxTaskValue);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.label17);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.textBoxTaskObject);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.textBoxTaskList);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.buttonSetTask);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.buttonPopOutSignalGeneratorLowLevel);
            this.groupPanelSignalGeneratorLowLevel.Controls.Add(this.buttonReadTaskList);
            this.groupPanelSignalGeneratorLowLevel.Location = new System.Drawing.Point(3, 1095);
            this.groupPanelSignalGeneratorLowLevel.Name = "groupPanelSignalGeneratorLowLevel";
            this.groupPanelSignalGeneratorLowLevel.Padding = new System.Windows.Forms.Padding(3);
            this.groupPanelSignalGeneratorLowLevel.Size = new System.Drawing.Size(282, 928);
            this.groupPanelSignalGeneratorLowLevel.TabIndex = 0;
            // 
            // textBoxSignalGenStatus
            // 
            this.textBoxSignalGenStatus.Location = new System.Drawing.Point(9, 734);
            this.textBoxSignalGenStatus.Multiline = true;
            this.textBoxSignalGenStatus.Name = "textBoxSignalGenStatus";
            this.textBoxSignalGenStatus.Size = new System.Drawing.Size(266, 186);
            this.textBoxSignalGenStatus.TabIndex = 50;
            // 
            // checkBoxAutoValidateParams
            // 
            this.checkBoxAutoValidateParams.AutoSize = true;
            this.checkBoxAutoValidateParams.Checked = true;
            this.checkBoxAutoValidateParams.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAutoValidateParams.Location = new System.Drawing.Point(43, 356);
            this.checkBoxAutoValidateParams.Name = "checkBoxAutoValidateParams";
            this.checkBoxAutoValidateParams.Size = new System.Drawing.Size(143, 17);
            this.checkBoxAutoValidateParams.TabIndex = 18;
            this.checkBoxAutoValidateParams.Text = "Auto validate parameters";
            this.checkBoxAutoValidateParams.UseVisualStyleBackColor = true;
            // 
            // checkBoxRefreshSignalGenStatus
            // 
            this.checkBoxRefreshSignalGenStatus.AutoSize = true;
            this.checkBoxRefreshSignalGenStatus.Location = new System.Drawing.Point(9, 711);
            this.checkBoxRefreshSignalGenStatus.Name = "checkBoxRefreshSignalGenStatus";
            this.checkBoxRefreshSignalGenStatus.Size = new System.Drawing.Size(114, 17);
            this.checkBoxRefreshSignalGenStatus.TabIndex = 40;
            this.checkBoxRefreshSignalGenStatus.Text = "Auto refresh status";
            this.checkBoxRefreshSignalGenStatus.UseVisualStyleBackColor = true;
            // 
            // checkBoxSGComplexAuto
            // 
            this.checkBoxSGComplexAuto.AutoSize = true;
            this.checkBoxSGComplexAuto.Checked = true;
            this.checkBoxSGComplexAuto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSGComplexAuto.Location = new System.Drawing.Point(219, 581);
            this.checkBoxSGComplexAuto.Name = "checkBoxSGComplexAuto";
            this.checkBoxSGComplexAuto.Size = new System.Drawing.Size(48, 17);
            this.checkBoxSGComplexAuto.TabIndex = 40;
            this.checkBoxSGComplexAuto.Text = "Auto";
            this.checkBoxSGComplexAuto.UseVisualStyleBackColor = true;
            // 
            // numericSGAmplitudeReal
            // 
            this.numericSGAmplitudeReal.DecimalPlaces = 7;
            this.numericSGAmplitudeReal.DoubleValue = 0D;
            this.numericSGAmplitudeReal.IntValue = ((int)(0));
            this.numericSGAmplitudeReal.Location = new System.Drawing.Point(129, 418);
            this.numericSGAmplitudeReal.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericSGAmplitudeReal.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericSGAmplitudeReal.Name = "numericSGAmplitudeReal";
            this.numericSGAmplitudeReal.Size = new System.Drawing.Size(57, 20);
            this.numericSGAmplitudeReal.TabIndex = 24;
            this.numericSGAmplitudeReal.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numericSGFreqHz
            // 
            this.numericSGFreqHz.DecimalPlaces = 3;
            this.numericSGFreqHz.DoubleValue = 2D;
            this.numericSGFreqHz.IntValue = ((int)(2));
            this.numericSGFreqHz.Location = new System.Drawing.Point(129, 632);
            this.numericSGFreqHz.Maximum = new decimal(new int[] {
            8000,
            0,
            0,
            0});
            this.numericSGFreqHz.Name = "numericSGFreqHz";
            this.numericSGFreqHz.Size = new System.Drawing.Size(57, 20);
            this.numericSGFreqHz.TabIndex = 45;
            this.numericSGFreqHz.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericSGFreqHz.ValueChanged += new System.EventHandler(this.numericSGFreqHz_ValueChanged);
            // 
            // numericSGComplexImaginary
            // 
            this.numericSGComplexImaginary.DecimalPlaces = 7;
            this.numericSGComplexImaginary.DoubleValue = 0D;
            this.numericSGComplexImaginary.IntValue = ((int)(0));
            this.numericSGComplexImaginary.Location = new System.Drawing.Point(129, 606);
            this.numericSGComplexImaginary.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericSGComplexImaginary.Name = "numericSGComplexImaginary";
            this.numericSGComplexImaginary.Size = new System.Drawing.Size(57, 20);
            this.numericSGComplexImaginary.TabIndex = 42;
            this.numericSGComplexImaginary.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numericSGComplexReal
            // 
            this.numericSGComplexReal.DecimalPlaces = 7;
            this.numericSGComplexReal.DoubleValue = 0D;
            this.numericSGComplexReal.IntValue = ((int)(0));
            this.numericSGComplexReal.Location = new System.Drawing.Point(129, 580);
            this.numericSGComplexReal.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericSGComplexReal.Name = "numericSGComplexReal";
            this.numericSGComplexReal.Size = new System.Drawing.Size(57, 20);
            this.numericSGComplexReal.TabIndex = 39;
            this.numericSGComplexReal.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numericSGTarget
            // 
            this.numericSGTarget.DoubleValue = 7D;
            this.numericSGTarget.IntValue = ((int)(7));
            this.numericSGTarget.Location = new System.Drawing.Point(129, 531);
            this.numericSGTarget.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericSGTarget.Name = "numericSGTarget";
            this.numericSGTarget.Size = new System.Drawing.Size(57, 20);
            this.numericSGTarget.TabIndex = 36;
            this.numericSGTarget.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // numericSGRawSignalValue
            // 
            this.numericSGRawSignalValue.DecimalPlaces = 7;
            this.numericSGRawSignalValue.DoubleValue = 0D;
            this.numericSGRawSignalValue.IntValue = ((int)(0));
            this.numericSGRawSignalValue.Location = new System.Drawing.Point(129, 502);
            this.numericSGRawSignalValue.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericSGRawSignalValue.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numericSGRawSignalValue.Name = "numericSGRawSignalValue";
            this.numericSGRawSignalValue.Size = new System.Drawing.Size(57, 20);
            this.numericSGRawSignalValue.TabIndex = 33;
            this.numericSGRawSignalValue.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numericSGImaginaryPart
            // 
            this.numericSGImaginaryPart.DecimalPlaces = 7;
            this.numericSGImaginaryPart.DoubleValue = 0D;
            this.numericSGImaginaryPart.IntValue = ((int)(0));
            this.numericSGImaginaryPart.Location = new System.Drawing.Point(129, 476);
            this.numericSGImaginaryPart.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericSGImaginaryPart.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericSGImaginaryPart.Name = "numericSGImaginaryPart";
            this.numericSGImaginaryPart.Size = new System.Drawing.Size(57, 20);
            this.numericSGImaginaryPart.TabIndex = 30;
            this.numericSGImaginaryPart.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numericSGRealPart
            // 
            this.numericSGRealPart.DecimalPlaces = 7;
            this.numericSGRealPart.DoubleValue = 1D;
            this.numericSGRealPart.IntValue = ((int)(1));
            this.numericSGRealPart.Location = new System.Drawing.Point(129, 447);
            this.numericSGRealPart.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericSGRealPart.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericSGRealPart.Name = "numericSGRealPart";
            this.numericSGRealPart.Size = new System.Drawing.Size(57, 20);
            this.numericSGRealPart.TabIndex = 27;
            this.numericSGRealPart.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericSGAmplitudeF24
            // 
            this.numericSGAmplitudeF24.DecimalPlaces = 7;
            this.numericSGAmplitudeF24.DoubleValue = 0D;
            this.numericSGAmplitudeF24.IntValue = ((int)(0));
            this.numericSGAmplitudeF24.Location = new System.Drawing.Point(129, 389);
            this.numericSGAmplitudeF24.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericSGAmplitudeF24.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericSGAmplitudeF24.Name = "numericSGAmplitudeF24";
            this.numericSGAmplitudeF24.Size = new System.Drawing.Size(57, 20);
            this.numericSGAmplitudeF24.TabIndex = 21;
            this.numericSGAmplitudeF24.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numericVelocityPTermPercent
            // 
            this.numericVelocityPTermPercent.DoubleValue = 100D;
            this.numericVelocityPTermPercent.IntValue = ((int)(100));
            this.numericVelocityPTermPercent.Location = new System.Drawing.Point(141, 326);
            this.numericVelocityPTermPercent.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericVelocityPTermPercent.Name = "numericVelocityPTermPercent";
            this.numericVelocityPTermPercent.Size = new System.Drawing.Size(45, 20);
            this.numericVelocityPTermPercent.TabIndex = 15;
            this.numericVelocityPTermPercent.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // numericFollowingErrorTime
            // 
            this.numericFollowingErrorTime.DoubleValue = 6000D;
            this.numericFollowingErrorTime.IntValue = ((int)(6000));
            this.numericFollowingErrorTime.Location = new System.Drawing.Point(141, 297);
            this.numericFollowingErrorTime.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericFollowingErrorTime.Name = "numericFollowingErrorTime";
            this.numericFollowingErrorTime.Size = new System.Drawing.Size(45, 20);
            this.numericFollowingErrorTime.TabIndex = 11;
            this.numericFollowingErrorTime.Value = new decimal(new int[] {
            6000,
            0,
            0,
            0});
            // 
            // numericFollowingErrorWindow
            // 
            this.numericFollowingErrorWindow.DoubleValue = 10D;
            this.numericFollowingErrorWindow.IntValue = ((int)(10));
            this.numericFollowingErrorWindow.Location = new System.Drawing.Point(141, 268);
            this.numericFollowingErrorWindow.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericFollowingErrorWindow.Name = "numericFollowingErrorWindow";
            this.numericFollowingErrorWindow.Size = new System.Drawing.Size(45, 20);
            this.numericFollowingErrorWindow.TabIndex = 7;
            this.numericFollowingErrorWindow.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 634);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(80, 13);
            this.label28.TabIndex = 44;
            this.label28.Text = "Frequency (hz):";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 608);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(112, 13);
            this.label27.TabIndex = 41;
            this.label27.Text = "D_Complex Imaginary:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 420);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(93, 13);
            this.label22.TabIndex = 23;
            this.label22.Text = "Amplitude (REAL):";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 582);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(89, 13);
            this.label26.TabIndex = 38;
            this.label26.Text = "D_Complex Real:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 504);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(39, 13);
            this.label31.TabIndex = 32;
            this.label31.Text = "Signal:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 533);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(41, 13);
            this.label25.TabIndex = 35;
            this.label25.Text = "Target:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 478);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(77, 13);
            this.label24.TabIndex = 29;
            this.label24.Text = "Imaginary Part:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 449);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(54, 13);
            this.label23.TabIndex = 26;
            this.label23.Text = "Real Part:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 391);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(83, 13);
            this.label21.TabIndex = 20;
            this.label21.Text = "Amplitude (F24):";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 328);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(94, 13);
            this.label32.TabIndex = 14;
            this.label32.Text = "Velocity P term (%)";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 299);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(121, 13);
            this.label29.TabIndex = 10;
            this.label29.Text = "Following err time (ms/2)";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 270);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(137, 13);
            this.label19.TabIndex = 6;
            this.label19.Text = "Following error window (inc)";
            // 
            // buttonSGSetAmplitudeReal
            // 
            this.buttonSGSetAmplitudeReal.Location = new System.Drawing.Point(219, 415);
            this.buttonSGSetAmplitudeReal.Name = "buttonSGSetAmplitudeReal";
            this.buttonSGSetAmplitudeReal.Size = new System.Drawing.Size(52, 23);
            this.buttonSGSetAmplitudeReal.TabIndex = 25;
            this.buttonSGSetAmplitudeReal.Text = "Set";
            this.buttonSGSetAmplitudeReal.UseVisualStyleBackColor = true;
            this.buttonSGSetAmplitudeReal.Click += new System.EventHandler(this.buttonSGSetAmplitudeReal_Click);
            // 
            // buttonSGSetComplex
            // 
            this.buttonSGSetComplex.Location = new System.Drawing.Point(219, 604);
            this.buttonSGSetComplex.Name = "buttonSGSetComplex";
            this.buttonSGSetComplex.Size = new System.Drawing.Size(52, 48);
            this.buttonSGSetComplex.TabIndex = 43;
            this.buttonSGSetComplex.Text = "Set";
            this.buttonSGSetComplex.UseVisualStyleBackColor = true;
            this.buttonSGSetComplex.Click += new System.EventHandler(this.buttonSGSetComplex_Click);
            // 
            // buttonSGSetRawSignal
            // 
            this.buttonSGSetRawSignal.Location = new System.Drawing.Point(219, 499);
            this.buttonSGSetRawSignal.Name = "buttonSGSetRawSignal";
            this.buttonSGSetRawSignal.Size = new System.Drawing.Size(52, 23);
            this.buttonSGSetRawSignal.TabIndex = 34;
            this.buttonSGSetRawSignal.Text = "Set";
            this.buttonSGSetRawSignal.UseVisualStyleBackColor = true;
            this.buttonSGSetRawSignal.Click += new System.EventHandler(this.buttonSGSetRawSignal_Click);
            // 
            // buttonSGSetTargetZero
            // 
            this.buttonSGSetTargetZero.Location = new System.Drawing.Point(192, 528);
            this.buttonSGSetTargetZero.Name = "buttonSGSetTargetZero";
            this.buttonSGSetTargetZero.Size = new System.Drawing.Size(25, 23);
            this.buttonSGSetTargetZero.TabIndex = 37;
            this.buttonSGSetTargetZero.Text = "0";
            this.buttonSGSetTargetZero.UseVisualStyleBackColor = true;
            this.buttonSGSetTargetZero.Click += new System.EventHandler(this.buttonSGSetTargetZero_Click);
            // 
            // buttonSGSetTarget
            // 
            this.buttonSGSetTarget.Location = new System.Drawing.Point(219, 528);
            this.buttonSGSetTarget.Name = "buttonSGSetTarget";
            this.buttonSGSetTarget.Size = new System.Drawing.Size(52, 23);
            this.buttonSGSetTarget.TabIndex = 37;
            this.buttonSGSetTarget.Text = "Set";
            this.buttonSGSetTarget.UseVisualStyleBackColor = true;
            this.buttonSGSetTarget.Click += new System.EventHandler(this.buttonSGSetTarget_Click);
            // 
            // buttonSGSetImaginaryPart
            // 
            this.buttonSGSetImaginaryPart.Location = new System.Drawing.Point(219, 473);
            this.buttonSGSetImaginaryPart.Name = "buttonSGSetImaginaryPart";
            this.buttonSGSetImaginaryPart.Size = new System.Drawing.Size(52, 23);
            this.buttonSGSetImaginaryPart.TabIndex = 31;
            this.buttonSGSetImaginaryPart.Text = "Set";
            this.buttonSGSetImaginaryPart.UseVisualStyleBackColor = true;
            this.buttonSGSetImaginaryPart.Click += new System.EventHandler(this.buttonSGSetImaginaryPart_Click);
            // 
            // buttonSGSetRealPart
            // 
            this.buttonSGSetRealPart.Location = new System.Drawing.Point(219, 444);
            this.buttonSGSetRealPart.Name = "buttonSGSetRealPart";
            this.buttonSGSetRealPart.Size = new System.Drawing.Size(52, 23);
            this.buttonSGSetRealPart.TabIndex = 28;
            this.buttonSGSetRealPart.Text = "Set";
            this.buttonSGSetRealPart.UseVisualStyleBackColor = true;
            this.buttonSGSetRealPart.Click += new System.EventHandler(this.buttonSGSetRealPart_Click);
            // 
            // buttonSGSetAmplitudeF24
            // 
            this.buttonSGSetAmplitudeF24.Location = new System.Drawing.Point(219, 386);
            this.buttonSGSetAmplitudeF24.Name = "buttonSGSetAmplitudeF24";
            this.buttonSGSetAmplitudeF24.Size = new System.Drawing.Size(52, 23);
            this.buttonSGSetAmplitudeF24.TabIndex = 22;
            this.buttonSGSetAmplitudeF24.Text = "Set";
            this.buttonSGSetAmplitudeF24.UseVisualStyleBackColor = true;
            this.buttonSGSetAmplitudeF24.Click += new System.EventHandler(this.buttonSGSetAmplitudeF24_Click);
            // 
            // buttonValidateParams
            // 
            this.buttonValidateParams.Location = new System.Drawing.Point(192, 352);
            this.buttonValidateParams.Name = "buttonValidateParams";
            this.buttonValidateParams.Size = new System.Drawing.Size(79, 23);
            this.buttonValidateParams.TabIndex = 19;
            this.buttonValidateParams.Text = "VP";
            this.buttonValidateParams.UseVisualStyleBackColor = true;
            this.buttonValidateParams.Click += new System.EventHandler(this.buttonValidateParams_Click);
            // 
            // buttonGetVelocityPTerm
            // 
            this.buttonGetVelocityPTerm.Location = new System.Drawing.Point(231, 323);
            this.buttonGetVelocityPTerm.Name = "buttonGetVelocityPTerm";
            this.buttonGetVelocityPTerm.Size = new System.Drawing.Size(36, 23);
            this.buttonGetVelocityPTerm.TabIndex = 17;
            this.buttonGetVelocityPTerm.Text = "Get";
            this.buttonGetVelocityPTerm.UseVisualStyleBackColor = true;
            this.buttonGetVelocityPTerm.Click += new System.EventHandler(this.buttonGetVelocityPTerm_Click);
            // 
            // buttonSetVelocityPTerm
            // 
            this.buttonSetVelocityPTerm.Location = new System.Drawing.Point(191, 323);
            this.buttonSetVelocityPTerm.Name = "buttonSetVelocityPTerm";
            this.buttonSetVelocityPTerm.Size = new System.Drawing.Size(36, 23);
            this.buttonSetVelocityPTerm.TabIndex = 17;
            this.buttonSetVelocityPTerm.Text = "Set";
            this.buttonSetVelocityPTerm.UseVisualStyleBackColor = true;
            this.buttonSetVelocityPTerm.Click += new System.EventHandler(this.buttonSetVelocityPTerm_Click);
            // 
            // buttonGetFollowingErrorTime
            // 
            this.buttonGetFollowingErrorTime.Location = new System.Drawing.Point(231, 294);
            this.buttonGetFollowingErrorTime.Name = "buttonGetFollowingErrorTime";
            this.buttonGetFollowingErrorTime.Size = new System.Drawing.Size(36, 23);
            this.buttonGetFollowingErrorTime.TabIndex = 13;
            this.buttonGetFollowingErrorTime.Text = "Get";
            this.buttonGetFollowingErrorTime.UseVisualStyleBackColor = true;
            this.buttonGetFollowingErrorTime.Click += new System.EventHandler(this.buttonGetFollowingErrorTime_Click);
            // 
            // buttonGetFollowingErrorWindow
            // 
            this.buttonGetFollowingErrorWindow.Location = new System.Drawing.Point(231, 265);
            this.buttonGetFollowingErrorWindow.Name = "buttonGetFollowingErrorWindow";
            this.buttonGetFollowingErrorWindow.Size = new System.Drawing.Size(36, 23);
            this.buttonGetFollowingErrorWindow.TabIndex = 9;
            this.buttonGetFollowingErrorWindow.Text = "Get";
            this.buttonGetFollowingErrorWindow.UseVisualStyleBackColor = true;
            this.buttonGetFollowingErrorWindow.Click += new System.EventHandler(this.buttonGetFollowingErrorWindow_Click);
            // 
            // buttonSetFollowingErrorTime
            // 
            this.buttonSetFollowingErrorTime.Location = new System.Drawing.Point(191, 294);
            this.buttonSetFollowingErrorTime.Name = "buttonSetFollowingErrorTime";
            this.buttonSetFollowingErrorTime.Size = new System.Drawing.Size(36, 23);
            this.buttonSetFollowingErrorTime.TabIndex = 13;
            this.buttonSetFollowingErrorTime.Text = "Set";
            this.buttonSetFollowingErrorTime.UseVisualStyleBackColor = true;
            this.buttonSetFollowingErrorTime.Click += new System.EventHandler(this.buttonSetFollowingErrorTime_Click);
            // 
            // buttonSetFollowingErrorWindow
            // 
            this.buttonSetFollowingErrorWindow.Location = new System.Drawing.Point(191, 265);
            this.buttonSetFollowingErrorWindow.Name = "buttonSetFollowingErrorWindow";
            this.buttonSetFollowingErrorWindow.Size = new System.Drawing.Size(36, 23);
            this.buttonSetFollowingErrorWindow.TabIndex = 9;
            this.buttonSetFollowingErrorWindow.Text = "Set";
            this.buttonSetFollowingErrorWindow.UseVisualStyleBackColor = true;
            this.buttonSetFollowingErrorWindow.Click += new System.EventHandler(this.buttonSetFollowingErrorWindow_Click);
            // 
            // buttonSGSetControl
            // 
            this.buttonSGSetControl.Location = new System.Drawing.Point(219, 676);
            this.buttonSGSetControl.Name = "buttonSGSetControl";
            this.buttonSGSetControl.Size = new System.Drawing.Size(52, 23);
            this.buttonSGSetControl.TabIndex = 49;
            this.buttonSGSetControl.Text = "Set";
            this.buttonSGSetControl.UseVisualStyleBackColor = true;
            this.buttonSGSetControl.Click += new System.EventHandler(this.buttonSGSetControl_Click);
            // 
            // buttonSGControlOff
            // 
            this.buttonSGControlOff.Location = new System.Drawing.Point(55, 676);
            this.buttonSGControlOff.Name = "buttonSGControlOff";
            this.buttonSGControlOff.Size = new System.Drawing.Size(52, 23);
            this.buttonSGControlOff.TabIndex = 47;
            this.buttonSGControlOff.Text = "Off";
            this.buttonSGControlOff.UseVisualStyleBackColor = true;
            this.buttonSGControlOff.Click += new System.EventHandler(this.buttonSGControlOff_Click);
            // 
            // numericSGControl
            // 
            this.numericSGControl.Location = new System.Drawing.Point(142, 679);
            this.numericSGControl.Name = "numericSGControl";
            this.numericSGControl.Size = new System.Drawing.Size(44, 20);
            this.numericSGControl.TabIndex = 48;
            this.numericSGControl.Value = new decimal(new int[] {
            17,
            0,
            0,
            0});
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 681);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(43, 13);
            this.label18.TabIndex = 46;
            this.label18.Text = "Control:";
            // 
            // comboBoxTaskValue
            // 
            this.comboBoxTaskValue.FormattingEnabled = true;
            this.comboBoxTaskValue.Items.AddRange(new object[] {
            "0",
            "11"});
            this.comboBoxTaskValue.Location = new System.Drawing.Point(86, 224);
            this.comboBoxTaskValue.Name = "comboBoxTaskValue";
            this.comboBoxTaskValue.Size = new System.Drawing.Size(58, 21);
            this.comboBoxTaskValue.TabIndex = 4;
            this.comboBoxTaskValue.Text = "11";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(67, 227);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(13, 13);
            this.label17.TabIndex = 3;
            this.label17.Text = "=";
            // 
            // textBoxTaskObject
            // 
            this.textBoxTaskObject.Location = new System.Drawing.Point(6, 224);
            this.textBoxTaskObject.Name = "textBoxTaskObject";
            this.textBoxTaskObject.Size = new System.Drawing.Size(55, 20);
            this.textBoxTaskObject.TabIndex = 2;
            this.textBoxTaskObject.Text = "311.3";
            // 
            // textBoxTaskList
            // 
            this.textBoxTaskList.Location = new System.Drawing.Point(6, 52);
            this.textBoxTaskList.Multiline = true;
            this.textBoxTaskList.Name = "textBoxTaskList";
            this.textBoxTaskList.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxTaskList.Size = new System.Drawing.Size(265, 166);
            this.textBoxTaskList.TabIndex = 1;
            this.textBoxTaskList.WordWrap = false;
            // 
            // buttonSetTask
            // 
            this.buttonSetTask.Location = new System.Drawing.Point(146, 222);
            this.buttonSetTask.Name = "buttonSetTask";
            this.buttonSetTask.Size = new System.Drawing.Size(125, 23);
            this.buttonSetTask.TabIndex = 5;
            this.buttonSetTask.Text = "Set task";
            this.buttonSetTask.UseVisualStyleBackColor = true;
            this.buttonSetTask.Click += new System.EventHandler(this.buttonSetTask_Click);
            // 
            // buttonPopOutSignalGeneratorLowLevel
            // 
            this.buttonPopOutSignalGeneratorLowLevel.Location = new System.Drawing.Point(192, 23);
            this.buttonPopOutSignalGeneratorLowLevel.Name = "buttonPopOutSignalGeneratorLowLevel";
            this.buttonPopOutSignalGeneratorLowLevel.Size = new System.Drawing.Size(79, 23);
            this.buttonPopOutSignalGeneratorLowLevel.TabIndex = 0;
            this.buttonPopOutSignalGeneratorLowLevel.Text = "Pop out";
            this.buttonPopOutSignalGeneratorLowLevel.UseVisualStyleBackColor = true;
            this.buttonPopOutSignalGeneratorLowLevel.Click += new System.EventHandler(this.buttonPopOutLowLevelSignalGenerator_Click);
            // 
            // buttonReadTaskList
            // 
            this.buttonReadTaskList.Location = new System.Drawing.Point(6, 23);
            this.buttonReadTaskList.Name = "buttonReadTaskList";
            this.buttonReadTaskList.Size = new System.Drawing.Size(138, 23);
            this.buttonReadTaskList.TabIndex = 0;
            this.buttonReadTaskList.Text = "Read task list";
            this.buttonReadTaskList.UseVisualStyleBackColor = true;
            this.buttonReadTaskList.Click += new System.EventHandler(this.buttonReadTaskList_Click);
            // 
            // ucGroupPanel4
            // 
            this.ucGroupPanel4.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucGroupPanel4.CaptionText = "Connection";
            this.ucGroupPanel4.Controls.Add(this.textBoxDriveStatus);
            this.ucGroupPanel4.Controls.Add(this.labelNodeName);
            this.ucGroupPanel4.Controls.Add(this.ucComPortSelector);
            this.ucGroupPanel4.Controls.Add(this.buttonDisconnect);
            this.ucGroupPanel4.Controls.Add(this.linkLabelFindCompax3);
            this.ucGroupPanel4.Controls.Add(this.buttonConnect);
            this.ucGroupPanel4.Location = new System.Drawing.Point(3, 3);
            this.ucGroupPanel4.Name = "ucGroupPanel4";
            this.ucGroupPanel4.Padding = new System.Windows.Forms.Padding(3);
            this.ucGroupPanel4.Size = new System.Drawing.Size(282, 228);
            this.ucGroupPanel4.TabIndex = 0;
            // 
            // textBoxDriveStatus
            // 
            this.textBoxDriveStatus.Location = new System.Drawing.Point(9, 59);
            this.textBoxDriveStatus.Multiline = true;
            this.textBoxDriveStatus.Name = "textBoxDriveStatus";
            this.textBoxDriveStatus.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxDriveStatus.Size = new System.Drawing.Size(267, 163);
            this.textBoxDriveStatus.TabIndex = 5;
            this.textBoxDriveStatus.WordWrap = false;
            // 
            // labelNodeName
            // 
            this.labelNodeName.AutoSize = true;
            this.labelNodeName.Location = new System.Drawing.Point(118, 46);
            this.labelNodeName.Name = "labelNodeName";
            this.labelNodeName.Size = new System.Drawing.Size(16, 13);
            this.labelNodeName.TabIndex = 4;
            this.labelNodeName.Text = "---";
            // 
            // ucComPortSelector
            // 
            this.ucComPortSelector.AutoSize = true;
            this.ucComPortSelector.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucComPortSelector.BackColor = System.Drawing.Color.Transparent;
            this.ucComPortSelector.ButtonBackColor = System.Drawing.Color.Transparent;
            this.ucComPortSelector.ButtonFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.ucComPortSelector.Location = new System.Drawing.Point(3, 20);
            this.ucComPortSelector.Margin = new System.Windows.Forms.Padding(0);
            this.ucComPortSelector.Name = "ucComPortSelector";
            this.ucComPortSelector.SelectedPort = "COM5";
            this.ucComPortSelector.Size = new System.Drawing.Size(114, 23);
            this.ucComPortSelector.TabIndex = 0;
            // 
            // buttonDisconnect
            // 
            this.buttonDisconnect.Location = new System.Drawing.Point(201, 20);
            this.buttonDisconnect.Name = "buttonDisconnect";
            this.buttonDisconnect.Size = new System.Drawing.Size(75, 23);
            this.buttonDisconnect.TabIndex = 2;
            this.buttonDisconnect.Text = "&Disconnect";
            this.buttonDisconnect.UseVisualStyleBackColor = true;
            this.buttonDisconnect.Click += new System.EventHandler(this.buttonDisconnect_Click);
            // 
            // linkLabelFindCompax3
            // 
            this.linkLabelFindCompax3.AutoSize = true;
            this.linkLabelFindCompax3.Location = new System.Drawing.Point(13, 43);
            this.linkLabelFindCompax3.Name = "linkLabelFindCompax3";
            this.linkLabelFindCompax3.Size = new System.Drawing.Size(76, 13);
            this.linkLabelFindCompax3.TabIndex = 3;
            this.linkLabelFindCompax3.TabStop = true;
            this.linkLabelFindCompax3.Text = "Identify ports...";
            this.linkLabelFindCompax3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelFindCompax3_LinkClicked);
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(120, 20);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(75, 23);
            this.buttonConnect.TabIndex = 1;
            this.buttonConnect.Text = "&Connect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // ucGroupPanel2
            // 
            this.ucGroupPanel2.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucGroupPanel2.CaptionText = "Oscilloscope";
            this.ucGroupPanel2.Controls.Add(this.menuButtonScopePresets);
            this.ucGroupPanel2.Controls.Add(this.checkBoxAddToFreqSweep);
            this.ucGroupPanel2.Controls.Add(this.checkBoxPlotSinusoids);
            this.ucGroupPanel2.Controls.Add(this.checkBoxDisplayBinary);
            this.ucGroupPanel2.Controls.Add(this.checkBoxAnalyzeSinusoids);
            this.ucGroupPanel2.Controls.Add(this.checkBoxCh4Y2);
            this.ucGroupPanel2.Controls.Add(this.checkBoxCh3Y2);
            this.ucGroupPanel2.Controls.Add(this.checkBoxCh2Y2);
            this.ucGroupPanel2.Controls.Add(this.textBoxSinusoidAnalysis);
            this.ucGroupPanel2.Controls.Add(this.textBoxScopeStatus);
            this.ucGroupPanel2.Controls.Add(this.comboBoxStatusOut);
            this.ucGroupPanel2.Controls.Add(this.radioTriggerFalling);
            this.ucGroupPanel2.Controls.Add(this.radioTriggerRising);
            this.ucGroupPanel2.Controls.Add(this.checkBoxAutoNumSamples);
            this.ucGroupPanel2.Controls.Add(this.checkBoxClearGraphBeforeReadSamples);
            this.ucGroupPanel2.Controls.Add(this.checkBoxScopeUseBulkRead);
            this.ucGroupPanel2.Controls.Add(this.checkBoxAutoPointer);
            this.ucGroupPanel2.Controls.Add(this.checkBoxSetAllPointersTo0);
            this.ucGroupPanel2.Controls.Add(this.checkBoxShowChannelDatatypes);
            this.ucGroupPanel2.Controls.Add(this.checkBoxAppendScopeReads);
            this.ucGroupPanel2.Controls.Add(this.checkBoxRepeatScope);
            this.ucGroupPanel2.Controls.Add(this.checkBoxRestartIfNoTrigger);
            this.ucGroupPanel2.Controls.Add(this.checkBoxAutoReadScopeSamples);
            this.ucGroupPanel2.Controls.Add(this.checkBoxMonitorExtraScopeStatus);
            this.ucGroupPanel2.Controls.Add(this.numericTriggerLevel);
            this.ucGroupPanel2.Controls.Add(this.numericTriggerDelaySamples);
            this.ucGroupPanel2.Controls.Add(this.numericNumSamplesToRead);
            this.ucGroupPanel2.Controls.Add(this.numericPointer);
            this.ucGroupPanel2.Controls.Add(this.numericSampleInterval);
            this.ucGroupPanel2.Controls.Add(this.numericNumSamplesToRecord);
            this.ucGroupPanel2.Controls.Add(this.comboBoxChannel4);
            this.ucGroupPanel2.Controls.Add(this.comboBoxChannel3);
            this.ucGroupPanel2.Controls.Add(this.comboBoxChannel2);
            this.ucGroupPanel2.Controls.Add(this.labelTotalSampleTime);
            this.ucGroupPanel2.Controls.Add(this.labelSampleInterval);
            this.ucGroupPanel2.Controls.Add(this.label14);
            this.ucGroupPanel2.Controls.Add(this.label16);
            this.ucGroupPanel2.Controls.Add(this.label1);
            this.ucGroupPanel2.Controls.Add(this.label11);
            this.ucGroupPanel2.Controls.Add(this.label12);
            this.ucGroupPanel2.Controls.Add(this.label15);
            this.ucGroupPanel2.Controls.Add(this.label9);
            this.ucGroupPanel2.Controls.Add(this.label8);
            this.ucGroupPanel2.Controls.Add(this.comboBoxChannel1);
            this.ucGroupPanel2.Controls.Add(this.label10);
            this.ucGroupPanel2.Controls.Add(this.label34);
            this.ucGroupPanel2.Controls.Add(this.label7);
            this.ucGroupPanel2.Controls.Add(this.label4);
            this.ucGroupPanel2.Controls.Add(this.buttonSetScopePointerAll);
            this.ucGroupPanel2.Controls.Add(this.buttonSetScopePointerCh4);
            this.ucGroupPanel2.Controls.Add(this.buttonSetScopePointerCh3);
            this.ucGroupPanel2.Controls.Add(this.buttonSetScopePointerCh2);
            this.ucGroupPanel2.Controls.Add(this.buttonSetScopePointerCh1);
            this.ucGroupPanel2.Controls.Add(this.buttonShowFreqSweep);
            this.ucGroupPanel2.Controls.Add(this.buttonReadSamples);
            this.ucGroupPanel2.Controls.Add(this.buttonStopScope);
            this.ucGroupPanel2.Controls.Add(this.buttonBeginScope);
            this.ucGroupPanel2.Controls.Add(this.label5);
            this.ucGroupPanel2.Controls.Add(this.label6);
            this.ucGroupPanel2.Location = new System.Drawing.Point(3, 237);
            this.ucGroupPanel2.Name = "ucGroupPanel2";
            this.ucGroupPanel2.Padding = new System.Windows.Forms.Padding(3);
            this.ucGroupPanel2.Size = new System.Drawing.Size(282, 852);
            this.ucGroupPanel2.TabIndex = 2;
            // 
            // menuButtonScopePresets
            // 
            this.menuButtonScopePresets.Location = new System.Drawing.Point(201, 53);
            this.menuButtonScopePresets.Menu = this.contextMenuStripScopePresets;
            this.menuButtonScopePresets.Name = "menuButtonScopePresets";
            this.menuButtonScopePresets.Size = new System.Drawing.Size(75, 23);
            this.menuButtonScopePresets.TabIndex = 53;
            this.menuButtonScopePresets.Text = "Presets";
            this.menuButtonScopePresets.UseVisualStyleBackColor = true;
            // 
            // contextMenuStripScopePresets
            // 
            this.contextMenuStripScopePresets.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.velAndCurrentforFreqSweepToolStripMenuItem});
            this.contextMenuStripScopePresets.Name = "contextMenuStripScopePresets";
            this.contextMenuStripScopePresets.Size = new System.Drawing.Size(242, 26);
            // 
            // velAndCurrentforFreqSweepToolStripMenuItem
            // 
            this.velAndCurrentforFreqSweepToolStripMenuItem.Name = "velAndCurrentforFreqSweepToolStripMenuItem";
            this.velAndCurrentforFreqSweepToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
            this.velAndCurrentforFreqSweepToolStripMenuItem.Text = "Vel and Current (for freq sweep)";
            this.velAndCurrentforFreqSweepToolStripMenuItem.Click += new System.EventHandler(this.velAndCurrentforFreqSweepToolStripMenuItem_Click);
            // 
            // checkBoxAddToFreqSweep
            // 
            this.checkBoxAddToFreqSweep.AutoSize = true;
            this.checkBoxAddToFreqSweep.Location = new System.Drawing.Point(170, 638);
            this.checkBoxAddToFreqSweep.Name = "checkBoxAddToFreqSweep";
            this.checkBoxAddToFreqSweep.Size = new System.Drawing.Size(91, 17);
            this.checkBoxAddToFreqSweep.TabIndex = 52;
            this.checkBoxAddToFreqSweep.Text = "Add to sweep";
            this.checkBoxAddToFreqSweep.UseVisualStyleBackColor = true;
            this.checkBoxAddToFreqSweep.CheckedChanged += new System.EventHandler(this.checkBoxPlotSinusoids_CheckedChanged);
            // 
            // checkBoxPlotSinusoids
            // 
            this.checkBoxPlotSinusoids.AutoSize = true;
            this.checkBoxPlotSinusoids.Location = new System.Drawing.Point(121, 638);
            this.checkBoxPlotSinusoids.Name = "checkBoxPlotSinusoids";
            this.checkBoxPlotSinusoids.Size = new System.Drawing.Size(44, 17);
            this.checkBoxPlotSinusoids.TabIndex = 52;
            this.checkBoxPlotSinusoids.Text = "Plot";
            this.checkBoxPlotSinusoids.UseVisualStyleBackColor = true;
            this.checkBoxPlotSinusoids.CheckedChanged += new System.EventHandler(this.checkBoxPlotSinusoids_CheckedChanged);
            // 
            // checkBoxDisplayBinary
            // 
            this.checkBoxDisplayBinary.AutoSize = true;
            this.checkBoxDisplayBinary.Location = new System.Drawing.Point(6, 828);
            this.checkBoxDisplayBinary.Name = "checkBoxDisplayBinary";
            this.checkBoxDisplayBinary.Size = new System.Drawing.Size(125, 17);
            this.checkBoxDisplayBinary.TabIndex = 51;
            this.checkBoxDisplayBinary.Text = "Display binary values";
            this.checkBoxDisplayBinary.UseVisualStyleBackColor = true;
            // 
            // checkBoxAnalyzeSinusoids
            // 
            this.checkBoxAnalyzeSinusoids.AutoSize = true;
            this.checkBoxAnalyzeSinusoids.Location = new System.Drawing.Point(6, 637);
            this.checkBoxAnalyzeSinusoids.Name = "checkBoxAnalyzeSinusoids";
            this.checkBoxAnalyzeSinusoids.Size = new System.Drawing.Size(109, 17);
            this.checkBoxAnalyzeSinusoids.TabIndex = 51;
            this.checkBoxAnalyzeSinusoids.Text = "Analyze sinusoids";
            this.checkBoxAnalyzeSinusoids.UseVisualStyleBackColor = true;
            // 
            // checkBoxCh4Y2
            // 
            this.checkBoxCh4Y2.AutoSize = true;
            this.checkBoxCh4Y2.Location = new System.Drawing.Point(150, 106);
            this.checkBoxCh4Y2.Name = "checkBoxCh4Y2";
            this.checkBoxCh4Y2.Size = new System.Drawing.Size(39, 17);
            this.checkBoxCh4Y2.TabIndex = 10;
            this.checkBoxCh4Y2.Text = "Y2";
            this.checkBoxCh4Y2.UseVisualStyleBackColor = true;
            this.checkBoxCh4Y2.CheckedChanged += new System.EventHandler(this.checkBoxCh2Y2_CheckedChanged);
            // 
            // checkBoxCh3Y2
            // 
            this.checkBoxCh3Y2.AutoSize = true;
            this.checkBoxCh3Y2.Location = new System.Drawing.Point(150, 79);
            this.checkBoxCh3Y2.Name = "checkBoxCh3Y2";
            this.checkBoxCh3Y2.Size = new System.Drawing.Size(39, 17);
            this.checkBoxCh3Y2.TabIndex = 7;
            this.checkBoxCh3Y2.Text = "Y2";
            this.checkBoxCh3Y2.UseVisualStyleBackColor = true;
            this.checkBoxCh3Y2.CheckedChanged += new System.EventHandler(this.checkBoxCh2Y2_CheckedChanged);
            // 
            // checkBoxCh2Y2
            // 
            this.checkBoxCh2Y2.AutoSize = true;
            this.checkBoxCh2Y2.Location = new System.Drawing.Point(150, 52);
            this.checkBoxCh2Y2.Name = "checkBoxCh2Y2";
            this.checkBoxCh2Y2.Size = new System.Drawing.Size(39, 17);
            this.checkBoxCh2Y2.TabIndex = 4;
            this.checkBoxCh2Y2.Text = "Y2";
            this.checkBoxCh2Y2.UseVisualStyleBackColor = true;
            this.checkBoxCh2Y2.CheckedChanged += new System.EventHandler(this.checkBoxCh2Y2_CheckedChanged);
            // 
            // textBoxSinusoidAnalysis
            // 
            this.textBoxSinusoidAnalysis.Location = new System.Drawing.Point(6, 689);
            this.textBoxSinusoidAnalysis.Multiline = true;
            this.textBoxSinusoidAnalysis.Name = "textBoxSinusoidAnalysis";
            this.textBoxSinusoidAnalysis.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxSinusoidAnalysis.Size = new System.Drawing.Size(265, 133);
            this.textBoxSinusoidAnalysis.TabIndex = 31;
            this.textBoxSinusoidAnalysis.WordWrap = false;
            // 
            // textBoxScopeStatus
            // 
            this.textBoxScopeStatus.Location = new System.Drawing.Point(6, 406);
            this.textBoxScopeStatus.Multiline = true;
            this.textBoxScopeStatus.Name = "textBoxScopeStatus";
            this.textBoxScopeStatus.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxScopeStatus.Size = new System.Drawing.Size(265, 102);
            this.textBoxScopeStatus.TabIndex = 31;
            // 
            // comboBoxStatusOut
            // 
            this.comboBoxStatusOut.FormattingEnabled = true;
            this.comboBoxStatusOut.Items.AddRange(new object[] {
            "00 00 01 - Wait for trigger (XDIV < 20ms)",
            "00 04 01 - Wait for trigger (XDIV >= 20ms)",
            "00 00 21 - Fill buffer immediately (XDIV < 20ms)",
            "00 04 21 - Fill buffer immediately (XDIV >= 20ms)",
            "00 04 08 - Roll through buffer (XDIV >= 20ms)"});
            this.comboBoxStatusOut.Location = new System.Drawing.Point(95, 188);
            this.comboBoxStatusOut.Name = "comboBoxStatusOut";
            this.comboBoxStatusOut.Size = new System.Drawing.Size(180, 21);
            this.comboBoxStatusOut.TabIndex = 12;
            this.comboBoxStatusOut.Text = "00 00 01 - Wait for trigger (XDIV < 20ms)";
            // 
            // radioTriggerFalling
            // 
            this.radioTriggerFalling.AutoSize = true;
            this.radioTriggerFalling.Location = new System.Drawing.Point(153, 357);
            this.radioTriggerFalling.Name = "radioTriggerFalling";
            this.radioTriggerFalling.Size = new System.Drawing.Size(55, 17);
            this.radioTriggerFalling.TabIndex = 28;
            this.radioTriggerFalling.Text = "Falling";
            this.radioTriggerFalling.UseVisualStyleBackColor = true;
            // 
            // radioTriggerRising
            // 
            this.radioTriggerRising.AutoSize = true;
            this.radioTriggerRising.Checked = true;
            this.radioTriggerRising.Location = new System.Drawing.Point(95, 357);
            this.radioTriggerRising.Name = "radioTriggerRising";
            this.radioTriggerRising.Size = new System.Drawing.Size(54, 17);
            this.radioTriggerRising.TabIndex = 27;
            this.radioTriggerRising.TabStop = true;
            this.radioTriggerRising.Text = "Rising";
            this.radioTriggerRising.UseVisualStyleBackColor = true;
            // 
            // checkBoxAutoNumSamples
            // 
            this.checkBoxAutoNumSamples.AutoSize = true;
            this.checkBoxAutoNumSamples.Checked = true;
            this.checkBoxAutoNumSamples.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAutoNumSamples.Location = new System.Drawing.Point(182, 604);
            this.checkBoxAutoNumSamples.Name = "checkBoxAutoNumSamples";
            this.checkBoxAutoNumSamples.Size = new System.Drawing.Size(48, 17);
            this.checkBoxAutoNumSamples.TabIndex = 45;
            this.checkBoxAutoNumSamples.Text = "Auto";
            this.checkBoxAutoNumSamples.UseVisualStyleBackColor = true;
            // 
            // checkBoxClearGraphBeforeReadSamples
            // 
            this.checkBoxClearGraphBeforeReadSamples.AutoSize = true;
            this.checkBoxClearGraphBeforeReadSamples.Checked = true;
            this.checkBoxClearGraphBeforeReadSamples.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxClearGraphBeforeReadSamples.Location = new System.Drawing.Point(141, 554);
            this.checkBoxClearGraphBeforeReadSamples.Name = "checkBoxClearGraphBeforeReadSamples";
            this.checkBoxClearGraphBeforeReadSamples.Size = new System.Drawing.Size(137, 17);
            this.checkBoxClearGraphBeforeReadSamples.TabIndex = 40;
            this.checkBoxClearGraphBeforeReadSamples.Text = "Clear graph before read";
            this.checkBoxClearGraphBeforeReadSamples.UseVisualStyleBackColor = true;
            // 
            // checkBoxScopeUseBulkRead
            // 
            this.checkBoxScopeUseBulkRead.AutoSize = true;
            this.checkBoxScopeUseBulkRead.Checked = true;
            this.checkBoxScopeUseBulkRead.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxScopeUseBulkRead.Location = new System.Drawing.Point(11, 577);
            this.checkBoxScopeUseBulkRead.Name = "checkBoxScopeUseBulkRead";
            this.checkBoxScopeUseBulkRead.Size = new System.Drawing.Size(92, 17);
            this.checkBoxScopeUseBulkRead.TabIndex = 41;
            this.checkBoxScopeUseBulkRead.Text = "Use bulk read";
            this.checkBoxScopeUseBulkRead.UseVisualStyleBackColor = true;
            // 
            // checkBoxAutoPointer
            // 
            this.checkBoxAutoPointer.AutoSize = true;
            this.checkBoxAutoPointer.Checked = true;
            this.checkBoxAutoPointer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAutoPointer.Location = new System.Drawing.Point(141, 577);
            this.checkBoxAutoPointer.Name = "checkBoxAutoPointer";
            this.checkBoxAutoPointer.Size = new System.Drawing.Size(106, 17);
            this.checkBoxAutoPointer.TabIndex = 42;
            this.checkBoxAutoPointer.Text = "Auto calc pointer";
            this.checkBoxAutoPointer.UseVisualStyleBackColor = true;
            // 
            // checkBoxSetAllPointersTo0
            // 
            this.checkBoxSetAllPointersTo0.AutoSize = true;
            this.checkBoxSetAllPointersTo0.Checked = true;
            this.checkBoxSetAllPointersTo0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSetAllPointersTo0.Location = new System.Drawing.Point(95, 282);
            this.checkBoxSetAllPointersTo0.Name = "checkBoxSetAllPointersTo0";
            this.checkBoxSetAllPointersTo0.Size = new System.Drawing.Size(141, 17);
            this.checkBoxSetAllPointersTo0.TabIndex = 20;
            this.checkBoxSetAllPointersTo0.Text = "Set channel pointers = 0";
            this.checkBoxSetAllPointersTo0.UseVisualStyleBackColor = true;
            // 
            // checkBoxShowChannelDatatypes
            // 
            this.checkBoxShowChannelDatatypes.AutoSize = true;
            this.checkBoxShowChannelDatatypes.Location = new System.Drawing.Point(135, 383);
            this.checkBoxShowChannelDatatypes.Name = "checkBoxShowChannelDatatypes";
            this.checkBoxShowChannelDatatypes.Size = new System.Drawing.Size(122, 17);
            this.checkBoxShowChannelDatatypes.TabIndex = 30;
            this.checkBoxShowChannelDatatypes.Text = "Show channel types";
            this.checkBoxShowChannelDatatypes.UseVisualStyleBackColor = true;
            // 
            // checkBoxAppendScopeReads
            // 
            this.checkBoxAppendScopeReads.AutoSize = true;
            this.checkBoxAppendScopeReads.Location = new System.Drawing.Point(217, 141);
            this.checkBoxAppendScopeReads.Name = "checkBoxAppendScopeReads";
            this.checkBoxAppendScopeReads.Size = new System.Drawing.Size(63, 17);
            this.checkBoxAppendScopeReads.TabIndex = 29;
            this.checkBoxAppendScopeReads.Text = "Append";
            this.checkBoxAppendScopeReads.UseVisualStyleBackColor = true;
            // 
            // checkBoxRepeatScope
            // 
            this.checkBoxRepeatScope.AutoSize = true;
            this.checkBoxRepeatScope.Location = new System.Drawing.Point(124, 141);
            this.checkBoxRepeatScope.Name = "checkBoxRepeatScope";
            this.checkBoxRepeatScope.Size = new System.Drawing.Size(90, 17);
            this.checkBoxRepeatScope.TabIndex = 29;
            this.checkBoxRepeatScope.Text = "Repeat reads";
            this.checkBoxRepeatScope.UseVisualStyleBackColor = true;
            // 
            // checkBoxRestartIfNoTrigger
            // 
            this.checkBoxRestartIfNoTrigger.AutoSize = true;
            this.checkBoxRestartIfNoTrigger.Checked = true;
            this.checkBoxRestartIfNoTrigger.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRestartIfNoTrigger.Location = new System.Drawing.Point(11, 164);
            this.checkBoxRestartIfNoTrigger.Name = "checkBoxRestartIfNoTrigger";
            this.checkBoxRestartIfNoTrigger.Size = new System.Drawing.Size(202, 17);
            this.checkBoxRestartIfNoTrigger.TabIndex = 29;
            this.checkBoxRestartIfNoTrigger.Text = "Restart if not triggered after 5 minutes";
            this.checkBoxRestartIfNoTrigger.UseVisualStyleBackColor = true;
            // 
            // checkBoxAutoReadScopeSamples
            // 
            this.checkBoxAutoReadScopeSamples.AutoSize = true;
            this.checkBoxAutoReadScopeSamples.Checked = true;
            this.checkBoxAutoReadScopeSamples.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAutoReadScopeSamples.Location = new System.Drawing.Point(11, 141);
            this.checkBoxAutoReadScopeSamples.Name = "checkBoxAutoReadScopeSamples";
            this.checkBoxAutoReadScopeSamples.Size = new System.Drawing.Size(113, 17);
            this.checkBoxAutoReadScopeSamples.TabIndex = 29;
            this.checkBoxAutoReadScopeSamples.Text = "Auto read samples";
            this.checkBoxAutoReadScopeSamples.UseVisualStyleBackColor = true;
            // 
            // checkBoxMonitorExtraScopeStatus
            // 
            this.checkBoxMonitorExtraScopeStatus.AutoSize = true;
            this.checkBoxMonitorExtraScopeStatus.Location = new System.Drawing.Point(5, 383);
            this.checkBoxMonitorExtraScopeStatus.Name = "checkBoxMonitorExtraScopeStatus";
            this.checkBoxMonitorExtraScopeStatus.Size = new System.Drawing.Size(113, 17);
            this.checkBoxMonitorExtraScopeStatus.TabIndex = 29;
            this.checkBoxMonitorExtraScopeStatus.Text = "Extra scope status";
            this.checkBoxMonitorExtraScopeStatus.UseVisualStyleBackColor = true;
            // 
            // numericTriggerLevel
            // 
            this.numericTriggerLevel.DecimalPlaces = 6;
            this.numericTriggerLevel.DoubleValue = 0D;
            this.numericTriggerLevel.IntValue = ((int)(0));
            this.numericTriggerLevel.Location = new System.Drawing.Point(95, 305);
            this.numericTriggerLevel.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.numericTriggerLevel.Minimum = new decimal(new int[] {
            1410065407,
            2,
            0,
            -2147483648});
            this.numericTriggerLevel.Name = "numericTriggerLevel";
            this.numericTriggerLevel.Size = new System.Drawing.Size(80, 20);
            this.numericTriggerLevel.TabIndex = 22;
            this.numericTriggerLevel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericTriggerLevel.ValueChanged += new System.EventHandler(this.numericSampleInterval_ValueChanged);
            // 
            // numericTriggerDelaySamples
            // 
            this.numericTriggerDelaySamples.DoubleValue = 0D;
            this.numericTriggerDelaySamples.IntValue = ((int)(0));
            this.numericTriggerDelaySamples.Location = new System.Drawing.Point(95, 331);
            this.numericTriggerDelaySamples.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericTriggerDelaySamples.Name = "numericTriggerDelaySamples";
            this.numericTriggerDelaySamples.Size = new System.Drawing.Size(80, 20);
            this.numericTriggerDelaySamples.TabIndex = 25;
            this.numericTriggerDelaySamples.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericTriggerDelaySamples.ValueChanged += new System.EventHandler(this.numericSampleInterval_ValueChanged);
            // 
            // numericNumSamplesToRead
            // 
            this.numericNumSamplesToRead.DoubleValue = 100D;
            this.numericNumSamplesToRead.IntValue = ((int)(100));
            this.numericNumSamplesToRead.Location = new System.Drawing.Point(96, 602);
            this.numericNumSamplesToRead.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericNumSamplesToRead.Name = "numericNumSamplesToRead";
            this.numericNumSamplesToRead.Size = new System.Drawing.Size(80, 20);
            this.numericNumSamplesToRead.TabIndex = 44;
            this.numericNumSamplesToRead.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // numericPointer
            // 
            this.numericPointer.DoubleValue = 0D;
            this.numericPointer.IntValue = ((int)(0));
            this.numericPointer.Location = new System.Drawing.Point(57, 514);
            this.numericPointer.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericPointer.Name = "numericPointer";
            this.numericPointer.Size = new System.Drawing.Size(54, 20);
            this.numericPointer.TabIndex = 33;
            this.numericPointer.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numericSampleInterval
            // 
            this.numericSampleInterval.DoubleValue = 1D;
            this.numericSampleInterval.IntValue = ((int)(1));
            this.numericSampleInterval.Location = new System.Drawing.Point(95, 215);
            this.numericSampleInterval.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericSampleInterval.Name = "numericSampleInterval";
            this.numericSampleInterval.Size = new System.Drawing.Size(80, 20);
            this.numericSampleInterval.TabIndex = 14;
            this.numericSampleInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericSampleInterval.ValueChanged += new System.EventHandler(this.numericSampleInterval_ValueChanged);
            // 
            // numericNumSamplesToRecord
            // 
            this.numericNumSamplesToRecord.DoubleValue = 100D;
            this.numericNumSamplesToRecord.IntValue = ((int)(100));
            this.numericNumSamplesToRecord.Location = new System.Drawing.Point(95, 256);
            this.numericNumSamplesToRecord.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericNumSamplesToRecord.Name = "numericNumSamplesToRecord";
            this.numericNumSamplesToRecord.Size = new System.Drawing.Size(80, 20);
            this.numericNumSamplesToRecord.TabIndex = 18;
            this.numericNumSamplesToRecord.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericNumSamplesToRecord.ValueChanged += new System.EventHandler(this.numericNumSamplesToRead_ValueChanged);
            // 
            // comboBoxChannel4
            // 
            this.comboBoxChannel4.DropDownWidth = 250;
            this.comboBoxChannel4.FormattingEnabled = true;
            this.comboBoxChannel4.Items.AddRange(new object[] {
            "680.4 - Target position",
            "680.5 - Actual position",
            "680.6 - Tracking error",
            "688.18 - Target RMS current",
            "688.19 - Actual RMS current",
            "2350.4 - Signal Generator signal"});
            this.comboBoxChannel4.Location = new System.Drawing.Point(64, 104);
            this.comboBoxChannel4.Name = "comboBoxChannel4";
            this.comboBoxChannel4.Size = new System.Drawing.Size(80, 21);
            this.comboBoxChannel4.TabIndex = 9;
            // 
            // comboBoxChannel3
            // 
            this.comboBoxChannel3.DropDownWidth = 250;
            this.comboBoxChannel3.FormattingEnabled = true;
            this.comboBoxChannel3.Items.AddRange(new object[] {
            "680.4 - Target position",
            "680.5 - Actual position",
            "680.6 - Tracking error",
            "688.18 - Target RMS current",
            "688.19 - Actual RMS current",
            "2350.4 - Signal Generator signal"});
            this.comboBoxChannel3.Location = new System.Drawing.Point(64, 77);
            this.comboBoxChannel3.Name = "comboBoxChannel3";
            this.comboBoxChannel3.Size = new System.Drawing.Size(80, 21);
            this.comboBoxChannel3.TabIndex = 6;
            // 
            // comboBoxChannel2
            // 
            this.comboBoxChannel2.DropDownWidth = 250;
            this.comboBoxChannel2.FormattingEnabled = true;
            this.comboBoxChannel2.Items.AddRange(new object[] {
            "680.4 - Target position",
            "680.5 - Actual position",
            "680.6 - Tracking error",
            "688.18 - Target RMS current",
            "688.19 - Actual RMS current",
            "2350.4 - Signal Generator signal"});
            this.comboBoxChannel2.Location = new System.Drawing.Point(64, 50);
            this.comboBoxChannel2.Name = "comboBoxChannel2";
            this.comboBoxChannel2.Size = new System.Drawing.Size(80, 21);
            this.comboBoxChannel2.TabIndex = 3;
            // 
            // labelTotalSampleTime
            // 
            this.labelTotalSampleTime.AutoSize = true;
            this.labelTotalSampleTime.Location = new System.Drawing.Point(181, 258);
            this.labelTotalSampleTime.Name = "labelTotalSampleTime";
            this.labelTotalSampleTime.Size = new System.Drawing.Size(71, 13);
            this.labelTotalSampleTime.TabIndex = 19;
            this.labelTotalSampleTime.Text = "= 1000.00 ms";
            // 
            // labelSampleInterval
            // 
            this.labelSampleInterval.AutoSize = true;
            this.labelSampleInterval.Location = new System.Drawing.Point(181, 237);
            this.labelSampleInterval.Name = "labelSampleInterval";
            this.labelSampleInterval.Size = new System.Drawing.Size(71, 13);
            this.labelSampleInterval.TabIndex = 16;
            this.labelSampleInterval.Text = "= 1000.00 ms";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(7, 307);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(68, 13);
            this.label14.TabIndex = 21;
            this.label14.Text = "Trigger level:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(181, 333);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(45, 13);
            this.label16.TabIndex = 26;
            this.label16.Text = "samples";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 657);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(155, 28);
            this.label1.TabIndex = 43;
            this.label1.Text = "Signal gen freq control used as basis freq";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 604);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 13);
            this.label11.TabIndex = 43;
            this.label11.Text = "Num samples:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 516);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(43, 13);
            this.label12.TabIndex = 32;
            this.label12.Text = "Pointer:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(7, 333);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 13);
            this.label15.TabIndex = 24;
            this.label15.Text = "Trigger delay:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(181, 217);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 13);
            this.label9.TabIndex = 15;
            this.label9.Text = "x 0.125 ms";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 217);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "Sample interval:";
            // 
            // comboBoxChannel1
            // 
            this.comboBoxChannel1.DropDownWidth = 250;
            this.comboBoxChannel1.FormattingEnabled = true;
            this.comboBoxChannel1.Items.AddRange(new object[] {
            "This will be filled in automatically"});
            this.comboBoxChannel1.Location = new System.Drawing.Point(64, 23);
            this.comboBoxChannel1.Name = "comboBoxChannel1";
            this.comboBoxChannel1.Size = new System.Drawing.Size(80, 21);
            this.comboBoxChannel1.TabIndex = 1;
            this.comboBoxChannel1.Text = "40.4";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 191);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 13);
            this.label10.TabIndex = 11;
            this.label10.Text = "Status out:";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(8, 107);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(32, 13);
            this.label34.TabIndex = 8;
            this.label34.Text = "Ch 4:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 258);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "Samples:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Ch 3:";
            // 
            // buttonSetScopePointerAll
            // 
            this.buttonSetScopePointerAll.Location = new System.Drawing.Point(250, 511);
            this.buttonSetScopePointerAll.Name = "buttonSetScopePointerAll";
            this.buttonSetScopePointerAll.Size = new System.Drawing.Size(26, 23);
            this.buttonSetScopePointerAll.TabIndex = 38;
            this.buttonSetScopePointerAll.Text = "A";
            this.buttonSetScopePointerAll.UseVisualStyleBackColor = true;
            this.buttonSetScopePointerAll.Click += new System.EventHandler(this.buttonSetScopePointerAll_Click);
            // 
            // buttonSetScopePointerCh4
            // 
            this.buttonSetScopePointerCh4.Location = new System.Drawing.Point(219, 511);
            this.buttonSetScopePointerCh4.Name = "buttonSetScopePointerCh4";
            this.buttonSetScopePointerCh4.Size = new System.Drawing.Size(26, 23);
            this.buttonSetScopePointerCh4.TabIndex = 37;
            this.buttonSetScopePointerCh4.Text = "4";
            this.buttonSetScopePointerCh4.UseVisualStyleBackColor = true;
            this.buttonSetScopePointerCh4.Click += new System.EventHandler(this.buttonSetScopePointerCh4_Click);
            // 
            // buttonSetScopePointerCh3
            // 
            this.buttonSetScopePointerCh3.Location = new System.Drawing.Point(191, 511);
            this.buttonSetScopePointerCh3.Name = "buttonSetScopePointerCh3";
            this.buttonSetScopePointerCh3.Size = new System.Drawing.Size(26, 23);
            this.buttonSetScopePointerCh3.TabIndex = 36;
            this.buttonSetScopePointerCh3.Text = "3";
            this.buttonSetScopePointerCh3.UseVisualStyleBackColor = true;
            this.buttonSetScopePointerCh3.Click += new System.EventHandler(this.buttonSetScopePointerCh3_Click);
            // 
            // buttonSetScopePointerCh2
            // 
            this.buttonSetScopePointerCh2.Location = new System.Drawing.Point(163, 511);
            this.buttonSetScopePointerCh2.Name = "buttonSetScopePointerCh2";
            this.buttonSetScopePointerCh2.Size = new System.Drawing.Size(26, 23);
            this.buttonSetScopePointerCh2.TabIndex = 35;
            this.buttonSetScopePointerCh2.Text = "2";
            this.buttonSetScopePointerCh2.UseVisualStyleBackColor = true;
            this.buttonSetScopePointerCh2.Click += new System.EventHandler(this.buttonSetScopePointerCh2_Click);
            // 
            // buttonSetScopePointerCh1
            // 
            this.buttonSetScopePointerCh1.Location = new System.Drawing.Point(117, 511);
            this.buttonSetScopePointerCh1.Name = "buttonSetScopePointerCh1";
            this.buttonSetScopePointerCh1.Size = new System.Drawing.Size(44, 23);
            this.buttonSetScopePointerCh1.TabIndex = 34;
            this.buttonSetScopePointerCh1.Text = "Set 1";
            this.buttonSetScopePointerCh1.UseVisualStyleBackColor = true;
            this.buttonSetScopePointerCh1.Click += new System.EventHandler(this.buttonSetScopePointerCh1_Click);
            // 
            // buttonShowFreqSweep
            // 
            this.buttonShowFreqSweep.Location = new System.Drawing.Point(163, 658);
            this.buttonShowFreqSweep.Name = "buttonShowFreqSweep";
            this.buttonShowFreqSweep.Size = new System.Drawing.Size(104, 23);
            this.buttonShowFreqSweep.TabIndex = 39;
            this.buttonShowFreqSweep.Text = "Show freq sweep";
            this.buttonShowFreqSweep.UseVisualStyleBackColor = true;
            this.buttonShowFreqSweep.Click += new System.EventHandler(this.buttonShowFreqSweep_Click);
            // 
            // buttonReadSamples
            // 
            this.buttonReadSamples.Location = new System.Drawing.Point(11, 550);
            this.buttonReadSamples.Name = "buttonReadSamples";
            this.buttonReadSamples.Size = new System.Drawing.Size(126, 23);
            this.buttonReadSamples.TabIndex = 39;
            this.buttonReadSamples.Text = "Read samples";
            this.buttonReadSamples.UseVisualStyleBackColor = true;
            this.buttonReadSamples.Click += new System.EventHandler(this.buttonReadSamples_Click);
            // 
            // buttonStopScope
            // 
            this.buttonStopScope.Location = new System.Drawing.Point(215, 21);
            this.buttonStopScope.Name = "buttonStopScope";
            this.buttonStopScope.Size = new System.Drawing.Size(63, 23);
            this.buttonStopScope.TabIndex = 50;
            this.buttonStopScope.Text = "&Stop";
            this.buttonStopScope.UseVisualStyleBackColor = true;
            this.buttonStopScope.Click += new System.EventHandler(this.buttonStopScope_Click);
            // 
            // buttonBeginScope
            // 
            this.buttonBeginScope.Location = new System.Drawing.Point(150, 21);
            this.buttonBeginScope.Name = "buttonBeginScope";
            this.buttonBeginScope.Size = new System.Drawing.Size(63, 23);
            this.buttonBeginScope.TabIndex = 49;
            this.buttonBeginScope.Text = "&Begin";
            this.buttonBeginScope.UseVisualStyleBackColor = true;
            this.buttonBeginScope.Click += new System.EventHandler(this.buttonBeginScope_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Ch 2:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 26);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Ch 1:";
            // 
            // groupPanelSignalGenerator
            // 
            this.groupPanelSignalGenerator.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelSignalGenerator.CaptionText = "Signal generator";
            this.groupPanelSignalGenerator.Controls.Add(this.textBoxSignalGenLog);
            this.groupPanelSignalGenerator.Controls.Add(this.panelSpacedFreqSettings);
            this.groupPanelSignalGenerator.Controls.Add(this.checkBoxSSGAutoRecord);
            this.groupPanelSignalGenerator.Controls.Add(this.checkBoxSSGAutoSend);
            this.groupPanelSignalGenerator.Controls.Add(this.buttonPopOutSignalGenerator);
            this.groupPanelSignalGenerator.Controls.Add(this.buttonSSGRecord);
            this.groupPanelSignalGenerator.Controls.Add(this.checkBoxSSGAutoSetFreqSweepSamplingParams);
            this.groupPanelSignalGenerator.Controls.Add(this.buttonSSGStop);
            this.groupPanelSignalGenerator.Controls.Add(this.buttonSSGVelLoopEnable);
            this.groupPanelSignalGenerator.Controls.Add(this.buttonSSGVelLoopDisable);
            this.groupPanelSignalGenerator.Controls.Add(this.buttonSSGStart);
            this.groupPanelSignalGenerator.Controls.Add(this.numericSSGSAmplitudeMilliampsRms);
            this.groupPanelSignalGenerator.Controls.Add(this.label3);
            this.groupPanelSignalGenerator.Controls.Add(this.numericSSGFreqHz);
            this.groupPanelSignalGenerator.Controls.Add(this.label38);
            this.groupPanelSignalGenerator.Controls.Add(this.label13);
            this.groupPanelSignalGenerator.Controls.Add(this.label2);
            this.groupPanelSignalGenerator.Location = new System.Drawing.Point(3, 2029);
            this.groupPanelSignalGenerator.Name = "groupPanelSignalGenerator";
            this.groupPanelSignalGenerator.Padding = new System.Windows.Forms.Padding(3);
            this.groupPanelSignalGenerator.Size = new System.Drawing.Size(282, 480);
            this.groupPanelSignalGenerator.TabIndex = 3;
            // 
            // textBoxSignalGenLog
            // 
            this.textBoxSignalGenLog.Location = new System.Drawing.Point(9, 344);
            this.textBoxSignalGenLog.Multiline = true;
            this.textBoxSignalGenLog.Name = "textBoxSignalGenLog";
            this.textBoxSignalGenLog.Size = new System.Drawing.Size(266, 132);
            this.textBoxSignalGenLog.TabIndex = 47;
            // 
            // panelSpacedFreqSettings
            // 
            this.panelSpacedFreqSettings.Controls.Add(this.buttonSweepStart);
            this.panelSpacedFreqSettings.Controls.Add(this.buttonSweepStop);
            this.panelSpacedFreqSettings.Controls.Add(this.label20);
            this.panelSpacedFreqSettings.Controls.Add(this.numericSweepStartFreqHz);
            this.panelSpacedFreqSettings.Controls.Add(this.label30);
            this.panelSpacedFreqSettings.Controls.Add(this.numericSweepEndFreqHz);
            this.panelSpacedFreqSettings.Controls.Add(this.label33);
            this.panelSpacedFreqSettings.Controls.Add(this.numericSweepNumPoints);
            this.panelSpacedFreqSettings.Controls.Add(this.label35);
            this.panelSpacedFreqSettings.Controls.Add(this.label36);
            this.panelSpacedFreqSettings.Controls.Add(this.label37);
            this.panelSpacedFreqSettings.Location = new System.Drawing.Point(9, 221);
            this.panelSpacedFreqSettings.Name = "panelSpacedFreqSettings";
            this.panelSpacedFreqSettings.Size = new System.Drawing.Size(254, 117);
            this.panelSpacedFreqSettings.TabIndex = 46;
            // 
            // buttonSweepStart
            // 
            this.buttonSweepStart.Location = new System.Drawing.Point(7, 87);
            this.buttonSweepStart.Name = "buttonSweepStart";
            this.buttonSweepStart.Size = new System.Drawing.Size(75, 23);
            this.buttonSweepStart.TabIndex = 47;
            this.buttonSweepStart.Text = "Start";
            this.buttonSweepStart.UseVisualStyleBackColor = true;
            this.buttonSweepStart.Click += new System.EventHandler(this.buttonSweepStart_Click);
            // 
            // buttonSweepStop
            // 
            this.buttonSweepStop.Location = new System.Drawing.Point(88, 87);
            this.buttonSweepStop.Name = "buttonSweepStop";
            this.buttonSweepStop.Size = new System.Drawing.Size(75, 23);
            this.buttonSweepStop.TabIndex = 48;
            this.buttonSweepStop.Text = "Stop";
            this.buttonSweepStop.UseVisualStyleBackColor = true;
            this.buttonSweepStop.Click += new System.EventHandler(this.buttonSweepStop_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 8);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(82, 13);
            this.label20.TabIndex = 2;
            this.label20.Text = "Start frequency:";
            // 
            // numericSweepStartFreqHz
            // 
            this.numericSweepStartFreqHz.DecimalPlaces = 1;
            this.numericSweepStartFreqHz.DoubleValue = 2D;
            this.numericSweepStartFreqHz.IntValue = ((int)(2));
            this.numericSweepStartFreqHz.Location = new System.Drawing.Point(120, 6);
            this.numericSweepStartFreqHz.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.numericSweepStartFreqHz.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericSweepStartFreqHz.Name = "numericSweepStartFreqHz";
            this.numericSweepStartFreqHz.Size = new System.Drawing.Size(73, 20);
            this.numericSweepStartFreqHz.TabIndex = 3;
            this.numericSweepStartFreqHz.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(8, 34);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(79, 13);
            this.label30.TabIndex = 2;
            this.label30.Text = "End frequency:";
            // 
            // numericSweepEndFreqHz
            // 
            this.numericSweepEndFreqHz.DecimalPlaces = 1;
            this.numericSweepEndFreqHz.DoubleValue = 1250D;
            this.numericSweepEndFreqHz.IntValue = ((int)(1250));
            this.numericSweepEndFreqHz.Location = new System.Drawing.Point(120, 32);
            this.numericSweepEndFreqHz.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.numericSweepEndFreqHz.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericSweepEndFreqHz.Name = "numericSweepEndFreqHz";
            this.numericSweepEndFreqHz.Size = new System.Drawing.Size(73, 20);
            this.numericSweepEndFreqHz.TabIndex = 3;
            this.numericSweepEndFreqHz.Value = new decimal(new int[] {
            1250,
            0,
            0,
            0});
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(8, 60);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(91, 13);
            this.label33.TabIndex = 2;
            this.label33.Text = "Number of Points:";
            // 
            // numericSweepNumPoints
            // 
            this.numericSweepNumPoints.DoubleValue = 50D;
            this.numericSweepNumPoints.IntValue = ((int)(50));
            this.numericSweepNumPoints.Location = new System.Drawing.Point(120, 58);
            this.numericSweepNumPoints.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.numericSweepNumPoints.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericSweepNumPoints.Name = "numericSweepNumPoints";
            this.numericSweepNumPoints.Size = new System.Drawing.Size(73, 20);
            this.numericSweepNumPoints.TabIndex = 3;
            this.numericSweepNumPoints.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(199, 60);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(45, 13);
            this.label35.TabIndex = 2;
            this.label35.Text = "samples";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(199, 8);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(20, 13);
            this.label36.TabIndex = 2;
            this.label36.Text = "Hz";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(199, 34);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(20, 13);
            this.label37.TabIndex = 2;
            this.label37.Text = "Hz";
            // 
            // checkBoxSSGAutoRecord
            // 
            this.checkBoxSSGAutoRecord.AutoSize = true;
            this.checkBoxSSGAutoRecord.Location = new System.Drawing.Point(121, 98);
            this.checkBoxSSGAutoRecord.Name = "checkBoxSSGAutoRecord";
            this.checkBoxSSGAutoRecord.Size = new System.Drawing.Size(81, 17);
            this.checkBoxSSGAutoRecord.TabIndex = 45;
            this.checkBoxSSGAutoRecord.Text = "Auto record";
            this.checkBoxSSGAutoRecord.UseVisualStyleBackColor = true;
            // 
            // checkBoxSSGAutoSend
            // 
            this.checkBoxSSGAutoSend.AutoSize = true;
            this.checkBoxSSGAutoSend.Location = new System.Drawing.Point(121, 79);
            this.checkBoxSSGAutoSend.Name = "checkBoxSSGAutoSend";
            this.checkBoxSSGAutoSend.Size = new System.Drawing.Size(108, 17);
            this.checkBoxSSGAutoSend.TabIndex = 45;
            this.checkBoxSSGAutoSend.Text = "Auto-send values";
            this.checkBoxSSGAutoSend.UseVisualStyleBackColor = true;
            // 
            // buttonPopOutSignalGenerator
            // 
            this.buttonPopOutSignalGenerator.Location = new System.Drawing.Point(219, 24);
            this.buttonPopOutSignalGenerator.Name = "buttonPopOutSignalGenerator";
            this.buttonPopOutSignalGenerator.Size = new System.Drawing.Size(59, 23);
            this.buttonPopOutSignalGenerator.TabIndex = 44;
            this.buttonPopOutSignalGenerator.Text = "Pop out";
            this.buttonPopOutSignalGenerator.UseVisualStyleBackColor = true;
            this.buttonPopOutSignalGenerator.Click += new System.EventHandler(this.buttonPopOutSignalGenerator_Click_1);
            // 
            // buttonSSGRecord
            // 
            this.buttonSSGRecord.Location = new System.Drawing.Point(191, 117);
            this.buttonSSGRecord.Name = "buttonSSGRecord";
            this.buttonSSGRecord.Size = new System.Drawing.Size(75, 23);
            this.buttonSSGRecord.TabIndex = 44;
            this.buttonSSGRecord.Text = "Record";
            this.buttonSSGRecord.UseVisualStyleBackColor = true;
            this.buttonSSGRecord.Click += new System.EventHandler(this.buttonSSGRecord_Click);
            // 
            // checkBoxSSGAutoSetFreqSweepSamplingParams
            // 
            this.checkBoxSSGAutoSetFreqSweepSamplingParams.AutoSize = true;
            this.checkBoxSSGAutoSetFreqSweepSamplingParams.Checked = true;
            this.checkBoxSSGAutoSetFreqSweepSamplingParams.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSSGAutoSetFreqSweepSamplingParams.Location = new System.Drawing.Point(77, 146);
            this.checkBoxSSGAutoSetFreqSweepSamplingParams.Name = "checkBoxSSGAutoSetFreqSweepSamplingParams";
            this.checkBoxSSGAutoSetFreqSweepSamplingParams.Size = new System.Drawing.Size(201, 17);
            this.checkBoxSSGAutoSetFreqSweepSamplingParams.TabIndex = 45;
            this.checkBoxSSGAutoSetFreqSweepSamplingParams.Text = "Auto set freq sweep sampling params";
            this.checkBoxSSGAutoSetFreqSweepSamplingParams.UseVisualStyleBackColor = true;
            // 
            // buttonSSGStop
            // 
            this.buttonSSGStop.Location = new System.Drawing.Point(91, 117);
            this.buttonSSGStop.Name = "buttonSSGStop";
            this.buttonSSGStop.Size = new System.Drawing.Size(75, 23);
            this.buttonSSGStop.TabIndex = 44;
            this.buttonSSGStop.Text = "Stop";
            this.buttonSSGStop.UseVisualStyleBackColor = true;
            this.buttonSSGStop.Click += new System.EventHandler(this.buttonSSGStop_Click);
            // 
            // buttonSSGVelLoopEnable
            // 
            this.buttonSSGVelLoopEnable.Location = new System.Drawing.Point(143, 172);
            this.buttonSSGVelLoopEnable.Name = "buttonSSGVelLoopEnable";
            this.buttonSSGVelLoopEnable.Size = new System.Drawing.Size(75, 23);
            this.buttonSSGVelLoopEnable.TabIndex = 44;
            this.buttonSSGVelLoopEnable.Text = "Enable";
            this.buttonSSGVelLoopEnable.UseVisualStyleBackColor = true;
            this.buttonSSGVelLoopEnable.Click += new System.EventHandler(this.buttonSSGVelLoopEnable_Click);
            // 
            // buttonSSGVelLoopDisable
            // 
            this.buttonSSGVelLoopDisable.Location = new System.Drawing.Point(62, 172);
            this.buttonSSGVelLoopDisable.Name = "buttonSSGVelLoopDisable";
            this.buttonSSGVelLoopDisable.Size = new System.Drawing.Size(75, 23);
            this.buttonSSGVelLoopDisable.TabIndex = 44;
            this.buttonSSGVelLoopDisable.Text = "Disable";
            this.buttonSSGVelLoopDisable.UseVisualStyleBackColor = true;
            this.buttonSSGVelLoopDisable.Click += new System.EventHandler(this.buttonSSGVelLoopDisable_Click);
            // 
            // buttonSSGStart
            // 
            this.buttonSSGStart.Location = new System.Drawing.Point(10, 117);
            this.buttonSSGStart.Name = "buttonSSGStart";
            this.buttonSSGStart.Size = new System.Drawing.Size(75, 23);
            this.buttonSSGStart.TabIndex = 44;
            this.buttonSSGStart.Text = "Start";
            this.buttonSSGStart.UseVisualStyleBackColor = true;
            this.buttonSSGStart.Click += new System.EventHandler(this.buttonSSGStart_Click);
            // 
            // numericSSGSAmplitudeMilliampsRms
            // 
            this.numericSSGSAmplitudeMilliampsRms.DoubleValue = 100D;
            this.numericSSGSAmplitudeMilliampsRms.IntValue = ((int)(100));
            this.numericSSGSAmplitudeMilliampsRms.Location = new System.Drawing.Point(121, 27);
            this.numericSSGSAmplitudeMilliampsRms.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericSSGSAmplitudeMilliampsRms.Name = "numericSSGSAmplitudeMilliampsRms";
            this.numericSSGSAmplitudeMilliampsRms.Size = new System.Drawing.Size(82, 20);
            this.numericSSGSAmplitudeMilliampsRms.TabIndex = 43;
            this.numericSSGSAmplitudeMilliampsRms.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericSSGSAmplitudeMilliampsRms.ValueChanged += new System.EventHandler(this.numericSSGSAmplitudeMilliampsRms_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 13);
            this.label3.TabIndex = 42;
            this.label3.Text = "Amplitude (mA RMS):";
            // 
            // numericSSGFreqHz
            // 
            this.numericSSGFreqHz.DecimalPlaces = 2;
            this.numericSSGFreqHz.DoubleValue = 2D;
            this.numericSSGFreqHz.IntValue = ((int)(2));
            this.numericSSGFreqHz.Location = new System.Drawing.Point(121, 53);
            this.numericSSGFreqHz.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericSSGFreqHz.Name = "numericSSGFreqHz";
            this.numericSSGFreqHz.Size = new System.Drawing.Size(82, 20);
            this.numericSSGFreqHz.TabIndex = 41;
            this.numericSSGFreqHz.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericSSGFreqHz.ValueChanged += new System.EventHandler(this.numericSSGFreqHz_ValueChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(7, 205);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(110, 13);
            this.label38.TabIndex = 40;
            this.label38.Text = "Frequency sweep:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(13, 177);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 13);
            this.label13.TabIndex = 40;
            this.label13.Text = "Vel loop:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 40;
            this.label2.Text = "Freq (hz):";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(17, 554);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(235, 13);
            this.label39.TabIndex = 51;
            this.label39.Text = "1=Current (pre-filter), 2=Vel, 7=Current (post-filter)";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(141, 701);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(99, 13);
            this.label40.TabIndex = 51;
            this.label40.Text = "17=Generate signal";
            // 
            // Compax3ClientForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(975, 628);
            this.Controls.Add(this.panelScroll);
            this.Controls.Add(this.graph);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.buttonClear);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Compax3ClientForm";
            this.Text = "Compax3 Client";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panelScroll.ResumeLayout(false);
            this.panelScroll.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupPanelSignalGeneratorLowLevel.ResumeLayout(false);
            this.groupPanelSignalGeneratorLowLevel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericSGAmplitudeReal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSGFreqHz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSGComplexImaginary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSGComplexReal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSGTarget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSGRawSignalValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSGImaginaryPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSGRealPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSGAmplitudeF24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericVelocityPTermPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFollowingErrorTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFollowingErrorWindow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSGControl)).EndInit();
            this.ucGroupPanel4.ResumeLayout(false);
            this.ucGroupPanel4.PerformLayout();
            this.ucGroupPanel2.ResumeLayout(false);
            this.ucGroupPanel2.PerformLayout();
            this.contextMenuStripScopePresets.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericTriggerLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTriggerDelaySamples)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericNumSamplesToRead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPointer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSampleInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericNumSamplesToRecord)).EndInit();
            this.groupPanelSignalGenerator.ResumeLayout(false);
            this.groupPanelSignalGenerator.PerformLayout();
            this.panelSpacedFreqSettings.ResumeLayout(false);
            this.panelSpacedFreqSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericSweepStartFreqHz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSweepEndFreqHz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSweepNumPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSSGSAmplitudeMilliampsRms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSSGFreqHz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private ZedGraph.ZedGraphControl graph;
				private MenuStrip menuStrip1;
				private ToolStripMenuItem toolsToolStripMenuItem;
				private ToolStripMenuItem terminalToolStripMenuItem;
				private LinkLabel linkLabelFindCompax3;
				private Button buttonDisconnect;
				private Button buttonConnect;
				private Timer timerRefresh;
				private Button buttonClear;
		private Panel panelScroll;
		private PWLib.UserControls.ucGroupPanel ucGroupPanel2;
		private PWLib.UserControls.ucComPortSelector ucComPortSelector;
        private ComboBox comboBoxChannel3;
        private ComboBox comboBoxChannel2;
		private ComboBox comboBoxChannel1;
        private Label label4;
        private Button buttonBeginScope;
        private Label label5;
        private Label label6;
		private PWLib.UserControls.ucDoubleUpDown numericSampleInterval;
		private PWLib.UserControls.ucDoubleUpDown numericNumSamplesToRecord;
        private Label label9;
        private Label label8;
        private Label label7;
        private CheckBox checkBoxMonitorExtraScopeStatus;
        private Label labelSampleInterval;
        private Button buttonReadSamples;
        private Label label10;
        private Button buttonStopScope;
		private PWLib.UserControls.ucDoubleUpDown numericTriggerLevel;
		private PWLib.UserControls.ucDoubleUpDown numericTriggerDelaySamples;
        private Label label14;
        private Label label16;
        private Label label15;
        private RadioButton radioTriggerFalling;
        private RadioButton radioTriggerRising;
        private TextBox textBoxScopeStatus;
        private ComboBox comboBoxStatusOut;
        private CheckBox checkBoxSetAllPointersTo0;
		private PWLib.UserControls.ucDoubleUpDown numericPointer;
        private Label label12;
        private Button buttonSetScopePointerCh1;
		private PWLib.UserControls.ucDoubleUpDown numericNumSamplesToRead;
        private Label label11;
        private Label labelTotalSampleTime;
        private CheckBox checkBoxAutoPointer;
        private CheckBox checkBoxAutoNumSamples;
		private PWLib.UserControls.ucGroupPanel groupPanelSignalGeneratorLowLevel;
		private TextBox textBoxTaskList;
        private Button buttonReadTaskList;
        private ComboBox comboBoxTaskValue;
        private Label label17;
        private TextBox textBoxTaskObject;
		private Button buttonSetTask;
		private Button buttonSGSetControl;
		private Button buttonSGControlOff;
		private NumericUpDown numericSGControl;
        private Label label18;
		private PWLib.UserControls.ucDoubleUpDown numericSGAmplitudeReal;
		private PWLib.UserControls.ucDoubleUpDown numericSGAmplitudeF24;
		private PWLib.UserControls.ucDoubleUpDown numericFollowingErrorWindow;
        private Label label22;
        private Label label21;
        private Label label19;
		private Button buttonSGSetAmplitudeReal;
		private Button buttonSGSetAmplitudeF24;
		private Button buttonSetFollowingErrorWindow;
		private PWLib.UserControls.ucDoubleUpDown numericSGRealPart;
		private Label label23;
		private Button buttonSGSetRealPart;
		private PWLib.UserControls.ucDoubleUpDown numericSGComplexReal;
		private PWLib.UserControls.ucDoubleUpDown numericSGTarget;
		private PWLib.UserControls.ucDoubleUpDown numericSGImaginaryPart;
		private Label label26;
		private Label label25;
		private Label label24;
		private Button buttonSGSetComplex;
		private Button buttonSGSetTarget;
		private Button buttonSGSetImaginaryPart;
		private PWLib.UserControls.ucGroupPanel ucGroupPanel4;
		private CheckBox checkBoxSGComplexAuto;
		private PWLib.UserControls.ucDoubleUpDown numericSGFreqHz;
		private PWLib.UserControls.ucDoubleUpDown numericSGComplexImaginary;
		private Label label28;
		private Label label27;
		private CheckBox checkBoxClearGraphBeforeReadSamples;
		private CheckBox checkBoxShowChannelDatatypes;
        private CheckBox checkBoxScopeUseBulkRead;
        private TableLayoutPanel tableLayoutPanel1;
        private ToolStripMenuItem findObjectToolStripMenuItem;
        private Button buttonValidateParams;
        private CheckBox checkBoxAutoValidateParams;
		private PWLib.UserControls.ucDoubleUpDown numericFollowingErrorTime;
		private Label label29;
        private Button buttonSetFollowingErrorTime;
        private PWLib.UserControls.ucDoubleUpDown numericSGRawSignalValue;
        private Label label31;
		private Button buttonSGSetRawSignal;
		private PWLib.UserControls.ucDoubleUpDown numericVelocityPTermPercent;
		private Label label32;
		private Button buttonSetVelocityPTerm;
        private ComboBox comboBoxChannel4;
        private Label label34;
        private CheckBox checkBoxCh2Y2;
        private CheckBox checkBoxCh4Y2;
        private CheckBox checkBoxCh3Y2;
        private Button buttonSetScopePointerAll;
        private Button buttonSetScopePointerCh4;
        private Button buttonSetScopePointerCh3;
        private Button buttonSetScopePointerCh2;
        private CheckBox checkBoxAnalyzeSinusoids;
        private TextBox textBoxSinusoidAnalysis;
        private CheckBox checkBoxPlotSinusoids;
        private ToolStripMenuItem liveGraphToolStripMenuItem;
        private Button buttonGetVelocityPTerm;
        private Button buttonGetFollowingErrorTime;
        private Button buttonGetFollowingErrorWindow;
        private Label labelNodeName;
        private TextBox textBoxDriveStatus;
        private CheckBox checkBoxRepeatScope;
        private CheckBox checkBoxAutoReadScopeSamples;
        private CheckBox checkBoxDisplayBinary;
        private CheckBox checkBoxRestartIfNoTrigger;
        private ToolStripMenuItem beginControlWordRising32ToolStripMenuItem;
        private ToolStripMenuItem beginControlWordFalling30ToolStripMenuItem;
        private ToolStripMenuItem beginControlWordRising8ToolStripMenuItem;
        private ToolStripMenuItem beginControlWordRising7ToolStripMenuItem;
        private ToolStripMenuItem beginControlWordFalling6ToolStripMenuItem;
        private ToolStripMenuItem beginControlWordFalling5ToolStripMenuItem;
        private CheckBox checkBoxAppendScopeReads;
        private Button buttonPopOutSignalGeneratorLowLevel;
        private TextBox textBoxSignalGenStatus;
        private CheckBox checkBoxRefreshSignalGenStatus;
        private Button buttonSGSetTargetZero;
        private Label label1;
        private Button buttonShowFreqSweep;
        private CheckBox checkBoxAddToFreqSweep;
        private PWLib.UserControls.ucGroupPanel groupPanelSignalGenerator;
        private PWLib.UserControls.ucDoubleUpDown numericSSGSAmplitudeMilliampsRms;
        private Label label3;
        private PWLib.UserControls.ucDoubleUpDown numericSSGFreqHz;
        private Label label2;
        private PWLibForms.Controls.ucMenuButton menuButtonScopePresets;
        private ContextMenuStrip contextMenuStripScopePresets;
        private ToolStripMenuItem velAndCurrentforFreqSweepToolStripMenuItem;
        private Button buttonSSGStop;
        private Button buttonSSGStart;
        private Button buttonSSGRecord;
        private CheckBox checkBoxSSGAutoSend;
        private Button buttonPopOutSignalGenerator;
        private CheckBox checkBoxSSGAutoRecord;
        private Button buttonSSGVelLoopEnable;
        private Button buttonSSGVelLoopDisable;
        private Label label13;
        private CheckBox checkBoxSSGAutoSetFreqSweepSamplingParams;
        private Panel panelSpacedFreqSettings;
        private Label label20;
        private PWLib.UserControls.ucDoubleUpDown numericSweepStartFreqHz;
        private Label label30;
        private PWLib.UserControls.ucDoubleUpDown numericSweepEndFreqHz;
        private Label label33;
        private PWLib.UserControls.ucDoubleUpDown numericSweepNumPoints;
        private Label label35;
        private Label label36;
        private Label label37;
        private Label label38;
        private Button buttonSweepStart;
        private Button buttonSweepStop;
        private TextBox textBoxSignalGenLog;
        private Label label39;
        private Label label40;
    }
}
