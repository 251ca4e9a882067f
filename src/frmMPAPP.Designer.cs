using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;


namespace AC_PRO_MP
{
    public partial class frmMPAPP : System.Windows.Forms.Form
    {
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveSettingsAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveTripHistoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveTripHistoryAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem getSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem applySettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setDateAndTimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem upgradeFirmwareToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetToFactoryDefaultsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contextToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        /// <summary>
        /// Status labels start as "Not connected", "Settings Not Changed" and "Un-commissioned".
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelConnected;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelSettingsChanged;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelCommissioned;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelFile;
        
        
        
        public frmMPAPP()
        {   
            // Control fields stay null until this call, so nothing may touch them before it.
            InitializeComponent();
        }

        /// <summary>
        /// Builds every control. Most settings inputs start disabled, and only the STR type list
        /// and frequency buttons are enabled at first. The trip number spinner starts with Minimum
        /// and Maximum both 1, so only trip 1 can be picked until Maximum is raised. Menu items and
        /// toolbar buttons share click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMPAPP));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSettingsAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.saveTripHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveTripHistoryAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.getSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applySettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.setDateAndTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.upgradeFirmwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.resetToFactoryDefaultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tripsInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grpBrkr = new System.Windows.Forms.GroupBox();
            this.grpType = new System.Windows.Forms.GroupBox();
            this.lblRatingPlug = new System.Windows.Forms.Label();
            this.lblAmpsVRatingPlug = new System.Windows.Forms.Label();
            this.cBoxRatingPlug = new System.Windows.Forms.ComboBox();
            this.cBoxBrkrType = new System.Windows.Forms.ComboBox();
            this.lblBrkrType = new System.Windows.Forms.Label();
            this.lblampsCT = new System.Windows.Forms.Label();
            this.cBoxCTrating = new System.Windows.Forms.ComboBox();
            this.lblCTrating = new System.Windows.Forms.Label();
            this.cBoxSTRType = new System.Windows.Forms.ComboBox();
            this.lblSTRType = new System.Windows.Forms.Label();
            this.grpComm = new System.Windows.Forms.GroupBox();
            this.lblDFrmHrdRev = new System.Windows.Forms.Label();
            this.lblFirmHardRev = new System.Windows.Forms.Label();
            this.lblSerialNumberSet = new System.Windows.Forms.Label();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.grpFreq = new System.Windows.Forms.GroupBox();
            this.radBtnFreq50 = new System.Windows.Forms.RadioButton();
            this.radBtnFreq60 = new System.Windows.Forms.RadioButton();
            this.grpTrip = new System.Windows.Forms.GroupBox();
            this.grpQTGF = new System.Windows.Forms.GroupBox();
            this.lblQTGFType = new System.Windows.Forms.Label();
            this.cBoxQTGFType = new System.Windows.Forms.ComboBox();
            this.lblAmpsQTGFpickup = new System.Windows.Forms.Label();
            this.lblQTGFpickup = new System.Windows.Forms.Label();
            this.cBoxQTGFpickup = new System.Windows.Forms.ComboBox();
            this.grpQTinst = new System.Windows.Forms.GroupBox();
            this.lblAmpsQtInstPickup = new System.Windows.Forms.Label();
            this.lblQTinstpickup = new System.Windows.Forms.Label();
            this.cBoxQTinstpickup = new System.Windows.Forms.ComboBox();
            this.grpInst = new System.Windows.Forms.GroupBox();
            this.lblAmpsInstPickup = new System.Windows.Forms.Label();
            this.ckBxInstOFF = new System.Windows.Forms.CheckBox();
            this.lblInstpickup = new System.Windows.Forms.Label();
            this.cBoxInstpickup = new System.Windows.Forms.ComboBox();
            this.grpGF = new System.Windows.Forms.GroupBox();
            this.lblGFType = new System.Windows.Forms.Label();
            this.cBoxGFType = new System.Windows.Forms.ComboBox();
            this.lblSecsGfDelay = new System.Windows.Forms.Label();
            this.lblAmpsGfPickup = new System.Windows.Forms.Label();
            this.lblGFdelay = new System.Windows.Forms.Label();
            this.lblGFpickup = new System.Windows.Forms.Label();
            this.ckBxGFI2T = new System.Windows.Forms.CheckBox();
            this.cBoxGFdelay = new System.Windows.Forms.ComboBox();
            this.cBoxGFpickup = new System.Windows.Forms.ComboBox();
            this.grpST = new System.Windows.Forms.GroupBox();
            this.lblSecsStDelay = new System.Windows.Forms.Label();
            this.lblAmpsStPickup = new System.Windows.Forms.Label();
            this.lblSTdelay = new System.Windows.Forms.Label();
            this.lblSTpickup = new System.Windows.Forms.Label();
            this.cBoxSTdelay = new System.Windows.Forms.ComboBox();
            this.cBoxSTpickup = new System.Windows.Forms.ComboBox();
            this.ckBxSTI2T = new System.Windows.Forms.CheckBox();
            this.grpLT = new System.Windows.Forms.GroupBox();
            this.ckBxNeutralOL = new System.Windows.Forms.CheckBox();
            this.lblSecsLtDelay = new System.Windows.Forms.Label();
            this.lblAmpsLtPickup = new System.Windows.Forms.Label();
            this.lblLTDelay = new System.Windows.Forms.Label();
            this.lblLTpickup = new System.Windows.Forms.Label();
            this.cBoxLTdelay = new System.Windows.Forms.ComboBox();
            this.cBoxLTpickup = new System.Windows.Forms.ComboBox();
            this.grpLMrelay = new System.Windows.Forms.GroupBox();
            this.grpFVseg = new System.Windows.Forms.GroupBox();
            this.ckBxFVNOL = new System.Windows.Forms.CheckBox();
            this.ckbxFVSB = new System.Windows.Forms.CheckBox();
            this.lblFVSEG = new System.Windows.Forms.Label();
            this.ckbxFVOT = new System.Windows.Forms.CheckBox();
            this.ckBxFVQTGF = new System.Windows.Forms.CheckBox();
            this.ckBxQTI = new System.Windows.Forms.CheckBox();
            this.ckBxFVGF = new System.Windows.Forms.CheckBox();
            this.ckBxFVI = new System.Windows.Forms.CheckBox();
            this.ckBxFVST = new System.Windows.Forms.CheckBox();
            this.ckBxFVLT = new System.Windows.Forms.CheckBox();
            this.grpLM = new System.Windows.Forms.GroupBox();
            this.lblAmpsIC2Pickup = new System.Windows.Forms.Label();
            this.lblAmpsIC1Pickup = new System.Windows.Forms.Label();
            this.lblIC2pickup = new System.Windows.Forms.Label();
            this.cBoxIC2pickup = new System.Windows.Forms.ComboBox();
            this.ckBxIC2 = new System.Windows.Forms.CheckBox();
            this.lblIC1pickup = new System.Windows.Forms.Label();
            this.cBoxIC1pickup = new System.Windows.Forms.ComboBox();
            this.ckBxIC1 = new System.Windows.Forms.CheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBoxTripInfo = new System.Windows.Forms.GroupBox();
            this.groupTripTallies = new System.Windows.Forms.GroupBox();
            this.lblDSTTTripCount = new System.Windows.Forms.Label();
            this.lblDNOLTripCount = new System.Windows.Forms.Label();
            this.lblSTTTripCount = new System.Windows.Forms.Label();
            this.lblNOLTripCount = new System.Windows.Forms.Label();
            this.lblDSluggishBrkrCount = new System.Windows.Forms.Label();
            this.lblSluggishBrkrCount = new System.Windows.Forms.Label();
            this.lblDTotalTripCount = new System.Windows.Forms.Label();
            this.lblDQTInstTripCount = new System.Windows.Forms.Label();
            this.lblDInstTripCount = new System.Windows.Forms.Label();
            this.lblDQTGFTripCount = new System.Windows.Forms.Label();
            this.lblDOvTempTripCount = new System.Windows.Forms.Label();
            this.lblDGFTripCount = new System.Windows.Forms.Label();
            this.lblDSTTripCount = new System.Windows.Forms.Label();
            this.lblDLTTripCount = new System.Windows.Forms.Label();
            this.lblQTInstripCount = new System.Windows.Forms.Label();
            this.lblInstripCount = new System.Windows.Forms.Label();
            this.lblQTGFTripCount = new System.Windows.Forms.Label();
            this.lblTotalTripCount = new System.Windows.Forms.Label();
            this.lblOvTemptripCount = new System.Windows.Forms.Label();
            this.lblGFTripCount = new System.Windows.Forms.Label();
            this.lblSTTripCount = new System.Windows.Forms.Label();
            this.lblLTTripCount = new System.Windows.Forms.Label();
            this.groupTripData = new System.Windows.Forms.GroupBox();
            this.lblDPhaseCBrkrClrTime = new System.Windows.Forms.Label();
            this.lblDPhaseBBrkrClrTime = new System.Windows.Forms.Label();
            this.lblDPhaseABrkrClrTime = new System.Windows.Forms.Label();
            this.lblPhaseCBrkrClrTime = new System.Windows.Forms.Label();
            this.lblPhaseBBrkrClrTime = new System.Windows.Forms.Label();
            this.lblPhaseABrkrClrTime = new System.Windows.Forms.Label();
            this.lblDTripDate = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblDGF = new System.Windows.Forms.Label();
            this.lblDNeutral = new System.Windows.Forms.Label();
            this.lblDPhaseC = new System.Windows.Forms.Label();
            this.lblDPhaseB = new System.Windows.Forms.Label();
            this.lblDPhaseA = new System.Windows.Forms.Label();
            this.lblDTripTime = new System.Windows.Forms.Label();
            this.lblDTripType = new System.Windows.Forms.Label();
            this.numericUpDownTripNumber = new System.Windows.Forms.NumericUpDown();
            this.lblGroundFault = new System.Windows.Forms.Label();
            this.lblNeutral = new System.Windows.Forms.Label();
            this.lblPhaseC = new System.Windows.Forms.Label();
            this.lblPhase = new System.Windows.Forms.Label();
            this.lblPhaseA = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblTripType = new System.Windows.Forms.Label();
            this.lblTripNumber = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelConnected = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelSettingsChanged = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelCommissioned = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelFile = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSaveAs = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.connectToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.getSettingsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.applySettingsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tripHistoryToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.labelPreventAutosizeFromGoingTooFar = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1.SuspendLayout();
            this.grpBrkr.SuspendLayout();
            this.grpType.SuspendLayout();
            this.grpComm.SuspendLayout();
            this.grpFreq.SuspendLayout();
            this.grpTrip.SuspendLayout();
            this.grpQTGF.SuspendLayout();
            this.grpQTinst.SuspendLayout();
            this.grpInst.SuspendLayout();
            this.grpGF.SuspendLayout();
            this.grpST.SuspendLayout();
            this.grpLT.SuspendLayout();
            this.grpLMrelay.SuspendLayout();
            this.grpFVseg.SuspendLayout();
            this.grpLM.SuspendLayout();
            this.groupBoxTripInfo.SuspendLayout();
            this.groupTripTallies.SuspendLayout();
            this.groupTripData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTripNumber)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.deviceToolStripMenuItem,
            this.viewStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip1.Size = new System.Drawing.Size(1320, 29);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openSettingsToolStripMenuItem,
            this.saveSettingsToolStripMenuItem,
            this.saveSettingsAsToolStripMenuItem,
            this.toolStripSeparator7,
            this.saveTripHistoryToolStripMenuItem,
            this.saveTripHistoryAsToolStripMenuItem,
            this.toolStripSeparator9,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(46, 25);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openSettingsToolStripMenuItem
            // 
            this.openSettingsToolStripMenuItem.Name = "openSettingsToolStripMenuItem";
            this.openSettingsToolStripMenuItem.Size = new System.Drawing.Size(228, 26);
            this.openSettingsToolStripMenuItem.Text = "Open Settings...";
            this.openSettingsToolStripMenuItem.Click += new System.EventHandler(this.openSettingsToolStripMenuItem_Click);
            // 
            // saveSettingsToolStripMenuItem
            // 
            this.saveSettingsToolStripMenuItem.Name = "saveSettingsToolStripMenuItem";
            this.saveSettingsToolStripMenuItem.Size = new System.Drawing.Size(228, 26);
            this.saveSettingsToolStripMenuItem.Text = "Save Settings";
            this.saveSettingsToolStripMenuItem.Click += new System.EventHandler(this.saveSettingsToolStripMenuItem_Click);
            // 
            // saveSettingsAsToolStripMenuItem
            // 
            this.saveSettingsAsToolStripMenuItem.Name = "saveSettingsAsToolStripMenuItem";
            this.saveSettingsAsToolStripMenuItem.Size = new System.Drawing.Size(228, 26);
            this.saveSettingsAsToolStripMenuItem.Text = "Save Settings As...";
            this.saveSettingsAsToolStripMenuItem.Click += new System.EventHandler(this.saveSettingsAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(225, 6);
            // 
            // saveTripHistoryToolStripMenuItem
            // 
            this.saveTripHistoryToolStripMenuItem.Name = "saveTripHistoryToolStripMenuItem";
            this.saveTripHistoryToolStripMenuItem.Size = new System.Drawing.Size(228, 26);
            this.saveTripHistoryToolStripMenuItem.Text = "Save Trip History";
            this.saveTripHistoryToolStripMenuItem.Click += new System.EventHandler(this.saveTripHistoryToolStripMenuItem_Click);
            // 
            // saveTripHistoryAsToolStripMenuItem
            // 
            this.saveTripHistoryAsToolStripMenuItem.Name = "saveTripHistoryAsToolStripMenuItem";
            this.saveTripHistoryAsToolStripMenuItem.Size = new System.Drawing.Size(228, 26);
            this.saveTripHistoryAsToolStripMenuItem.Text = "Save Trip History As...";
            this.saveTripHistoryAsToolStripMenuItem.Click += new System.EventHandler(this.saveTripHistoryAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(225, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(228, 26);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // deviceToolStripMenuItem
            // 
            this.deviceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectToolStripMenuItem,
            this.toolStripSeparator1,
            this.getSettingsToolStripMenuItem,
            this.applySettingsToolStripMenuItem,
            this.toolStripSeparator2,
            this.setDateAndTimeToolStripMenuItem,
            this.toolStripSeparator8,
            this.upgradeFirmwareToolStripMenuItem,
            this.toolStripSeparator4,
            this.resetToFactoryDefaultsToolStripMenuItem});
            this.deviceToolStripMenuItem.Name = "deviceToolStripMenuItem";
            this.deviceToolStripMenuItem.Size = new System.Drawing.Size(68, 25);
            this.deviceToolStripMenuItem.Text = "Device";
            // 
            // connectToolStripMenuItem
            // 
            this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
            this.connectToolStripMenuItem.Size = new System.Drawing.Size(261, 26);
            this.connectToolStripMenuItem.Text = "Connect";
            this.connectToolStripMenuItem.ToolTipText = "Connect to AC-PRO via USB";
            this.connectToolStripMenuItem.Click += new System.EventHandler(this.connectToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(258, 6);
            // 
            // getSettingsToolStripMenuItem
            // 
            this.getSettingsToolStripMenuItem.Name = "getSettingsToolStripMenuItem";
            this.getSettingsToolStripMenuItem.Size = new System.Drawing.Size(261, 26);
            this.getSettingsToolStripMenuItem.Text = "Get Settings";
            this.getSettingsToolStripMenuItem.ToolTipText = "Get current settings and trip data from AC-PRO";
            this.getSettingsToolStripMenuItem.Click += new System.EventHandler(this.btnGetCurrentSettings_Click);
            // 
            // applySettingsToolStripMenuItem
            // 
            this.applySettingsToolStripMenuItem.Name = "applySettingsToolStripMenuItem";
            this.applySettingsToolStripMenuItem.Size = new System.Drawing.Size(261, 26);
            this.applySettingsToolStripMenuItem.Text = "Apply Settings...";
            this.applySettingsToolStripMenuItem.ToolTipText = "Send new settings to AC-PRO";
            this.applySettingsToolStripMenuItem.Click += new System.EventHandler(this.btnSendSettings_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(258, 6);
            // 
            // setDateAndTimeToolStripMenuItem
            // 
            this.setDateAndTimeToolStripMenuItem.Name = "setDateAndTimeToolStripMenuItem";
            this.setDateAndTimeToolStripMenuItem.Size = new System.Drawing.Size(261, 26);
            this.setDateAndTimeToolStripMenuItem.Text = "Set Date And Time...";
            this.setDateAndTimeToolStripMenuItem.ToolTipText = "Set Device Date and Time";
            this.setDateAndTimeToolStripMenuItem.Click += new System.EventHandler(this.setDateAndTimeToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(258, 6);
            // 
            // upgradeFirmwareToolStripMenuItem
            // 
            this.upgradeFirmwareToolStripMenuItem.Name = "upgradeFirmwareToolStripMenuItem";
            this.upgradeFirmwareToolStripMenuItem.Size = new System.Drawing.Size(261, 26);
            this.upgradeFirmwareToolStripMenuItem.Text = "Upgrade Firmware...";
            this.upgradeFirmwareToolStripMenuItem.ToolTipText = "Load new firmware to AC-PRO";
            this.upgradeFirmwareToolStripMenuItem.Click += new System.EventHandler(this.upgradeFirmwareToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(258, 6);
            // 
            // resetToFactoryDefaultsToolStripMenuItem
            // 
            this.resetToFactoryDefaultsToolStripMenuItem.Name = "resetToFactoryDefaultsToolStripMenuItem";
            this.resetToFactoryDefaultsToolStripMenuItem.Size = new System.Drawing.Size(261, 26);
            this.resetToFactoryDefaultsToolStripMenuItem.Text = "Reset to Factory Defaults...";
            this.resetToFactoryDefaultsToolStripMenuItem.ToolTipText = "Return Device to Factory Defaults";
            this.resetToFactoryDefaultsToolStripMenuItem.Click += new System.EventHandler(this.resetToFactoryDefaultsToolStripMenuItem_Click);
            // 
            // viewStripMenuItem
            // 
            this.viewStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tripsInfoToolStripMenuItem});
            this.viewStripMenuItem.Name = "viewStripMenuItem";
            this.viewStripMenuItem.Size = new System.Drawing.Size(56, 25);
            this.viewStripMenuItem.Text = "View";
            // 
            // tripsInfoToolStripMenuItem
            // 
            this.tripsInfoToolStripMenuItem.Checked = true;
            this.tripsInfoToolStripMenuItem.CheckOnClick = true;
            this.tripsInfoToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tripsInfoToolStripMenuItem.Name = "tripsInfoToolStripMenuItem";
            this.tripsInfoToolStripMenuItem.Size = new System.Drawing.Size(143, 26);
            this.tripsInfoToolStripMenuItem.Text = "Trip Data";
            this.tripsInfoToolStripMenuItem.ToolTipText = "Show / hide last trip data";
            this.tripsInfoToolStripMenuItem.CheckStateChanged += new System.EventHandler(this.tripsInfoToolStripMenuItem_CheckStateChanged);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(54, 25);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // contextToolStripMenuItem
            // 
            this.contextToolStripMenuItem.Name = "contextToolStripMenuItem";
            this.contextToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.contextToolStripMenuItem.Size = new System.Drawing.Size(169, 26);
            this.contextToolStripMenuItem.Text = "Contents";
            this.contextToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(169, 26);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // grpBrkr
            // 
            this.grpBrkr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.grpBrkr.Controls.Add(this.grpType);
            this.grpBrkr.Controls.Add(this.grpComm);
            this.grpBrkr.Controls.Add(this.grpFreq);
            this.grpBrkr.Location = new System.Drawing.Point(8, 80);
            this.grpBrkr.Margin = new System.Windows.Forms.Padding(4);
            this.grpBrkr.Name = "grpBrkr";
            this.grpBrkr.Padding = new System.Windows.Forms.Padding(4);
            this.grpBrkr.Size = new System.Drawing.Size(1070, 185);
            this.grpBrkr.TabIndex = 0;
            this.grpBrkr.TabStop = false;
            this.grpBrkr.Text = "General Info";
            // 
            // grpType
            // 
            this.grpType.BackColor = System.Drawing.Color.AliceBlue;
            this.grpType.Controls.Add(this.lblRatingPlug);
            this.grpType.Controls.Add(this.lblAmpsVRatingPlug);
            this.grpType.Controls.Add(this.cBoxRatingPlug);
            this.grpType.Controls.Add(this.cBoxBrkrType);
            this.grpType.Controls.Add(this.lblBrkrType);
            this.grpType.Controls.Add(this.lblampsCT);
            this.grpType.Controls.Add(this.cBoxCTrating);
            this.grpType.Controls.Add(this.lblCTrating);
            this.grpType.Controls.Add(this.cBoxSTRType);
            this.grpType.Controls.Add(this.lblSTRType);
            this.grpType.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.3125F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpType.Location = new System.Drawing.Point(12, 23);
            this.grpType.Margin = new System.Windows.Forms.Padding(4);
            this.grpType.Name = "grpType";
            this.grpType.Padding = new System.Windows.Forms.Padding(4);
            this.grpType.Size = new System.Drawing.Size(418, 149);
            this.grpType.TabIndex = 12;
            this.grpType.TabStop = false;
            this.grpType.Text = "Must match actual types and ratings";
            // 
            // lblRatingPlug
            // 
            this.lblRatingPlug.AutoSize = true;
            this.lblRatingPlug.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.3125F);
            this.lblRatingPlug.Location = new System.Drawing.Point(217, 86);
            this.lblRatingPlug.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRatingPlug.Name = "lblRatingPlug";
            this.lblRatingPlug.Size = new System.Drawing.Size(117, 16);
            this.lblRatingPlug.TabIndex = 11;
            this.lblRatingPlug.Text = "Virtual Rating Plug";
            // 
            // lblAmpsVRatingPlug
            // 
            this.lblAmpsVRatingPlug.AutoSize = true;
            this.lblAmpsVRatingPlug.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.3125F);
            this.lblAmpsVRatingPlug.Location = new System.Drawing.Point(345, 113);
            this.lblAmpsVRatingPlug.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAmpsVRatingPlug.Name = "lblAmpsVRatingPlug";
            this.lblAmpsVRatingPlug.Size = new System.Drawing.Size(43, 16);
            this.lblAmpsVRatingPlug.TabIndex = 10;
            this.lblAmpsVRatingPlug.Text = "Amps";
            // 
            // cBoxRatingPlug
            // 
            this.cBoxRatingPlug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxRatingPlug.Enabled = false;
            this.cBoxRatingPlug.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.3125F);
            this.cBoxRatingPlug.FormattingEnabled = true;
            this.cBoxRatingPlug.Location = new System.Drawing.Point(220, 110);
            this.cBoxRatingPlug.Margin = new System.Windows.Forms.Padding(4);
            this.cBoxRatingPlug.Name = "cBoxRatingPlug";
            this.cBoxRatingPlug.Size = new System.Drawing.Size(120, 24);
            this.cBoxRatingPlug.TabIndex = 9;
            this.cBoxRatingPlug.SelectedIndexChanged += new System.EventHandler(this.cBoxRatingPlug_SelectedIndexChanged);
            // 
            // cBoxBrkrType
            // 
            this.cBoxBrkrType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cBoxBrkrType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cBoxBrkrType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxBrkrType.Enabled = false;
            this.cBoxBrkrType.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.3125F);
            this.cBoxBrkrType.FormattingEnabled = true;
            this.cBoxBrkrType.Items.AddRange(new object[] {
            "H2",
            "H1/N1"});
            this.cBoxBrkrType.Location = new System.Drawing.Point(220, 44);
            this.cBoxBrkrType.Margin = new System.Windows.Forms.Padding(4);
            this.cBoxBrkrType.Name = "cBoxBrkrType";
            this.cBoxBrkrType.Size = new System.Drawing.Size(120, 24);
            this.cBoxBrkrType.TabIndex = 7;
            this.cBoxBrkrType.SelectedIndexChanged += new System.EventHandler(this.cBoxBrkrType_SelectedIndexChanged);
            // 
            // lblBrkrType
            // 
            this.lblBrkrType.AutoSize = true;
            this.lblBrkrType.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.3125F);
            this.lblBrkrType.Location = new System.Drawing.Point(217, 24);
            this.lblBrkrType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBrkrType.Name = "lblBrkrType";
            this.lblBrkrType.Size = new System.Drawing.Size(91, 16);
            this.lblBrkrType.TabIndex = 6;
            this.lblBrkrType.Text = "Breaker Type";
            // 
            // lblampsCT
            // 
            this.lblampsCT.AutoSize = true;
            this.lblampsCT.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.3125F);
            this.lblampsCT.Location = new System.Drawing.Point(125, 113);
            this.lblampsCT.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblampsCT.Name = "lblampsCT";
            this.lblampsCT.Size = new System.Drawing.Size(43, 16);
            this.lblampsCT.TabIndex = 5;
            this.lblampsCT.Text = "Amps";
            // 
            // cBoxCTrating
            // 
            this.cBoxCTrating.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cBoxCTrating.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cBoxCTrating.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxCTrating.Enabled = false;
            this.cBoxCTrating.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.3125F);
            this.cBoxCTrating.FormattingEnabled = true;
            this.cBoxCTrating.Location = new System.Drawing.Point(8, 110);
            this.cBoxCTrating.Margin = new System.Windows.Forms.Padding(4);
            this.cBoxCTrating.Name = "cBoxCTrating";
            this.cBoxCTrating.Size = new System.Drawing.Size(112, 24);
            this.cBoxCTrating.TabIndex = 4;
            this.cBoxCTrating.SelectedIndexChanged += new System.EventHandler(this.cBoxCTrating_SelectedIndexChanged);
            // 
            // lblCTrating
            // 
            this.lblCTrating.AutoSize = true;
            this.lblCTrating.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.3125F);
            this.lblCTrating.Location = new System.Drawing.Point(8, 86);
            this.lblCTrating.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCTrating.Name = "lblCTrating";
            this.lblCTrating.Size = new System.Drawing.Size(68, 16);
            this.lblCTrating.TabIndex = 3;
            this.lblCTrating.Text = "CT Rating";
            // 
            // cBoxSTRType
            // 
            this.cBoxSTRType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cBoxSTRType.Cursor = System.Windows.Forms.Cursors.Default;
            this.cBoxSTRType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxSTRType.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.3125F);
            this.cBoxSTRType.FormattingEnabled = true;
            this.cBoxSTRType.Items.AddRange(new object[] {
            "STR 18M",
            "STR 28D No Rating Plug",
            "STR 28D Rating Plug",
            "STR 38S No Rating Plug",
            "STR 38S Rating Plug",
            "STR 58U No Rating Plug",
            "STR 58U Rating Plug"});
            this.cBoxSTRType.Location = new System.Drawing.Point(8, 44);
            this.cBoxSTRType.Margin = new System.Windows.Forms.Padding(4);
            this.cBoxSTRType.Name = "cBoxSTRType";
            this.cBoxSTRType.Size = new System.Drawing.Size(194, 24);
            this.cBoxSTRType.TabIndex = 2;
            this.cBoxSTRType.Tag = "";
            this.cBoxSTRType.SelectedIndexChanged += new System.EventHandler(this.cBoxSTRType_SelectedIndexChanged);
            // 
            // lblSTRType
            // 
            this.lblSTRType.AutoSize = true;
            this.lblSTRType.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.3125F);
            this.lblSTRType.Location = new System.Drawing.Point(9, 24);
            this.lblSTRType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSTRType.Name = "lblSTRType";
            this.lblSTRType.Size = new System.Drawing.Size(71, 16);
            this.lblSTRType.TabIndex = 1;
            this.lblSTRType.Text = "STR Type";
            // 
            // grpComm
            // 
            this.grpComm.BackColor = System.Drawing.Color.AliceBlue;
            this.grpComm.Controls.Add(this.lblDFrmHrdRev);
            this.grpComm.Controls.Add(this.lblFirmHardRev);
            this.grpComm.Controls.Add(this.lblSerialNumberSet);
            this.grpComm.Controls.Add(this.lblSerialNumber);
            this.grpComm.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpComm.Location = new System.Drawing.Point(665, 23);
            this.grpComm.Margin = new System.Windows.Forms.Padding(4);
            this.grpComm.Name = "grpComm";
            this.grpComm.Padding = new System.Windows.Forms.Padding(4);
            this.grpComm.Size = new System.Drawing.Size(389, 149);
            this.grpComm.TabIndex = 11;
            this.grpComm.TabStop = false;
            this.grpComm.Text = "Unit";
            // 
            // lblDFrmHrdRev
            // 
            this.lblDFrmHrdRev.AutoSize = true;
            this.lblDFrmHrdRev.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDFrmHrdRev.Location = new System.Drawing.Point(176, 113);
            this.lblDFrmHrdRev.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDFrmHrdRev.Name = "lblDFrmHrdRev";
            this.lblDFrmHrdRev.Size = new System.Drawing.Size(24, 16);
            this.lblDFrmHrdRev.TabIndex = 5;
            this.lblDFrmHrdRev.Text = "----";
            // 
            // lblFirmHardRev
            // 
            this.lblFirmHardRev.AutoSize = true;
            this.lblFirmHardRev.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFirmHardRev.Location = new System.Drawing.Point(17, 113);
            this.lblFirmHardRev.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFirmHardRev.Name = "lblFirmHardRev";
            this.lblFirmHardRev.Size = new System.Drawing.Size(122, 16);
            this.lblFirmHardRev.TabIndex = 1;
            this.lblFirmHardRev.Text = "Firmware Revision:";
            // 
            // lblSerialNumberSet
            // 
            this.lblSerialNumberSet.AutoSize = true;
            this.lblSerialNumberSet.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSerialNumberSet.Location = new System.Drawing.Point(176, 47);
            this.lblSerialNumberSet.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSerialNumberSet.Name = "lblSerialNumberSet";
            this.lblSerialNumberSet.Size = new System.Drawing.Size(24, 16);
            this.lblSerialNumberSet.TabIndex = 4;
            this.lblSerialNumberSet.Text = "----";
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.AutoSize = true;
            this.lblSerialNumber.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSerialNumber.Location = new System.Drawing.Point(17, 47);
            this.lblSerialNumber.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(150, 16);
            this.lblSerialNumber.TabIndex = 0;
            this.lblSerialNumber.Text = "Trip Unit Serial Number:";
            // 
            // grpFreq
            // 
            this.grpFreq.BackColor = System.Drawing.Color.AliceBlue;
            this.grpFreq.Controls.Add(this.radBtnFreq50);
            this.grpFreq.Controls.Add(this.radBtnFreq60);
            this.grpFreq.Location = new System.Drawing.Point(447, 23);
            this.grpFreq.Margin = new System.Windows.Forms.Padding(4);
            this.grpFreq.Name = "grpFreq";
            this.grpFreq.Padding = new System.Windows.Forms.Padding(4);
            this.grpFreq.Size = new System.Drawing.Size(198, 149);
            this.grpFreq.TabIndex = 10;
            this.grpFreq.TabStop = false;
            this.grpFreq.Text = "Frequency";
            // 
            // radBtnFreq50
            // 
            this.radBtnFreq50.AutoSize = true;
            this.radBtnFreq50.Location = new System.Drawing.Point(8, 111);
            this.radBtnFreq50.Margin = new System.Windows.Forms.Padding(4);
            this.radBtnFreq50.Name = "radBtnFreq50";
            this.radBtnFreq50.Size = new System.Drawing.Size(77, 20);
            this.radBtnFreq50.TabIndex = 1;
            this.radBtnFreq50.Text = "50 Hertz";
            this.radBtnFreq50.UseVisualStyleBackColor = true;
            this.radBtnFreq50.CheckedChanged += new System.EventHandler(this.controlValueChanged);
            // 
            // radBtnFreq60
            // 
            this.radBtnFreq60.AutoSize = true;
            this.radBtnFreq60.Checked = true;
            this.radBtnFreq60.Location = new System.Drawing.Point(8, 45);
            this.radBtnFreq60.Margin = new System.Windows.Forms.Padding(4);
            this.radBtnFreq60.Name = "radBtnFreq60";
            this.radBtnFreq60.Size = new System.Drawing.Size(77, 20);
            this.radBtnFreq60.TabIndex = 0;
            this.radBtnFreq60.TabStop = true;
            this.radBtnFreq60.Text = "60 Hertz";
            this.radBtnFreq60.UseVisualStyleBackColor = true;
            this.radBtnFreq60.CheckedChanged += new System.EventHandler(this.controlValueChanged);
            // 
            // grpTrip
            // 
            this.grpTrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.grpTrip.Controls.Add(this.grpQTGF);
            this.grpTrip.Controls.Add(this.grpQTinst);
            this.grpTrip.Controls.Add(this.grpInst);
            this.grpTrip.Controls.Add(this.grpGF);
            this.grpTrip.Controls.Add(this.grpST);
            this.grpTrip.Controls.Add(this.grpLT);
            this.grpTrip.Location = new System.Drawing.Point(8, 276);
            this.grpTrip.Margin = new System.Windows.Forms.Padding(4);
            this.grpTrip.Name = "grpTrip";
            this.grpTrip.Padding = new System.Windows.Forms.Padding(4);
            this.grpTrip.Size = new System.Drawing.Size(657, 504);
            this.grpTrip.TabIndex = 3;
            this.grpTrip.TabStop = false;
            this.grpTrip.Text = "Trip Settings";
            // 
            // grpQTGF
            // 
            this.grpQTGF.BackColor = System.Drawing.Color.AliceBlue;
            this.grpQTGF.Controls.Add(this.lblQTGFType);
            this.grpQTGF.Controls.Add(this.cBoxQTGFType);
            this.grpQTGF.Controls.Add(this.lblAmpsQTGFpickup);
            this.grpQTGF.Controls.Add(this.lblQTGFpickup);
            this.grpQTGF.Controls.Add(this.cBoxQTGFpickup);
            this.grpQTGF.Location = new System.Drawing.Point(444, 304);
            this.grpQTGF.Margin = new System.Windows.Forms.Padding(4);
            this.grpQTGF.Name = "grpQTGF";
            this.grpQTGF.Padding = new System.Windows.Forms.Padding(4);
            this.grpQTGF.Size = new System.Drawing.Size(198, 187);
            this.grpQTGF.TabIndex = 0;
            this.grpQTGF.TabStop = false;
            this.grpQTGF.Text = "Quick Trip Ground Fault";
            // 
            // lblQTGFType
            // 
            this.lblQTGFType.AutoSize = true;
            this.lblQTGFType.Location = new System.Drawing.Point(8, 36);
            this.lblQTGFType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblQTGFType.Name = "lblQTGFType";
            this.lblQTGFType.Size = new System.Drawing.Size(83, 16);
            this.lblQTGFType.TabIndex = 4;
            this.lblQTGFType.Text = "QT GF Type";
            // 
            // cBoxQTGFType
            // 
            this.cBoxQTGFType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxQTGFType.Enabled = false;
            this.cBoxQTGFType.FormattingEnabled = true;
            this.cBoxQTGFType.Location = new System.Drawing.Point(8, 60);
            this.cBoxQTGFType.Margin = new System.Windows.Forms.Padding(4);
            this.cBoxQTGFType.Name = "cBoxQTGFType";
            this.cBoxQTGFType.Size = new System.Drawing.Size(120, 24);
            this.cBoxQTGFType.TabIndex = 0;
            this.cBoxQTGFType.SelectedIndexChanged += new System.EventHandler(this.cBoxQTGFType_SelectedIndexChanged);
            // 
            // lblAmpsQTGFpickup
            // 
            this.lblAmpsQTGFpickup.AutoSize = true;
            this.lblAmpsQTGFpickup.Location = new System.Drawing.Point(137, 122);
            this.lblAmpsQTGFpickup.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAmpsQTGFpickup.Name = "lblAmpsQTGFpickup";
            this.lblAmpsQTGFpickup.Size = new System.Drawing.Size(43, 16);
            this.lblAmpsQTGFpickup.TabIndex = 3;
            this.lblAmpsQTGFpickup.Text = "Amps";
            // 
            // lblQTGFpickup
            // 
            this.lblQTGFpickup.AutoSize = true;
            this.lblQTGFpickup.Location = new System.Drawing.Point(8, 102);
            this.lblQTGFpickup.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblQTGFpickup.Name = "lblQTGFpickup";
            this.lblQTGFpickup.Size = new System.Drawing.Size(92, 16);
            this.lblQTGFpickup.TabIndex = 1;
            this.lblQTGFpickup.Text = "QT GF Pickup";
            // 
            // cBoxQTGFpickup
            // 
            this.cBoxQTGFpickup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxQTGFpickup.Enabled = false;
            this.cBoxQTGFpickup.FormattingEnabled = true;
            this.cBoxQTGFpickup.Location = new System.Drawing.Point(8, 122);
            this.cBoxQTGFpickup.Margin = new System.Windows.Forms.Padding(4);
            this.cBoxQTGFpickup.Name = "cBoxQTGFpickup";
            this.cBoxQTGFpickup.Size = new System.Drawing.Size(120, 24);
            this.cBoxQTGFpickup.TabIndex = 2;
            this.cBoxQTGFpickup.SelectedIndexChanged += new System.EventHandler(this.controlValueChanged);
            // 
            // grpQTinst
            // 
            this.grpQTinst.BackColor = System.Drawing.Color.AliceBlue;
            this.grpQTinst.Controls.Add(this.lblAmpsQtInstPickup);
            this.grpQTinst.Controls.Add(this.lblQTinstpickup);
            this.grpQTinst.Controls.Add(this.cBoxQTinstpickup);
            this.grpQTinst.Location = new System.Drawing.Point(221, 304);
            this.grpQTinst.Margin = new System.Windows.Forms.Padding(4);
            this.grpQTinst.Name = "grpQTinst";
            this.grpQTinst.Padding = new System.Windows.Forms.Padding(4);
            this.grpQTinst.Size = new System.Drawing.Size(209, 187);
            this.grpQTinst.TabIndex = 5;
            this.grpQTinst.TabStop = false;
            this.grpQTinst.Text = "Quick Trip Instantaneous";
            // 
            // lblAmpsQtInstPickup
            // 
            this.lblAmpsQtInstPickup.AutoSize = true;
            this.lblAmpsQtInstPickup.Location = new System.Drawing.Point(136, 122);
            this.lblAmpsQtInstPickup.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAmpsQtInstPickup.Name = "lblAmpsQtInstPickup";
            this.lblAmpsQtInstPickup.Size = new System.Drawing.Size(43, 16);
            this.lblAmpsQtInstPickup.TabIndex = 2;
            this.lblAmpsQtInstPickup.Text = "Amps";
            // 
            // lblQTinstpickup
            // 
            this.lblQTinstpickup.AutoSize = true;
            this.lblQTinstpickup.Location = new System.Drawing.Point(3, 102);
            this.lblQTinstpickup.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblQTinstpickup.Name = "lblQTinstpickup";
            this.lblQTinstpickup.Size = new System.Drawing.Size(157, 16);
            this.lblQTinstpickup.TabIndex = 0;
            this.lblQTinstpickup.Text = "QT Instantaneous Pickup";
            // 
            // cBoxQTinstpickup
            // 
            this.cBoxQTinstpickup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxQTinstpickup.Enabled = false;
            this.cBoxQTinstpickup.FormattingEnabled = true;
            this.cBoxQTinstpickup.Location = new System.Drawing.Point(7, 122);
            this.cBoxQTinstpickup.Margin = new System.Windows.Forms.Padding(4);
            this.cBoxQTinstpickup.Name = "cBoxQTinstpickup";
            this.cBoxQTinstpickup.Size = new System.Drawing.Size(120, 24);
            this.cBoxQTinstpickup.TabIndex = 1;
            this.cBoxQTinstpickup.SelectedIndexChanged += new System.EventHandler(this.controlValueChanged);
            // 
            // grpInst
            // 
            this.grpInst.BackColor = System.Drawing.Color.AliceBlue;
            this.grpInst.Controls.Add(this.lblAmpsInstPickup);
            this.grpInst.Controls.Add(this.ckBxInstOFF);
            this.grpInst.Controls.Add(this.lblInstpickup);
            this.grpInst.Controls.Add(this.cBoxInstpickup);
            this.grpInst.Location = new System.Drawing.Point(12, 304);
            this.grpInst.Margin = new System.Windows.Forms.Padding(4);
            this.grpInst.Name = "grpInst";
            this.grpInst.Padding = new System.Windows.Forms.Padding(4);
            this.grpInst.Size = new System.Drawing.Size(193, 187);
            this.grpInst.TabIndex = 3;
            this.grpInst.TabStop = false;
            this.grpInst.Text = "Instantaneous Trip";
            // 
            // lblAmpsInstPickup
            // 
            this.lblAmpsInstPickup.AutoSize = true;
            this.lblAmpsInstPickup.Location = new System.Drawing.Point(129, 122);
            this.lblAmpsInstPickup.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAmpsInstPickup.Name = "lblAmpsInstPickup";
            this.lblAmpsInstPickup.Size = new System.Drawing.Size(43, 16);
            this.lblAmpsInstPickup.TabIndex = 3;
            this.lblAmpsInstPickup.Text = "Amps";
            // 
            // ckBxInstOFF
            // 
            this.ckBxInstOFF.AutoSize = true;
            this.ckBxInstOFF.BackColor = System.Drawing.Color.Transparent;
            this.ckBxInstOFF.Enabled = false;
            this.ckBxInstOFF.Location = new System.Drawing.Point(12, 54);
            this.ckBxInstOFF.Margin = new System.Windows.Forms.Padding(4);
            this.ckBxInstOFF.Name = "ckBxInstOFF";
            this.ckBxInstOFF.Size = new System.Drawing.Size(142, 20);
            this.ckBxInstOFF.TabIndex = 0;
            this.ckBxInstOFF.Text = "Instantaneous OFF";
            this.ckBxInstOFF.UseVisualStyleBackColor = false;
            this.ckBxInstOFF.CheckedChanged += new System.EventHandler(this.ckBxInstOFF_CheckedChanged);
            // 
            // lblInstpickup
            // 
            this.lblInstpickup.AutoSize = true;
            this.lblInstpickup.Location = new System.Drawing.Point(8, 102);
            this.lblInstpickup.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblInstpickup.Name = "lblInstpickup";
            this.lblInstpickup.Size = new System.Drawing.Size(135, 16);
            this.lblInstpickup.TabIndex = 1;
            this.lblInstpickup.Text = "Instantaneous Pickup";
            // 
            // cBoxInstpickup
            // 
            this.cBoxInstpickup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxInstpickup.Enabled = false;
            this.cBoxInstpickup.FormattingEnabled = true;
            this.cBoxInstpickup.Location = new System.Drawing.Point(8, 122);
            this.cBoxInstpickup.Margin = new System.Windows.Forms.Padding(4);
            this.cBoxInstpickup.Name = "cBoxInstpickup";
            this.cBoxInstpickup.Size = new System.Drawing.Size(112, 24);
            this.cBoxInstpickup.TabIndex = 2;
            this.cBoxInstpickup.SelectedIndexChanged += new System.EventHandler(this.cBoxInstpickup_SelectedIndexChanged);
            // 
            // grpGF
            // 
            this.grpGF.BackColor = System.Drawing.Color.AliceBlue;
            this.grpGF.Controls.Add(this.lblGFType);
            this.grpGF.Controls.Add(this.cBoxGFType);
            this.grpGF.Controls.Add(this.lblSecsGfDelay);
            this.grpGF.Controls.Add(this.lblAmpsGfPickup);
            this.grpGF.Controls.Add(this.lblGFdelay);
            this.grpGF.Controls.Add(this.lblGFpickup);
            this.grpGF.Controls.Add(this.ckBxGFI2T);
            this.grpGF.Controls.Add(this.cBoxGFdelay);
            this.grpGF.Controls.Add(this.cBoxGFpickup);
            this.grpGF.Location = new System.Drawing.Point(444, 31);
            this.grpGF.Margin = new System.Windows.Forms.Padding(4);
            this.grpGF.Name = "grpGF";
            this.grpGF.Padding = new System.Windows.Forms.Padding(4);
            this.grpGF.Size = new System.Drawing.Size(198, 246);
            this.grpGF.TabIndex = 2;
            this.grpGF.TabStop = false;
            this.grpGF.Text = "Ground Fault Trip";
            // 
            // lblGFType
            // 
            this.lblGFType.AutoSize = true;
            this.lblGFType.Location = new System.Drawing.Point(8, 25);
            this.lblGFType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblGFType.Name = "lblGFType";
            this.lblGFType.Size = new System.Drawing.Size(61, 16);
            this.lblGFType.TabIndex = 0;
            this.lblGFType.Text = "GF Type";
            // 
            // cBoxGFType
            // 
            this.cBoxGFType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxGFType.Enabled = false;
            this.cBoxGFType.FormattingEnabled = true;
            this.cBoxGFType.Location = new System.Drawing.Point(8, 44);
            this.cBoxGFType.Margin = new System.Windows.Forms.Padding(4);
            this.cBoxGFType.Name = "cBoxGFType";
            this.cBoxGFType.Size = new System.Drawing.Size(120, 24);
            this.cBoxGFType.TabIndex = 1;
            this.cBoxGFType.SelectedIndexChanged += new System.EventHandler(this.cBoxGFType_SelectedIndexChanged);
            // 
            // lblSecsGfDelay
            // 
            this.lblSecsGfDelay.AutoSize = true;
            this.lblSecsGfDelay.Location = new System.Drawing.Point(137, 158);
            this.lblSecsGfDelay.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSecsGfDelay.Name = "lblSecsGfDelay";
            this.lblSecsGfDelay.Size = new System.Drawing.Size(39, 16);
            this.lblSecsGfDelay.TabIndex = 8;
            this.lblSecsGfDelay.Text = "Secs";
            // 
            // lblAmpsGfPickup
            // 
            this.lblAmpsGfPickup.AutoSize = true;
            this.lblAmpsGfPickup.Location = new System.Drawing.Point(137, 97);
            this.lblAmpsGfPickup.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAmpsGfPickup.Name = "lblAmpsGfPickup";
            this.lblAmpsGfPickup.Size = new System.Drawing.Size(43, 16);
            this.lblAmpsGfPickup.TabIndex = 4;
            this.lblAmpsGfPickup.Text = "Amps";
            // 
            // lblGFdelay
            // 
            this.lblGFdelay.AutoSize = true;
            this.lblGFdelay.Location = new System.Drawing.Point(8, 138);
            this.lblGFdelay.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblGFdelay.Name = "lblGFdelay";
            this.lblGFdelay.Size = new System.Drawing.Size(65, 16);
            this.lblGFdelay.TabIndex = 6;
            this.lblGFdelay.Text = "GF Delay";
            // 
            // lblGFpickup
            // 
            this.lblGFpickup.AutoSize = true;
            this.lblGFpickup.Location = new System.Drawing.Point(8, 74);
            this.lblGFpickup.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblGFpickup.Name = "lblGFpickup";
            this.lblGFpickup.Size = new System.Drawing.Size(70, 16);
            this.lblGFpickup.TabIndex = 2;
            this.lblGFpickup.Text = "GF Pickup";
            // 
            // ckBxGFI2T
            // 
            this.ckBxGFI2T.AutoSize = true;
            this.ckBxGFI2T.BackColor = System.Drawing.Color.Transparent;
            this.ckBxGFI2T.Enabled = false;
            this.ckBxGFI2T.Location = new System.Drawing.Point(8, 206);
            this.ckBxGFI2T.Margin = new System.Windows.Forms.Padding(4);
            this.ckBxGFI2T.Name = "ckBxGFI2T";
            this.ckBxGFI2T.Size = new System.Drawing.Size(107, 20);
            this.ckBxGFI2T.TabIndex = 5;
            this.ckBxGFI2T.Text = "GF I²T Ramp";
            this.ckBxGFI2T.UseVisualStyleBackColor = false;
            this.ckBxGFI2T.CheckedChanged += new System.EventHandler(this.controlValueChanged);
            // 
            // cBoxGFdelay
            // 
            this.cBoxGFdelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxGFdelay.Enabled = false;
            this.cBoxGFdelay.FormattingEnabled = true;
            this.cBoxGFdelay.Location = new System.Drawing.Point(8, 158);
            this.cBoxGFdelay.Margin = new System.Windows.Forms.Padding(4);
            this.cBoxGFdelay.Name = "cBoxGFdelay";
            this.cBoxGFdelay.Size = new System.Drawing.Size(120, 24);
            this.cBoxGFdelay.TabIndex = 7;
            this.cBoxGFdelay.SelectedIndexChanged += new System.EventHandler(this.controlValueChanged);
            // 
            // cBoxGFpickup
            // 
            this.cBoxGFpickup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxGFpickup.Enabled = false;
            this.cBoxGFpickup.FormattingEnabled = true;
            this.cBoxGFpickup.Location = new System.Drawing.Point(8, 97);
            this.cBoxGFpickup.Margin = new System.Windows.Forms.Padding(4);
            this.cBoxGFpickup.Name = "cBoxGFpickup";
            this.cBoxGFpickup.Size = new System.Drawing.Size(120, 24);
            this.cBoxGFpickup.TabIndex = 3;
            this.cBoxGFpickup.SelectedIndexChanged += new System.EventHandler(this.controlValueChanged);
            // 
            // grpST
            // 
            this.grpST.BackColor = System.Drawing.Color.AliceBlue;
            this.grpST.Controls.Add(this.lblSecsStDelay);
            this.grpST.Controls.Add(this.lblAmpsStPickup);
            this.grpST.Controls.Add(this.lblSTdelay);
            this.grpST.Controls.Add(this.lblSTpickup);
            this.grpST.Controls.Add(this.cBoxSTdelay);
            this.grpST.Controls.Add(this.cBoxSTpickup);
            this.grpST.Controls.Add(this.ckBxSTI2T);
            this.grpST.Location = new System.Drawing.Point(221, 31);
            this.grpST.Margin = new System.Windows.Forms.Padding(4);
            this.grpST.Name = "grpST";
            this.grpST.Padding = new System.Windows.Forms.Padding(4);
            this.grpST.Size = new System.Drawing.Size(209, 246);
            this.grpST.TabIndex = 1;
            this.grpST.TabStop = false;
            this.grpST.Text = "ShortTime Trip";
            // 
            // lblSecsStDelay
            // 
            this.lblSecsStDelay.AutoSize = true;
            this.lblSecsStDelay.Location = new System.Drawing.Point(136, 158);
            this.lblSecsStDelay.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSecsStDelay.Name = "lblSecsStDelay";
            this.lblSecsStDelay.Size = new System.Drawing.Size(39, 16);
            this.lblSecsStDelay.TabIndex = 6;
            this.lblSecsStDelay.Text = "Secs";
            // 
            // lblAmpsStPickup
            // 
            this.lblAmpsStPickup.AutoSize = true;
            this.lblAmpsStPickup.Location = new System.Drawing.Point(136, 98);
            this.lblAmpsStPickup.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAmpsStPickup.Name = "lblAmpsStPickup";
            this.lblAmpsStPickup.Size = new System.Drawing.Size(43, 16);
            this.lblAmpsStPickup.TabIndex = 2;
            this.lblAmpsStPickup.Text = "Amps";
            // 
            // lblSTdelay
            // 
            this.lblSTdelay.AutoSize = true;
            this.lblSTdelay.Location = new System.Drawing.Point(8, 138);
            this.lblSTdelay.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSTdelay.Name = "lblSTdelay";
            this.lblSTdelay.Size = new System.Drawing.Size(65, 16);
            this.lblSTdelay.TabIndex = 4;
            this.lblSTdelay.Text = "ST Delay";
            // 
            // lblSTpickup
            // 
            this.lblSTpickup.AutoSize = true;
            this.lblSTpickup.Location = new System.Drawing.Point(4, 74);
            this.lblSTpickup.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSTpickup.Name = "lblSTpickup";
            this.lblSTpickup.Size = new System.Drawing.Size(70, 16);
            this.lblSTpickup.TabIndex = 0;
            this.lblSTpickup.Text = "ST Pickup";
            // 
            // cBoxSTdelay
            // 
            this.cBoxSTdelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxSTdelay.Enabled = false;
            this.cBoxSTdelay.FormattingEnabled = true;
            this.cBoxSTdelay.Location = new System.Drawing.Point(8, 158);
            this.cBoxSTdelay.Margin = new System.Windows.Forms.Padding(4);
            this.cBoxSTdelay.Name = "cBoxSTdelay";
            this.cBoxSTdelay.Size = new System.Drawing.Size(119, 24);
            this.cBoxSTdelay.TabIndex = 5;
            this.cBoxSTdelay.SelectedIndexChanged += new System.EventHandler(this.controlValueChanged);
            // 
            // cBoxSTpickup
            // 
            this.cBoxSTpickup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxSTpickup.Enabled = false;
            this.cBoxSTpickup.FormattingEnabled = true;
            this.cBoxSTpickup.Location = new System.Drawing.Point(8, 97);
            this.cBoxSTpickup.Margin = new System.Windows.Forms.Padding(4);
            this.cBoxSTpickup.Name = "cBoxSTpickup";
            this.cBoxSTpickup.Size = new System.Drawing.Size(119, 24);
            this.cBoxSTpickup.TabIndex = 1;
            this.cBoxSTpickup.SelectedIndexChanged += new System.EventHandler(this.controlValueChanged);
            // 
            // ckBxSTI2T
            // 
            this.ckBxSTI2T.AutoSize = true;
            this.ckBxSTI2T.BackColor = System.Drawing.Color.Transparent;
            this.ckBxSTI2T.Enabled = false;
            this.ckBxSTI2T.Location = new System.Drawing.Point(8, 206);
            this.ckBxSTI2T.Margin = new System.Windows.Forms.Padding(4);
            this.ckBxSTI2T.Name = "ckBxSTI2T";
            this.ckBxSTI2T.Size = new System.Drawing.Size(107, 20);
            this.ckBxSTI2T.TabIndex = 3;
            this.ckBxSTI2T.Text = "ST I²T Ramp";
            this.ckBxSTI2T.UseVisualStyleBackColor = false;
            this.ckBxSTI2T.CheckedChanged += new System.EventHandler(this.ckBxSTI2T_CheckedChanged);
            // 
            // grpLT
            // 
            this.grpLT.BackColor = System.Drawing.Color.AliceBlue;
            this.grpLT.Controls.Add(this.ckBxNeutralOL);
            this.grpLT.Controls.Add(this.lblSecsLtDelay);
            this.grpLT.Controls.Add(this.lblAmpsLtPickup);
            this.grpLT.Controls.Add(this.lblLTDelay);
            this.grpLT.Controls.Add(this.lblLTpickup);
            this.grpLT.Controls.Add(this.cBoxLTdelay);
            this.grpLT.Controls.Add(this.cBoxLTpickup);
            this.grpLT.Location = new System.Drawing.Point(12, 31);
            this.grpLT.Margin = new System.Windows.Forms.Padding(4);
            this.grpLT.Name = "grpLT";
            this.grpLT.Padding = new System.Windows.Forms.Padding(4);
            this.grpLT.Size = new System.Drawing.Size(193, 246);
            this.grpLT.TabIndex = 0;
            this.grpLT.TabStop = false;
            this.grpLT.Text = "LongTime Trip";
            // 
            // ckBxNeutralOL
            // 
            this.ckBxNeutralOL.AutoSize = true;
            this.ckBxNeutralOL.BackColor = System.Drawing.Color.Transparent;
            this.ckBxNeutralOL.Enabled = false;
            this.ckBxNeutralOL.Location = new System.Drawing.Point(8, 206);
            this.ckBxNeutralOL.Margin = new System.Windows.Forms.Padding(4);
            this.ckBxNeutralOL.Name = "ckBxNeutralOL";
            this.ckBxNeutralOL.Size = new System.Drawing.Size(93, 20);
            this.ckBxNeutralOL.TabIndex = 6;
            this.ckBxNeutralOL.Text = "Neutral OL";
            this.ckBxNeutralOL.UseVisualStyleBackColor = false;
            this.ckBxNeutralOL.CheckedChanged += new System.EventHandler(this.ckBxNeutralOL_CheckedChanged);
            // 
            // lblSecsLtDelay
            // 
            this.lblSecsLtDelay.AutoSize = true;
            this.lblSecsLtDelay.Location = new System.Drawing.Point(129, 159);
            this.lblSecsLtDelay.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSecsLtDelay.Name = "lblSecsLtDelay";
            this.lblSecsLtDelay.Size = new System.Drawing.Size(39, 16);
            this.lblSecsLtDelay.TabIndex = 5;
            this.lblSecsLtDelay.Text = "Secs";
            // 
            // lblAmpsLtPickup
            // 
            this.lblAmpsLtPickup.AutoSize = true;
            this.lblAmpsLtPickup.Location = new System.Drawing.Point(129, 98);
            this.lblAmpsLtPickup.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAmpsLtPickup.Name = "lblAmpsLtPickup";
            this.lblAmpsLtPickup.Size = new System.Drawing.Size(43, 16);
            this.lblAmpsLtPickup.TabIndex = 2;
            this.lblAmpsLtPickup.Text = "Amps";
            // 
            // lblLTDelay
            // 
            this.lblLTDelay.AutoSize = true;
            this.lblLTDelay.Location = new System.Drawing.Point(8, 138);
            this.lblLTDelay.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLTDelay.Name = "lblLTDelay";
            this.lblLTDelay.Size = new System.Drawing.Size(63, 16);
            this.lblLTDelay.TabIndex = 3;
            this.lblLTDelay.Text = "LT Delay";
            // 
            // lblLTpickup
            // 
            this.lblLTpickup.AutoSize = true;
            this.lblLTpickup.Location = new System.Drawing.Point(8, 74);
            this.lblLTpickup.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLTpickup.Name = "lblLTpickup";
            this.lblLTpickup.Size = new System.Drawing.Size(68, 16);
            this.lblLTpickup.TabIndex = 0;
            this.lblLTpickup.Text = "LT Pickup";
            // 
            // cBoxLTdelay
            // 
            this.cBoxLTdelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxLTdelay.Enabled = false;
            this.cBoxLTdelay.FormattingEnabled = true;
            this.cBoxLTdelay.Location = new System.Drawing.Point(8, 158);
            this.cBoxLTdelay.Margin = new System.Windows.Forms.Padding(4);
            this.cBoxLTdelay.Name = "cBoxLTdelay";
            this.cBoxLTdelay.Size = new System.Drawing.Size(112, 24);
            this.cBoxLTdelay.TabIndex = 4;
            this.cBoxLTdelay.SelectedIndexChanged += new System.EventHandler(this.controlValueChanged);
            // 
            // cBoxLTpickup
            // 
            this.cBoxLTpickup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxLTpickup.Enabled = false;
            this.cBoxLTpickup.FormattingEnabled = true;
            this.cBoxLTpickup.Location = new System.Drawing.Point(8, 97);
            this.cBoxLTpickup.Margin = new System.Windows.Forms.Padding(4);
            this.cBoxLTpickup.Name = "cBoxLTpickup";
            this.cBoxLTpickup.Size = new System.Drawing.Size(112, 24);
            this.cBoxLTpickup.TabIndex = 1;
            this.cBoxLTpickup.SelectedIndexChanged += new System.EventHandler(this.cBoxLTpickup_SelectedIndexChanged);
            // 
            // grpLMrelay
            // 
            this.grpLMrelay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.grpLMrelay.Controls.Add(this.grpFVseg);
            this.grpLMrelay.Controls.Add(this.grpLM);
            this.grpLMrelay.Location = new System.Drawing.Point(673, 276);
            this.grpLMrelay.Margin = new System.Windows.Forms.Padding(4);
            this.grpLMrelay.Name = "grpLMrelay";
            this.grpLMrelay.Padding = new System.Windows.Forms.Padding(4);
            this.grpLMrelay.Size = new System.Drawing.Size(405, 504);
            this.grpLMrelay.TabIndex = 4;
            this.grpLMrelay.TabStop = false;
            this.grpLMrelay.Text = "LM / FV Segregated Trip Settings";
            // 
            // grpFVseg
            // 
            this.grpFVseg.BackColor = System.Drawing.Color.AliceBlue;
            this.grpFVseg.Controls.Add(this.ckBxFVNOL);
            this.grpFVseg.Controls.Add(this.ckbxFVSB);
            this.grpFVseg.Controls.Add(this.lblFVSEG);
            this.grpFVseg.Controls.Add(this.ckbxFVOT);
            this.grpFVseg.Controls.Add(this.ckBxFVQTGF);
            this.grpFVseg.Controls.Add(this.ckBxQTI);
            this.grpFVseg.Controls.Add(this.ckBxFVGF);
            this.grpFVseg.Controls.Add(this.ckBxFVI);
            this.grpFVseg.Controls.Add(this.ckBxFVST);
            this.grpFVseg.Controls.Add(this.ckBxFVLT);
            this.grpFVseg.Location = new System.Drawing.Point(20, 180);
            this.grpFVseg.Margin = new System.Windows.Forms.Padding(4);
            this.grpFVseg.Name = "grpFVseg";
            this.grpFVseg.Padding = new System.Windows.Forms.Padding(4);
            this.grpFVseg.Size = new System.Drawing.Size(369, 311);
            this.grpFVseg.TabIndex = 1;
            this.grpFVseg.TabStop = false;
            this.grpFVseg.Text = "FV Segregated Trip Relay Operation ";
            // 
            // ckBxFVNOL
            // 
            this.ckBxFVNOL.AutoSize = true;
            this.ckBxFVNOL.BackColor = System.Drawing.Color.Transparent;
            this.ckBxFVNOL.Enabled = false;
            this.ckBxFVNOL.Location = new System.Drawing.Point(8, 258);
            this.ckBxFVNOL.Margin = new System.Windows.Forms.Padding(4);
            this.ckBxFVNOL.Name = "ckBxFVNOL";
            this.ckBxFVNOL.Size = new System.Drawing.Size(120, 20);
            this.ckBxFVNOL.TabIndex = 9;
            this.ckBxFVNOL.Text = "Neutral OL Trip";
            this.ckBxFVNOL.UseVisualStyleBackColor = false;
            this.ckBxFVNOL.CheckedChanged += new System.EventHandler(this.controlValueChanged);
            // 
            // ckbxFVSB
            // 
            this.ckbxFVSB.AutoSize = true;
            this.ckbxFVSB.BackColor = System.Drawing.Color.Transparent;
            this.ckbxFVSB.Enabled = false;
            this.ckbxFVSB.Location = new System.Drawing.Point(8, 286);
            this.ckbxFVSB.Margin = new System.Windows.Forms.Padding(4);
            this.ckbxFVSB.Name = "ckbxFVSB";
            this.ckbxFVSB.Size = new System.Drawing.Size(133, 20);
            this.ckbxFVSB.TabIndex = 8;
            this.ckbxFVSB.Text = "Sluggish Breaker";
            this.ckbxFVSB.UseVisualStyleBackColor = false;
            this.ckbxFVSB.CheckedChanged += new System.EventHandler(this.controlValueChanged);
            // 
            // lblFVSEG
            // 
            this.lblFVSEG.AutoSize = true;
            this.lblFVSEG.Location = new System.Drawing.Point(4, 37);
            this.lblFVSEG.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFVSEG.Name = "lblFVSEG";
            this.lblFVSEG.Size = new System.Drawing.Size(117, 16);
            this.lblFVSEG.TabIndex = 0;
            this.lblFVSEG.Text = "Operate Relay on:";
            // 
            // ckbxFVOT
            // 
            this.ckbxFVOT.AutoSize = true;
            this.ckbxFVOT.BackColor = System.Drawing.Color.Transparent;
            this.ckbxFVOT.Enabled = false;
            this.ckbxFVOT.Location = new System.Drawing.Point(8, 230);
            this.ckbxFVOT.Margin = new System.Windows.Forms.Padding(4);
            this.ckbxFVOT.Name = "ckbxFVOT";
            this.ckbxFVOT.Size = new System.Drawing.Size(159, 20);
            this.ckbxFVOT.TabIndex = 7;
            this.ckbxFVOT.Text = "Over Temprature Trip";
            this.ckbxFVOT.UseVisualStyleBackColor = false;
            this.ckbxFVOT.CheckedChanged += new System.EventHandler(this.controlValueChanged);
            // 
            // ckBxFVQTGF
            // 
            this.ckBxFVQTGF.AutoSize = true;
            this.ckBxFVQTGF.BackColor = System.Drawing.Color.Transparent;
            this.ckBxFVQTGF.Enabled = false;
            this.ckBxFVQTGF.Location = new System.Drawing.Point(8, 202);
            this.ckBxFVQTGF.Margin = new System.Windows.Forms.Padding(4);
            this.ckBxFVQTGF.Name = "ckBxFVQTGF";
            this.ckBxFVQTGF.Size = new System.Drawing.Size(97, 20);
            this.ckBxFVQTGF.TabIndex = 6;
            this.ckBxFVQTGF.Text = "QT GF Trip";
            this.ckBxFVQTGF.UseVisualStyleBackColor = false;
            this.ckBxFVQTGF.CheckedChanged += new System.EventHandler(this.controlValueChanged);
            // 
            // ckBxQTI
            // 
            this.ckBxQTI.AutoSize = true;
            this.ckBxQTI.BackColor = System.Drawing.Color.Transparent;
            this.ckBxQTI.Enabled = false;
            this.ckBxQTI.Location = new System.Drawing.Point(8, 173);
            this.ckBxQTI.Margin = new System.Windows.Forms.Padding(4);
            this.ckBxQTI.Name = "ckBxQTI";
            this.ckBxQTI.Size = new System.Drawing.Size(162, 20);
            this.ckBxQTI.TabIndex = 5;
            this.ckBxQTI.Text = "QT Instantaneous Trip";
            this.ckBxQTI.UseVisualStyleBackColor = false;
            this.ckBxQTI.CheckedChanged += new System.EventHandler(this.controlValueChanged);
            // 
            // ckBxFVGF
            // 
            this.ckBxFVGF.AutoSize = true;
            this.ckBxFVGF.BackColor = System.Drawing.Color.Transparent;
            this.ckBxFVGF.Enabled = false;
            this.ckBxFVGF.Location = new System.Drawing.Point(8, 145);
            this.ckBxFVGF.Margin = new System.Windows.Forms.Padding(4);
            this.ckBxFVGF.Name = "ckBxFVGF";
            this.ckBxFVGF.Size = new System.Drawing.Size(75, 20);
            this.ckBxFVGF.TabIndex = 4;
            this.ckBxFVGF.Text = "GF Trip";
            this.ckBxFVGF.UseVisualStyleBackColor = false;
            this.ckBxFVGF.CheckedChanged += new System.EventHandler(this.controlValueChanged);
            // 
            // ckBxFVI
            // 
            this.ckBxFVI.AutoSize = true;
            this.ckBxFVI.BackColor = System.Drawing.Color.Transparent;
            this.ckBxFVI.Enabled = false;
            this.ckBxFVI.Location = new System.Drawing.Point(8, 117);
            this.ckBxFVI.Margin = new System.Windows.Forms.Padding(4);
            this.ckBxFVI.Name = "ckBxFVI";
            this.ckBxFVI.Size = new System.Drawing.Size(140, 20);
            this.ckBxFVI.TabIndex = 3;
            this.ckBxFVI.Text = "Instantaneous Trip";
            this.ckBxFVI.UseVisualStyleBackColor = false;
            this.ckBxFVI.CheckedChanged += new System.EventHandler(this.controlValueChanged);
            // 
            // ckBxFVST
            // 
            this.ckBxFVST.AutoSize = true;
            this.ckBxFVST.BackColor = System.Drawing.Color.Transparent;
            this.ckBxFVST.Enabled = false;
            this.ckBxFVST.Location = new System.Drawing.Point(8, 88);
            this.ckBxFVST.Margin = new System.Windows.Forms.Padding(4);
            this.ckBxFVST.Name = "ckBxFVST";
            this.ckBxFVST.Size = new System.Drawing.Size(75, 20);
            this.ckBxFVST.TabIndex = 2;
            this.ckBxFVST.Text = "ST Trip";
            this.ckBxFVST.UseVisualStyleBackColor = false;
            this.ckBxFVST.CheckedChanged += new System.EventHandler(this.controlValueChanged);
            // 
            // ckBxFVLT
            // 
            this.ckBxFVLT.AutoSize = true;
            this.ckBxFVLT.BackColor = System.Drawing.Color.Transparent;
            this.ckBxFVLT.Enabled = false;
            this.ckBxFVLT.Location = new System.Drawing.Point(8, 60);
            this.ckBxFVLT.Margin = new System.Windows.Forms.Padding(4);
            this.ckBxFVLT.Name = "ckBxFVLT";
            this.ckBxFVLT.Size = new System.Drawing.Size(73, 20);
            this.ckBxFVLT.TabIndex = 1;
            this.ckBxFVLT.Text = "LT Trip";
            this.ckBxFVLT.UseVisualStyleBackColor = false;
            this.ckBxFVLT.CheckedChanged += new System.EventHandler(this.controlValueChanged);
            // 
            // grpLM
            // 
            this.grpLM.BackColor = System.Drawing.Color.AliceBlue;
            this.grpLM.Controls.Add(this.lblAmpsIC2Pickup);
            this.grpLM.Controls.Add(this.lblAmpsIC1Pickup);
            this.grpLM.Controls.Add(this.lblIC2pickup);
            this.grpLM.Controls.Add(this.cBoxIC2pickup);
            this.grpLM.Controls.Add(this.ckBxIC2);
            this.grpLM.Controls.Add(this.lblIC1pickup);
            this.grpLM.Controls.Add(this.cBoxIC1pickup);
            this.grpLM.Controls.Add(this.ckBxIC1);
            this.grpLM.Location = new System.Drawing.Point(20, 31);
            this.grpLM.Margin = new System.Windows.Forms.Padding(4);
            this.grpLM.Name = "grpLM";
            this.grpLM.Padding = new System.Windows.Forms.Padding(4);
            this.grpLM.Size = new System.Drawing.Size(369, 138);
            this.grpLM.TabIndex = 0;
            this.grpLM.TabStop = false;
            this.grpLM.Text = "Load Monitoring";
            // 
            // lblAmpsIC2Pickup
            // 
            this.lblAmpsIC2Pickup.AutoSize = true;
            this.lblAmpsIC2Pickup.Location = new System.Drawing.Point(313, 101);
            this.lblAmpsIC2Pickup.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAmpsIC2Pickup.Name = "lblAmpsIC2Pickup";
            this.lblAmpsIC2Pickup.Size = new System.Drawing.Size(43, 16);
            this.lblAmpsIC2Pickup.TabIndex = 7;
            this.lblAmpsIC2Pickup.Text = "Amps";
            // 
            // lblAmpsIC1Pickup
            // 
            this.lblAmpsIC1Pickup.AutoSize = true;
            this.lblAmpsIC1Pickup.Location = new System.Drawing.Point(136, 100);
            this.lblAmpsIC1Pickup.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAmpsIC1Pickup.Name = "lblAmpsIC1Pickup";
            this.lblAmpsIC1Pickup.Size = new System.Drawing.Size(43, 16);
            this.lblAmpsIC1Pickup.TabIndex = 3;
            this.lblAmpsIC1Pickup.Text = "Amps";
            // 
            // lblIC2pickup
            // 
            this.lblIC2pickup.AutoSize = true;
            this.lblIC2pickup.Location = new System.Drawing.Point(193, 74);
            this.lblIC2pickup.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIC2pickup.Name = "lblIC2pickup";
            this.lblIC2pickup.Size = new System.Drawing.Size(71, 16);
            this.lblIC2pickup.TabIndex = 5;
            this.lblIC2pickup.Text = "IC2 Pickup";
            // 
            // cBoxIC2pickup
            // 
            this.cBoxIC2pickup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxIC2pickup.Enabled = false;
            this.cBoxIC2pickup.FormattingEnabled = true;
            this.cBoxIC2pickup.Location = new System.Drawing.Point(197, 100);
            this.cBoxIC2pickup.Margin = new System.Windows.Forms.Padding(4);
            this.cBoxIC2pickup.Name = "cBoxIC2pickup";
            this.cBoxIC2pickup.Size = new System.Drawing.Size(111, 24);
            this.cBoxIC2pickup.TabIndex = 6;
            this.cBoxIC2pickup.SelectedIndexChanged += new System.EventHandler(this.controlValueChanged);
            // 
            // ckBxIC2
            // 
            this.ckBxIC2.AutoSize = true;
            this.ckBxIC2.BackColor = System.Drawing.Color.Transparent;
            this.ckBxIC2.Enabled = false;
            this.ckBxIC2.Location = new System.Drawing.Point(197, 44);
            this.ckBxIC2.Margin = new System.Windows.Forms.Padding(4);
            this.ckBxIC2.Name = "ckBxIC2";
            this.ckBxIC2.Size = new System.Drawing.Size(78, 20);
            this.ckBxIC2.TabIndex = 4;
            this.ckBxIC2.Text = "IC2 OFF";
            this.ckBxIC2.UseVisualStyleBackColor = false;
            this.ckBxIC2.CheckedChanged += new System.EventHandler(this.ckBxIC2_CheckedChanged);
            // 
            // lblIC1pickup
            // 
            this.lblIC1pickup.AutoSize = true;
            this.lblIC1pickup.Location = new System.Drawing.Point(4, 74);
            this.lblIC1pickup.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIC1pickup.Name = "lblIC1pickup";
            this.lblIC1pickup.Size = new System.Drawing.Size(71, 16);
            this.lblIC1pickup.TabIndex = 1;
            this.lblIC1pickup.Text = "IC1 Pickup";
            // 
            // cBoxIC1pickup
            // 
            this.cBoxIC1pickup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxIC1pickup.Enabled = false;
            this.cBoxIC1pickup.FormattingEnabled = true;
            this.cBoxIC1pickup.Location = new System.Drawing.Point(8, 98);
            this.cBoxIC1pickup.Margin = new System.Windows.Forms.Padding(4);
            this.cBoxIC1pickup.Name = "cBoxIC1pickup";
            this.cBoxIC1pickup.Size = new System.Drawing.Size(119, 24);
            this.cBoxIC1pickup.TabIndex = 2;
            this.cBoxIC1pickup.SelectedIndexChanged += new System.EventHandler(this.controlValueChanged);
            // 
            // ckBxIC1
            // 
            this.ckBxIC1.AutoSize = true;
            this.ckBxIC1.BackColor = System.Drawing.Color.Transparent;
            this.ckBxIC1.Enabled = false;
            this.ckBxIC1.Location = new System.Drawing.Point(8, 44);
            this.ckBxIC1.Margin = new System.Windows.Forms.Padding(4);
            this.ckBxIC1.Name = "ckBxIC1";
            this.ckBxIC1.Size = new System.Drawing.Size(78, 20);
            this.ckBxIC1.TabIndex = 0;
            this.ckBxIC1.Text = "IC1 OFF";
            this.ckBxIC1.UseVisualStyleBackColor = false;
            this.ckBxIC1.CheckedChanged += new System.EventHandler(this.ckBxIC1_CheckedChanged);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBoxTripInfo
            // 
            this.groupBoxTripInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.groupBoxTripInfo.Controls.Add(this.groupTripTallies);
            this.groupBoxTripInfo.Controls.Add(this.groupTripData);
            this.groupBoxTripInfo.Location = new System.Drawing.Point(1085, 80);
            this.groupBoxTripInfo.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxTripInfo.Name = "groupBoxTripInfo";
            this.groupBoxTripInfo.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxTripInfo.Size = new System.Drawing.Size(228, 700);
            this.groupBoxTripInfo.TabIndex = 1;
            this.groupBoxTripInfo.TabStop = false;
            this.groupBoxTripInfo.Text = "Trip History";
            // 
            // groupTripTallies
            // 
            this.groupTripTallies.BackColor = System.Drawing.Color.AliceBlue;
            this.groupTripTallies.Controls.Add(this.lblDSTTTripCount);
            this.groupTripTallies.Controls.Add(this.lblDNOLTripCount);
            this.groupTripTallies.Controls.Add(this.lblSTTTripCount);
            this.groupTripTallies.Controls.Add(this.lblNOLTripCount);
            this.groupTripTallies.Controls.Add(this.lblDSluggishBrkrCount);
            this.groupTripTallies.Controls.Add(this.lblSluggishBrkrCount);
            this.groupTripTallies.Controls.Add(this.lblDTotalTripCount);
            this.groupTripTallies.Controls.Add(this.lblDQTInstTripCount);
            this.groupTripTallies.Controls.Add(this.lblDInstTripCount);
            this.groupTripTallies.Controls.Add(this.lblDQTGFTripCount);
            this.groupTripTallies.Controls.Add(this.lblDOvTempTripCount);
            this.groupTripTallies.Controls.Add(this.lblDGFTripCount);
            this.groupTripTallies.Controls.Add(this.lblDSTTripCount);
            this.groupTripTallies.Controls.Add(this.lblDLTTripCount);
            this.groupTripTallies.Controls.Add(this.lblQTInstripCount);
            this.groupTripTallies.Controls.Add(this.lblInstripCount);
            this.groupTripTallies.Controls.Add(this.lblQTGFTripCount);
            this.groupTripTallies.Controls.Add(this.lblTotalTripCount);
            this.groupTripTallies.Controls.Add(this.lblOvTemptripCount);
            this.groupTripTallies.Controls.Add(this.lblGFTripCount);
            this.groupTripTallies.Controls.Add(this.lblSTTripCount);
            this.groupTripTallies.Controls.Add(this.lblLTTripCount);
            this.groupTripTallies.Location = new System.Drawing.Point(12, 23);
            this.groupTripTallies.Margin = new System.Windows.Forms.Padding(4);
            this.groupTripTallies.Name = "groupTripTallies";
            this.groupTripTallies.Padding = new System.Windows.Forms.Padding(4);
            this.groupTripTallies.Size = new System.Drawing.Size(208, 301);
            this.groupTripTallies.TabIndex = 0;
            this.groupTripTallies.TabStop = false;
            this.groupTripTallies.Text = "Trip Totals";
            // 
            // lblDSTTTripCount
            // 
            this.lblDSTTTripCount.AutoSize = true;
            this.lblDSTTTripCount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDSTTTripCount.Location = new System.Drawing.Point(135, 249);
            this.lblDSTTTripCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDSTTTripCount.Name = "lblDSTTTripCount";
            this.lblDSTTTripCount.Size = new System.Drawing.Size(0, 16);
            this.lblDSTTTripCount.TabIndex = 20;
            // 
            // lblDNOLTripCount
            // 
            this.lblDNOLTripCount.AutoSize = true;
            this.lblDNOLTripCount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDNOLTripCount.Location = new System.Drawing.Point(135, 225);
            this.lblDNOLTripCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDNOLTripCount.Name = "lblDNOLTripCount";
            this.lblDNOLTripCount.Size = new System.Drawing.Size(0, 16);
            this.lblDNOLTripCount.TabIndex = 19;
            // 
            // lblSTTTripCount
            // 
            this.lblSTTTripCount.AutoSize = true;
            this.lblSTTTripCount.Location = new System.Drawing.Point(8, 250);
            this.lblSTTTripCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSTTTripCount.Name = "lblSTTTripCount";
            this.lblSTTTripCount.Size = new System.Drawing.Size(80, 16);
            this.lblSTTTripCount.TabIndex = 9;
            this.lblSTTTripCount.Text = "Safe-T-Trip:";
            // 
            // lblNOLTripCount
            // 
            this.lblNOLTripCount.AutoSize = true;
            this.lblNOLTripCount.Location = new System.Drawing.Point(8, 225);
            this.lblNOLTripCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNOLTripCount.Name = "lblNOLTripCount";
            this.lblNOLTripCount.Size = new System.Drawing.Size(74, 16);
            this.lblNOLTripCount.TabIndex = 8;
            this.lblNOLTripCount.Text = "Neutral OL:";
            // 
            // lblDSluggishBrkrCount
            // 
            this.lblDSluggishBrkrCount.AutoSize = true;
            this.lblDSluggishBrkrCount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDSluggishBrkrCount.Location = new System.Drawing.Point(135, 275);
            this.lblDSluggishBrkrCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDSluggishBrkrCount.Name = "lblDSluggishBrkrCount";
            this.lblDSluggishBrkrCount.Size = new System.Drawing.Size(0, 16);
            this.lblDSluggishBrkrCount.TabIndex = 21;
            // 
            // lblSluggishBrkrCount
            // 
            this.lblSluggishBrkrCount.AutoSize = true;
            this.lblSluggishBrkrCount.Location = new System.Drawing.Point(8, 275);
            this.lblSluggishBrkrCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSluggishBrkrCount.Name = "lblSluggishBrkrCount";
            this.lblSluggishBrkrCount.Size = new System.Drawing.Size(114, 16);
            this.lblSluggishBrkrCount.TabIndex = 10;
            this.lblSluggishBrkrCount.Text = "Sluggish Breaker:";
            // 
            // lblDTotalTripCount
            // 
            this.lblDTotalTripCount.AutoSize = true;
            this.lblDTotalTripCount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDTotalTripCount.Location = new System.Drawing.Point(135, 25);
            this.lblDTotalTripCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDTotalTripCount.Name = "lblDTotalTripCount";
            this.lblDTotalTripCount.Size = new System.Drawing.Size(0, 16);
            this.lblDTotalTripCount.TabIndex = 11;
            // 
            // lblDQTInstTripCount
            // 
            this.lblDQTInstTripCount.AutoSize = true;
            this.lblDQTInstTripCount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDQTInstTripCount.Location = new System.Drawing.Point(135, 175);
            this.lblDQTInstTripCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDQTInstTripCount.Name = "lblDQTInstTripCount";
            this.lblDQTInstTripCount.Size = new System.Drawing.Size(0, 16);
            this.lblDQTInstTripCount.TabIndex = 17;
            // 
            // lblDInstTripCount
            // 
            this.lblDInstTripCount.AutoSize = true;
            this.lblDInstTripCount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDInstTripCount.Location = new System.Drawing.Point(135, 150);
            this.lblDInstTripCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDInstTripCount.Name = "lblDInstTripCount";
            this.lblDInstTripCount.Size = new System.Drawing.Size(0, 16);
            this.lblDInstTripCount.TabIndex = 16;
            // 
            // lblDQTGFTripCount
            // 
            this.lblDQTGFTripCount.AutoSize = true;
            this.lblDQTGFTripCount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDQTGFTripCount.Location = new System.Drawing.Point(135, 125);
            this.lblDQTGFTripCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDQTGFTripCount.Name = "lblDQTGFTripCount";
            this.lblDQTGFTripCount.Size = new System.Drawing.Size(0, 16);
            this.lblDQTGFTripCount.TabIndex = 15;
            // 
            // lblDOvTempTripCount
            // 
            this.lblDOvTempTripCount.AutoSize = true;
            this.lblDOvTempTripCount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDOvTempTripCount.Location = new System.Drawing.Point(135, 200);
            this.lblDOvTempTripCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDOvTempTripCount.Name = "lblDOvTempTripCount";
            this.lblDOvTempTripCount.Size = new System.Drawing.Size(0, 16);
            this.lblDOvTempTripCount.TabIndex = 18;
            // 
            // lblDGFTripCount
            // 
            this.lblDGFTripCount.AutoSize = true;
            this.lblDGFTripCount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDGFTripCount.Location = new System.Drawing.Point(135, 100);
            this.lblDGFTripCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDGFTripCount.Name = "lblDGFTripCount";
            this.lblDGFTripCount.Size = new System.Drawing.Size(0, 16);
            this.lblDGFTripCount.TabIndex = 14;
            // 
            // lblDSTTripCount
            // 
            this.lblDSTTripCount.AutoSize = true;
            this.lblDSTTripCount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDSTTripCount.Location = new System.Drawing.Point(135, 75);
            this.lblDSTTripCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDSTTripCount.Name = "lblDSTTripCount";
            this.lblDSTTripCount.Size = new System.Drawing.Size(0, 16);
            this.lblDSTTripCount.TabIndex = 13;
            // 
            // lblDLTTripCount
            // 
            this.lblDLTTripCount.AutoSize = true;
            this.lblDLTTripCount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDLTTripCount.Location = new System.Drawing.Point(135, 47);
            this.lblDLTTripCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDLTTripCount.Name = "lblDLTTripCount";
            this.lblDLTTripCount.Size = new System.Drawing.Size(0, 16);
            this.lblDLTTripCount.TabIndex = 12;
            // 
            // lblQTInstripCount
            // 
            this.lblQTInstripCount.AutoSize = true;
            this.lblQTInstripCount.Location = new System.Drawing.Point(8, 175);
            this.lblQTInstripCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblQTInstripCount.Name = "lblQTInstripCount";
            this.lblQTInstripCount.Size = new System.Drawing.Size(116, 16);
            this.lblQTInstripCount.TabIndex = 6;
            this.lblQTInstripCount.Text = "QT Instantaneous:";
            // 
            // lblInstripCount
            // 
            this.lblInstripCount.AutoSize = true;
            this.lblInstripCount.Location = new System.Drawing.Point(8, 150);
            this.lblInstripCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblInstripCount.Name = "lblInstripCount";
            this.lblInstripCount.Size = new System.Drawing.Size(94, 16);
            this.lblInstripCount.TabIndex = 5;
            this.lblInstripCount.Text = "Instantaneous:";
            // 
            // lblQTGFTripCount
            // 
            this.lblQTGFTripCount.AutoSize = true;
            this.lblQTGFTripCount.Location = new System.Drawing.Point(8, 125);
            this.lblQTGFTripCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblQTGFTripCount.Name = "lblQTGFTripCount";
            this.lblQTGFTripCount.Size = new System.Drawing.Size(109, 16);
            this.lblQTGFTripCount.TabIndex = 4;
            this.lblQTGFTripCount.Text = "QT Ground Fault:";
            // 
            // lblTotalTripCount
            // 
            this.lblTotalTripCount.AutoSize = true;
            this.lblTotalTripCount.Location = new System.Drawing.Point(8, 25);
            this.lblTotalTripCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotalTripCount.Name = "lblTotalTripCount";
            this.lblTotalTripCount.Size = new System.Drawing.Size(76, 16);
            this.lblTotalTripCount.TabIndex = 0;
            this.lblTotalTripCount.Text = "Total Trips:";
            // 
            // lblOvTemptripCount
            // 
            this.lblOvTemptripCount.AutoSize = true;
            this.lblOvTemptripCount.Location = new System.Drawing.Point(8, 200);
            this.lblOvTemptripCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOvTemptripCount.Name = "lblOvTemptripCount";
            this.lblOvTemptripCount.Size = new System.Drawing.Size(89, 16);
            this.lblOvTemptripCount.TabIndex = 7;
            this.lblOvTemptripCount.Text = "Temperature:";
            // 
            // lblGFTripCount
            // 
            this.lblGFTripCount.AutoSize = true;
            this.lblGFTripCount.Location = new System.Drawing.Point(8, 100);
            this.lblGFTripCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblGFTripCount.Name = "lblGFTripCount";
            this.lblGFTripCount.Size = new System.Drawing.Size(87, 16);
            this.lblGFTripCount.TabIndex = 3;
            this.lblGFTripCount.Text = "Ground Fault:";
            // 
            // lblSTTripCount
            // 
            this.lblSTTripCount.AutoSize = true;
            this.lblSTTripCount.Location = new System.Drawing.Point(8, 75);
            this.lblSTTripCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSTTripCount.Name = "lblSTTripCount";
            this.lblSTTripCount.Size = new System.Drawing.Size(76, 16);
            this.lblSTTripCount.TabIndex = 2;
            this.lblSTTripCount.Text = "Short Time:";
            // 
            // lblLTTripCount
            // 
            this.lblLTTripCount.AutoSize = true;
            this.lblLTTripCount.Location = new System.Drawing.Point(8, 50);
            this.lblLTTripCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLTTripCount.Name = "lblLTTripCount";
            this.lblLTTripCount.Size = new System.Drawing.Size(75, 16);
            this.lblLTTripCount.TabIndex = 1;
            this.lblLTTripCount.Text = "Long Time:";
            // 
            // groupTripData
            // 
            this.groupTripData.BackColor = System.Drawing.Color.AliceBlue;
            this.groupTripData.Controls.Add(this.lblDPhaseCBrkrClrTime);
            this.groupTripData.Controls.Add(this.lblDPhaseBBrkrClrTime);
            this.groupTripData.Controls.Add(this.lblDPhaseABrkrClrTime);
            this.groupTripData.Controls.Add(this.lblPhaseCBrkrClrTime);
            this.groupTripData.Controls.Add(this.lblPhaseBBrkrClrTime);
            this.groupTripData.Controls.Add(this.lblPhaseABrkrClrTime);
            this.groupTripData.Controls.Add(this.lblDTripDate);
            this.groupTripData.Controls.Add(this.lblDate);
            this.groupTripData.Controls.Add(this.lblDGF);
            this.groupTripData.Controls.Add(this.lblDNeutral);
            this.groupTripData.Controls.Add(this.lblDPhaseC);
            this.groupTripData.Controls.Add(this.lblDPhaseB);
            this.groupTripData.Controls.Add(this.lblDPhaseA);
            this.groupTripData.Controls.Add(this.lblDTripTime);
            this.groupTripData.Controls.Add(this.lblDTripType);
            this.groupTripData.Controls.Add(this.numericUpDownTripNumber);
            this.groupTripData.Controls.Add(this.lblGroundFault);
            this.groupTripData.Controls.Add(this.lblNeutral);
            this.groupTripData.Controls.Add(this.lblPhaseC);
            this.groupTripData.Controls.Add(this.lblPhase);
            this.groupTripData.Controls.Add(this.lblPhaseA);
            this.groupTripData.Controls.Add(this.lblTime);
            this.groupTripData.Controls.Add(this.lblTripType);
            this.groupTripData.Controls.Add(this.lblTripNumber);
            this.groupTripData.Location = new System.Drawing.Point(12, 328);
            this.groupTripData.Margin = new System.Windows.Forms.Padding(4);
            this.groupTripData.Name = "groupTripData";
            this.groupTripData.Padding = new System.Windows.Forms.Padding(4);
            this.groupTripData.Size = new System.Drawing.Size(208, 359);
            this.groupTripData.TabIndex = 1;
            this.groupTripData.TabStop = false;
            this.groupTripData.Text = "Trip Data";
            // 
            // lblDPhaseCBrkrClrTime
            // 
            this.lblDPhaseCBrkrClrTime.AutoSize = true;
            this.lblDPhaseCBrkrClrTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDPhaseCBrkrClrTime.Location = new System.Drawing.Point(99, 279);
            this.lblDPhaseCBrkrClrTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDPhaseCBrkrClrTime.Name = "lblDPhaseCBrkrClrTime";
            this.lblDPhaseCBrkrClrTime.Size = new System.Drawing.Size(0, 16);
            this.lblDPhaseCBrkrClrTime.TabIndex = 21;
            // 
            // lblDPhaseBBrkrClrTime
            // 
            this.lblDPhaseBBrkrClrTime.AutoSize = true;
            this.lblDPhaseBBrkrClrTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDPhaseBBrkrClrTime.Location = new System.Drawing.Point(99, 251);
            this.lblDPhaseBBrkrClrTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDPhaseBBrkrClrTime.Name = "lblDPhaseBBrkrClrTime";
            this.lblDPhaseBBrkrClrTime.Size = new System.Drawing.Size(0, 16);
            this.lblDPhaseBBrkrClrTime.TabIndex = 20;
            // 
            // lblDPhaseABrkrClrTime
            // 
            this.lblDPhaseABrkrClrTime.AutoSize = true;
            this.lblDPhaseABrkrClrTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDPhaseABrkrClrTime.Location = new System.Drawing.Point(99, 222);
            this.lblDPhaseABrkrClrTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDPhaseABrkrClrTime.Name = "lblDPhaseABrkrClrTime";
            this.lblDPhaseABrkrClrTime.Size = new System.Drawing.Size(0, 16);
            this.lblDPhaseABrkrClrTime.TabIndex = 19;
            // 
            // lblPhaseCBrkrClrTime
            // 
            this.lblPhaseCBrkrClrTime.AutoSize = true;
            this.lblPhaseCBrkrClrTime.Location = new System.Drawing.Point(8, 280);
            this.lblPhaseCBrkrClrTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPhaseCBrkrClrTime.Name = "lblPhaseCBrkrClrTime";
            this.lblPhaseCBrkrClrTime.Size = new System.Drawing.Size(87, 16);
            this.lblPhaseCBrkrClrTime.TabIndex = 9;
            this.lblPhaseCBrkrClrTime.Text = "Φ C Clr Time:";
            // 
            // lblPhaseBBrkrClrTime
            // 
            this.lblPhaseBBrkrClrTime.AutoSize = true;
            this.lblPhaseBBrkrClrTime.Location = new System.Drawing.Point(8, 252);
            this.lblPhaseBBrkrClrTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPhaseBBrkrClrTime.Name = "lblPhaseBBrkrClrTime";
            this.lblPhaseBBrkrClrTime.Size = new System.Drawing.Size(87, 16);
            this.lblPhaseBBrkrClrTime.TabIndex = 8;
            this.lblPhaseBBrkrClrTime.Text = "Φ B Clr Time:";
            // 
            // lblPhaseABrkrClrTime
            // 
            this.lblPhaseABrkrClrTime.AutoSize = true;
            this.lblPhaseABrkrClrTime.Location = new System.Drawing.Point(8, 224);
            this.lblPhaseABrkrClrTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPhaseABrkrClrTime.Name = "lblPhaseABrkrClrTime";
            this.lblPhaseABrkrClrTime.Size = new System.Drawing.Size(87, 16);
            this.lblPhaseABrkrClrTime.TabIndex = 7;
            this.lblPhaseABrkrClrTime.Text = "Φ A Clr Time:";
            // 
            // lblDTripDate
            // 
            this.lblDTripDate.AutoSize = true;
            this.lblDTripDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDTripDate.Location = new System.Drawing.Point(99, 84);
            this.lblDTripDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDTripDate.Name = "lblDTripDate";
            this.lblDTripDate.Size = new System.Drawing.Size(0, 16);
            this.lblDTripDate.TabIndex = 14;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(8, 84);
            this.lblDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(67, 16);
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "Trip Date:";
            // 
            // lblDGF
            // 
            this.lblDGF.AutoSize = true;
            this.lblDGF.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDGF.Location = new System.Drawing.Point(99, 335);
            this.lblDGF.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDGF.Name = "lblDGF";
            this.lblDGF.Size = new System.Drawing.Size(0, 16);
            this.lblDGF.TabIndex = 23;
            // 
            // lblDNeutral
            // 
            this.lblDNeutral.AutoSize = true;
            this.lblDNeutral.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDNeutral.Location = new System.Drawing.Point(99, 307);
            this.lblDNeutral.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDNeutral.Name = "lblDNeutral";
            this.lblDNeutral.Size = new System.Drawing.Size(0, 16);
            this.lblDNeutral.TabIndex = 22;
            // 
            // lblDPhaseC
            // 
            this.lblDPhaseC.AutoSize = true;
            this.lblDPhaseC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDPhaseC.Location = new System.Drawing.Point(99, 194);
            this.lblDPhaseC.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDPhaseC.Name = "lblDPhaseC";
            this.lblDPhaseC.Size = new System.Drawing.Size(0, 16);
            this.lblDPhaseC.TabIndex = 18;
            // 
            // lblDPhaseB
            // 
            this.lblDPhaseB.AutoSize = true;
            this.lblDPhaseB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDPhaseB.Location = new System.Drawing.Point(99, 168);
            this.lblDPhaseB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDPhaseB.Name = "lblDPhaseB";
            this.lblDPhaseB.Size = new System.Drawing.Size(0, 16);
            this.lblDPhaseB.TabIndex = 17;
            // 
            // lblDPhaseA
            // 
            this.lblDPhaseA.AutoSize = true;
            this.lblDPhaseA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDPhaseA.Location = new System.Drawing.Point(99, 140);
            this.lblDPhaseA.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDPhaseA.Name = "lblDPhaseA";
            this.lblDPhaseA.Size = new System.Drawing.Size(0, 16);
            this.lblDPhaseA.TabIndex = 16;
            // 
            // lblDTripTime
            // 
            this.lblDTripTime.AutoSize = true;
            this.lblDTripTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDTripTime.Location = new System.Drawing.Point(99, 112);
            this.lblDTripTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDTripTime.Name = "lblDTripTime";
            this.lblDTripTime.Size = new System.Drawing.Size(0, 16);
            this.lblDTripTime.TabIndex = 15;
            // 
            // lblDTripType
            // 
            this.lblDTripType.AutoSize = true;
            this.lblDTripType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDTripType.Location = new System.Drawing.Point(99, 56);
            this.lblDTripType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDTripType.Name = "lblDTripType";
            this.lblDTripType.Size = new System.Drawing.Size(0, 16);
            this.lblDTripType.TabIndex = 13;
            // 
            // numericUpDownTripNumber
            // 
            this.numericUpDownTripNumber.Location = new System.Drawing.Point(99, 26);
            this.numericUpDownTripNumber.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownTripNumber.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTripNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTripNumber.Name = "numericUpDownTripNumber";
            this.numericUpDownTripNumber.Size = new System.Drawing.Size(41, 22);
            this.numericUpDownTripNumber.TabIndex = 12;
            this.numericUpDownTripNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTripNumber.ValueChanged += new System.EventHandler(this.numericUpDownTripNumber_ValueChanged);
            // 
            // lblGroundFault
            // 
            this.lblGroundFault.AutoSize = true;
            this.lblGroundFault.Location = new System.Drawing.Point(7, 336);
            this.lblGroundFault.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblGroundFault.Name = "lblGroundFault";
            this.lblGroundFault.Size = new System.Drawing.Size(87, 16);
            this.lblGroundFault.TabIndex = 11;
            this.lblGroundFault.Text = "Ground Fault:";
            // 
            // lblNeutral
            // 
            this.lblNeutral.AutoSize = true;
            this.lblNeutral.Location = new System.Drawing.Point(8, 308);
            this.lblNeutral.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNeutral.Name = "lblNeutral";
            this.lblNeutral.Size = new System.Drawing.Size(54, 16);
            this.lblNeutral.TabIndex = 10;
            this.lblNeutral.Text = "Neutral:";
            // 
            // lblPhaseC
            // 
            this.lblPhaseC.AutoSize = true;
            this.lblPhaseC.Location = new System.Drawing.Point(8, 196);
            this.lblPhaseC.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPhaseC.Name = "lblPhaseC";
            this.lblPhaseC.Size = new System.Drawing.Size(79, 16);
            this.lblPhaseC.TabIndex = 6;
            this.lblPhaseC.Text = "Φ C Current:";
            // 
            // lblPhase
            // 
            this.lblPhase.AutoSize = true;
            this.lblPhase.Location = new System.Drawing.Point(8, 168);
            this.lblPhase.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPhase.Name = "lblPhase";
            this.lblPhase.Size = new System.Drawing.Size(79, 16);
            this.lblPhase.TabIndex = 5;
            this.lblPhase.Text = "Φ B Current:";
            // 
            // lblPhaseA
            // 
            this.lblPhaseA.AutoSize = true;
            this.lblPhaseA.Location = new System.Drawing.Point(8, 140);
            this.lblPhaseA.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPhaseA.Name = "lblPhaseA";
            this.lblPhaseA.Size = new System.Drawing.Size(79, 16);
            this.lblPhaseA.TabIndex = 4;
            this.lblPhaseA.Text = "Φ A Current:";
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(8, 112);
            this.lblTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(69, 16);
            this.lblTime.TabIndex = 3;
            this.lblTime.Text = "Trip Time:";
            // 
            // lblTripType
            // 
            this.lblTripType.AutoSize = true;
            this.lblTripType.Location = new System.Drawing.Point(8, 56);
            this.lblTripType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTripType.Name = "lblTripType";
            this.lblTripType.Size = new System.Drawing.Size(67, 16);
            this.lblTripType.TabIndex = 1;
            this.lblTripType.Text = "TripType:";
            // 
            // lblTripNumber
            // 
            this.lblTripNumber.AutoSize = true;
            this.lblTripNumber.Location = new System.Drawing.Point(8, 28);
            this.lblTripNumber.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTripNumber.Name = "lblTripNumber";
            this.lblTripNumber.Size = new System.Drawing.Size(86, 16);
            this.lblTripNumber.TabIndex = 0;
            this.lblTripNumber.Text = "Trip Number:";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelConnected,
            this.toolStripStatusLabelSettingsChanged,
            this.toolStripStatusLabelCommissioned,
            this.toolStripStatusLabelFile});
            this.statusStrip1.Location = new System.Drawing.Point(0, 788);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1320, 30);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 11;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabelConnected
            // 
            this.toolStripStatusLabelConnected.AutoSize = false;
            this.toolStripStatusLabelConnected.AutoToolTip = true;
            this.toolStripStatusLabelConnected.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabelConnected.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabelConnected.Name = "toolStripStatusLabelConnected";
            this.toolStripStatusLabelConnected.Size = new System.Drawing.Size(220, 25);
            this.toolStripStatusLabelConnected.Text = "Not connected";
            this.toolStripStatusLabelConnected.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripStatusLabelConnected.ToolTipText = "Indicates connection status after the last read / write operation";
            // 
            // toolStripStatusLabelSettingsChanged
            // 
            this.toolStripStatusLabelSettingsChanged.AutoSize = false;
            this.toolStripStatusLabelSettingsChanged.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabelSettingsChanged.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabelSettingsChanged.Name = "toolStripStatusLabelSettingsChanged";
            this.toolStripStatusLabelSettingsChanged.Size = new System.Drawing.Size(225, 25);
            this.toolStripStatusLabelSettingsChanged.Text = "Settings Not Changed";
            this.toolStripStatusLabelSettingsChanged.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripStatusLabelSettingsChanged.ToolTipText = "Indicates if settings are change and not saved by this application";
            // 
            // toolStripStatusLabelCommissioned
            // 
            this.toolStripStatusLabelCommissioned.AutoSize = false;
            this.toolStripStatusLabelCommissioned.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabelCommissioned.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabelCommissioned.Name = "toolStripStatusLabelCommissioned";
            this.toolStripStatusLabelCommissioned.Size = new System.Drawing.Size(225, 25);
            this.toolStripStatusLabelCommissioned.Text = "Un-commissioned";
            this.toolStripStatusLabelCommissioned.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabelFile
            // 
            this.toolStripStatusLabelFile.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabelFile.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabelFile.Name = "toolStripStatusLabelFile";
            this.toolStripStatusLabelFile.Size = new System.Drawing.Size(630, 25);
            this.toolStripStatusLabelFile.Spring = true;
            this.toolStripStatusLabelFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripStatusLabelFile.ToolTipText = "Settings File";
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonOpen,
            this.toolStripButtonSave,
            this.toolStripButtonSaveAs,
            this.toolStripSeparator3,
            this.connectToolStripButton,
            this.getSettingsToolStripButton,
            this.applySettingsToolStripButton,
            this.toolStripSeparator5,
            this.tripHistoryToolStripButton,
            this.toolStripSeparator6,
            this.helpToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 29);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(1320, 39);
            this.toolStrip1.TabIndex = 12;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonOpen
            // 
            this.toolStripButtonOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOpen.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonOpen.Image")));
            this.toolStripButtonOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOpen.Name = "toolStripButtonOpen";
            this.toolStripButtonOpen.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonOpen.Text = "&Open Settings";
            this.toolStripButtonOpen.ToolTipText = "Open Settings";
            this.toolStripButtonOpen.Click += new System.EventHandler(this.openSettingsToolStripMenuItem_Click);
            // 
            // toolStripButtonSave
            // 
            this.toolStripButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSave.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSave.Image")));
            this.toolStripButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSave.Name = "toolStripButtonSave";
            this.toolStripButtonSave.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonSave.Text = "&Save Settings";
            this.toolStripButtonSave.Click += new System.EventHandler(this.saveSettingsToolStripMenuItem_Click);
            // 
            // toolStripButtonSaveAs
            // 
            this.toolStripButtonSaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSaveAs.Image")));
            this.toolStripButtonSaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSaveAs.Name = "toolStripButtonSaveAs";
            this.toolStripButtonSaveAs.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonSaveAs.Text = "Save Settings As";
            this.toolStripButtonSaveAs.Click += new System.EventHandler(this.saveSettingsAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // connectToolStripButton
            // 
            this.connectToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.connectToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("connectToolStripButton.Image")));
            this.connectToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.connectToolStripButton.Name = "connectToolStripButton";
            this.connectToolStripButton.Size = new System.Drawing.Size(36, 36);
            this.connectToolStripButton.Text = "&Connect";
            this.connectToolStripButton.Click += new System.EventHandler(this.connectToolStripMenuItem_Click);
            // 
            // getSettingsToolStripButton
            // 
            this.getSettingsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.getSettingsToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("getSettingsToolStripButton.Image")));
            this.getSettingsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.getSettingsToolStripButton.Name = "getSettingsToolStripButton";
            this.getSettingsToolStripButton.Size = new System.Drawing.Size(36, 36);
            this.getSettingsToolStripButton.Text = "&Get Settings";
            this.getSettingsToolStripButton.ToolTipText = "Get Settings";
            this.getSettingsToolStripButton.Click += new System.EventHandler(this.btnGetCurrentSettings_Click);
            // 
            // applySettingsToolStripButton
            // 
            this.applySettingsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.applySettingsToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("applySettingsToolStripButton.Image")));
            this.applySettingsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.applySettingsToolStripButton.Name = "applySettingsToolStripButton";
            this.applySettingsToolStripButton.Size = new System.Drawing.Size(36, 36);
            this.applySettingsToolStripButton.Text = "&Apply Settings";
            this.applySettingsToolStripButton.ToolTipText = "Apply Settings";
            this.applySettingsToolStripButton.Click += new System.EventHandler(this.btnSendSettings_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // tripHistoryToolStripButton
            // 
            this.tripHistoryToolStripButton.Checked = true;
            this.tripHistoryToolStripButton.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tripHistoryToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tripHistoryToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("tripHistoryToolStripButton.Image")));
            this.tripHistoryToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tripHistoryToolStripButton.Name = "tripHistoryToolStripButton";
            this.tripHistoryToolStripButton.Size = new System.Drawing.Size(36, 36);
            this.tripHistoryToolStripButton.Text = "&View Trip History";
            this.tripHistoryToolStripButton.Click += new System.EventHandler(this.tripHistoryToolStripButton_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 39);
            // 
            // helpToolStripButton
            // 
            this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripButton.Image")));
            this.helpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripButton.Size = new System.Drawing.Size(36, 36);
            this.helpToolStripButton.Text = "He&lp";
            this.helpToolStripButton.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
            // 
            // labelPreventAutosizeFromGoingTooFar
            // 
            this.labelPreventAutosizeFromGoingTooFar.AutoSize = true;
            this.labelPreventAutosizeFromGoingTooFar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelPreventAutosizeFromGoingTooFar.Location = new System.Drawing.Point(661, 801);
            this.labelPreventAutosizeFromGoingTooFar.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPreventAutosizeFromGoingTooFar.Name = "labelPreventAutosizeFromGoingTooFar";
            this.labelPreventAutosizeFromGoingTooFar.Size = new System.Drawing.Size(0, 16);
            this.labelPreventAutosizeFromGoingTooFar.TabIndex = 13;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "xml";
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xml";
            this.saveFileDialog1.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
            // 
            // frmMPAPP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1320, 818);
            this.Controls.Add(this.labelPreventAutosizeFromGoingTooFar);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBoxTripInfo);
            this.Controls.Add(this.grpLMrelay);
            this.Controls.Add(this.grpTrip);
            this.Controls.Add(this.grpBrkr);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.Name = "frmMPAPP";
            this.Text = "InfoPro-MP";
            this.Load += new System.EventHandler(this.frmMPAPP_Load);
            this.Shown += new System.EventHandler(this.formShown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.grpBrkr.ResumeLayout(false);
            this.grpType.ResumeLayout(false);
            this.grpType.PerformLayout();
            this.grpComm.ResumeLayout(false);
            this.grpComm.PerformLayout();
            this.grpFreq.ResumeLayout(false);
            this.grpFreq.PerformLayout();
            this.grpTrip.ResumeLayout(false);
            this.grpQTGF.ResumeLayout(false);
            this.grpQTGF.PerformLayout();
            this.grpQTinst.ResumeLayout(false);
            this.grpQTinst.PerformLayout();
            this.grpInst.ResumeLayout(false);
            this.grpInst.PerformLayout();
            this.grpGF.ResumeLayout(false);
            this.grpGF.PerformLayout();
            this.grpST.ResumeLayout(false);
            this.grpST.PerformLayout();
            this.grpLT.ResumeLayout(false);
            this.grpLT.PerformLayout();
            this.grpLMrelay.ResumeLayout(false);
            this.grpFVseg.ResumeLayout(false);
            this.grpFVseg.PerformLayout();
            this.grpLM.ResumeLayout(false);
            this.grpLM.PerformLayout();
            this.groupBoxTripInfo.ResumeLayout(false);
            this.groupTripTallies.ResumeLayout(false);
            this.groupTripTallies.PerformLayout();
            this.groupTripData.ResumeLayout(false);
            this.groupTripData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTripNumber)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
