/*
 * Fills lookup tables for the settings picklists and runs the serial link to the trip unit, from
 * the first probe to the final close. When the form is first shown, formShown logs the assembly
 * version, fills the picklists, then calls getConnected, which keeps calling connectToAcPro until
 * a port answers or the user cancels. connectToAcPro probes each port with a command and accepts
 * the first one that replies "Are You Sure?". It then reads the firmware revision, and reads the
 * serial number only when that revision is at least minSupportedVersion. The error helpers log
 * with the caller's file position and report through ShowMessageBox, and timer2 polls the shared
 * _commIntf so the connect controls come back once the port closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Diagnostics;

namespace AC_PRO_MP
{
    public partial class frmMPAPP : Form
    {
        /// <summary>
        /// Compared with an ordinal, case-insensitive string comparison, so order is character by
        /// character rather than numeric: "V1.07.021" is at least "V1.06" because '7' beats '6' at
        /// the fifth character, while an empty revision is always below it.
        /// </summary>
        private const string minSupportedVersion = "V1.06";
        private const string minCompatibleVersion = "V1.07.021";

        private const string unit60HzOnly = "6";

        /// <summary>
        /// The one interface object shared by every exchange in this form; intfInit re-targets it
        /// for each probed port, and whether it is open drives the timers and the connect controls.
        /// </summary>
        private CommIntf _commIntf = new CommIntf();
        private LogWriter _logWriter = new LogWriter();

        /// <summary>
        /// Filled by connectToAcPro from getFirmwareRev with leading spaces trimmed, and shown in
        /// lblDFrmHrdRev; it is empty when the device did not answer the revision exchange.
        /// </summary>
        private string firmwareRevision;
        /// <summary>
        /// Left empty when firmwareRevision sorts below minSupportedVersion, because the serial
        /// number exchange is not attempted in that case.
        /// </summary>
        private string serialNumber;

        private bool settingsAvailable = false;

        private string[] strType = new string[] { "STR18M", "STR28D", "STR28DP", "STR38S", "STR38SP", "STR58U", "STR58UP" };

        /// <summary>
        /// Twenty ascending ratings; virtualPlug, InstCT, GFPU, GFPUL and the three QT arrays share
        /// this length of 20, so one CT rating index can address each of them, and virtualPlug rows
        /// pad unused slots with 0 and end in -1.
        /// </summary>
        private int[] ctRating = new int[] { 200, 250, 320, 400, 500, 600, 630, 800, 1000, 1200, 1250, 1600, 2000, 2500, 3000, 3200, 4000, 5000, 6000, 6300 };

        //double brick fuse sizes
        int[,] virtualPlug = new int[,]{
        {100, 120, 160, 200, 0, 0, -1},
        {125, 150, 200, 250, 0, 0, -1},
        {160, 200, 240, 320, 0, 0, -1},
        {200, 250, 300, 400, 0, 0, -1},
        {250, 300, 400, 500, 0, 0, -1},
        {300, 400, 500, 600, 0, 0, -1},

        {315, 420, 525, 630, 0, 0, -1},
        {400, 500, 600, 800, 0, 0, -1},
        {500, 600, 800, 1000, 0, 0, -1},
        {600, 800, 1000, 1200, 0, 0, -1},
        {600, 800, 1000, 1250, 0, 0, -1},
        {800, 1000, 1200, 1250, 1600, 0, -1},

        {1000, 1200, 1600, 2000, 0, 0, -1},
        {1200, 1600, 2000, 2500, 0, 0, -1},
        {1600, 2000, 2500, 3000, 0, 0, -1},
        {1600, 2000, 2500, 3000, 3200, 0, -1},
        {2000, 2500, 3000, 3200, 4000, 0, -1},
        {2500, 3000, 3200, 4000, 5000, 0, -1},

        {3000, 3200, 4000, 5000, 6000, 0, -1},
        {3000, 3200, 4000, 5000, 6000, 6300, -1 }};

        //double brick CT pointers
        int[] InstCT = new int[] { 0, 0, 0, 0, 0, 0, 0, 0, 0, 1, 1, 1, 2, 3, 4, 4, 5, 5, 5, 5 };

        //STR 18micro size fixes
        int[,] inst18M = new int[,]{
        { 2, 4, 8, 12, 14, 19, 22, 28, 0},
        { 2, 4, 8, 12, 14, 17, 22, 24, 0},
        { 2, 4, 8, 10, 12, 14, 17, 20, 0},
        { 2, 4, 6, 8, 10, 12, 14, 0, 0},
        { 2, 4, 6, 8, 10, 12, 0, 0, 0},
        { 2, 4, 6, 8, 10, 0, 0, 0, 0}};

        //STR 28 micro size fixes
        float[] inst28D = new float[] { 1.5F, 2.0F, 3.0F, 4.0F, 5.0F, 6.0F, 8.0F, 10.0F };

        //STR 38 micro size fixes
        int[] inst38S = new int[] { 28, 24, 20, 14, 12, 10 };

        //STR 58U micro size fixes
        int[,] inst58U = new int[,] {
        { 2, 4, 8, 12, 14, 19, 22, 0},
        { 2, 4, 8, 12, 14, 17, 22, 0},
        { 2, 4, 8, 10, 12, 14, 17, 0},
        { 2, 4, 6, 8, 10, 12, 0, 0},
        { 2, 4, 6, 8, 10, 0, 0, 0},
        { 2, 4, 6, 8, 0, 0, 0, 0}};

        /// <summary>
        /// Thirty-one ascending multipliers from 0.4 up to 1.0.
        /// </summary>
        float[] LTPU = new float[] { 0.4F, 0.425F, 0.44F, 0.45F, 0.46F, 0.475F, 0.49F, 0.5F, 0.504F, 0.536F, 0.554F, 0.567F, 0.58F, 0.599F, 0.617F, 0.63F, 0.64F, 0.68F, 0.704F, 0.72F, 0.736F, 0.76F, 0.784F, 0.8F, 0.85F, 0.88F, 0.9F, 0.92F, 0.95F, 0.98F, 1.0F };

        /// <summary>
        /// The same eight values as the last eight entries of LTPU, from 0.8 to 1.0.
        /// </summary>
        float[] LTPUL = new float[] { 0.8F, 0.85F, 0.88F, 0.9F, 0.92F, 0.95F, 0.98F, 1.0F };

        /// <summary>
        /// Six delays, each twice the one before it: 15, 30, 60 and so on up to 480.
        /// </summary>
        int[] LTDelay = new int[] { 15, 30, 60, 120, 240, 480 };

        /// <summary>
        /// Holds the same eight values as inst28D, from 1.5 to 10.
        /// </summary>
        float[] STPU = new float[] { 1.5F, 2.0F, 3.0F, 4.0F, 5.0F, 6.0F, 8.0F, 10.0F };

        /// <summary>
        /// Five steps of 0.1 starting at zero, so the first choice is a zero delay.
        /// </summary>
        float[] STDelay = new float[] { 0.0F, 0.1F, 0.2F, 0.3F, 0.4F };

        //GF PU values
        float[,] GFPU = new float[,]{
        { 20F, 40F, 60F, 80F, 100F, 126F, 160F, 200F, 0 },
        { 25F, 50F, 75F, 100F, 125F, 157F, 200F, 250F, 0 },
        { 32F, 64F, 96F, 128F, 160F, 202F, 256F, 320F, 0 },
        { 40F, 80F, 120F, 160F, 200F, 252F, 320F, 400F, 0 },
        { 50F, 100F, 150F, 200F, 250F, 320F, 400F, 500F, 0 },
        { 60F, 120F, 180F, 240F, 300F, 378F, 480F, 600F, 0 },
        { 63F, 126F, 189F, 252F, 315F, 397F, 504F, 630F, 0 },
        { 80F, 160F, 240F, 320F, 400F, 504F, 640F, 800F, 0 },
        { 100F, 200F, 300F, 400F, 500F, 640F, 800F, 1000F, 0  },
        { 120F, 240F, 360F, 480F, 600F, 756F, 960F, 1200F, 0 },
        { 120F, 240F, 360F, 480F, 600F, 756F, 960F, 1200F, 0  },
        { 250F, 320F, 400F, 500F, 600F, 800F, 1000F, 1200F, 0 },
        { 250F, 320F, 400F, 500F, 600F, 800F, 1000F, 1200F, 0 },
        { 250F, 320F, 400F, 500F, 600F, 800F, 1000F, 1200F, 0 },
        { 400F, 500F, 600F, 800F, 1000F, 1200F, 0, 0, 0  },
        { 400F, 500F, 600F, 800F, 1000F, 1200F, 0, 0, 0 },
        { 400F, 500F, 600F, 800F, 1000F, 1200F, 0, 0, 0 },
        { 630F, 800F, 1000F, 1200F, 0, 0, 0, 0, 0  },
        { 630F, 800F, 1000F, 1200F, 0, 0, 0, 0, 0  },
        { 630F, 800F, 1000F, 1200F, 0, 0, 0, 0, 0  } };

        //GF PUL values
        float[,] GFPUL = new float[,]{
        { 20F, 40F, 60F, 80F, 100F, 126F, 160F, 200F, 0 },
        { 25F, 50F, 75F, 100F, 125F, 157F, 200F, 250F, 0 },
        { 32F, 64F, 96F, 128F, 160F, 202F, 256F, 320F, 0 },
        { 40F, 80F, 120F, 160F, 200F, 252F, 320F, 400F, 0 },
        { 50F, 100F, 150F, 200F, 250F, 320F, 400F, 500F, 0 },
        { 60F, 120F, 180F, 240F, 300F, 378F, 480F, 600F, 0 },
        { 63F, 126F, 189F, 252F, 315F, 397F, 504F, 630F, 0 },
        { 80F, 160F, 240F, 320F, 400F, 504F, 640F, 800F, 0 },
        { 100F, 200F, 300F, 400F, 500F, 640F, 800F, 1000F, 0  },
        { 120F, 240F, 360F, 480F, 600F, 756F, 960F, 1200F, 0 },
        { 120F, 240F, 360F, 480F, 600F, 756F, 960F, 1200F, 0  },
        { 250F, 320F, 400F, 500F, 600F, 800F, 1000F, 1200F, 0 },
        { 250F, 320F, 400F, 500F, 600F, 800F, 1000F, 1200F, 0 },
        { 630F, 800F, 1000F, 1200F, 0, 0, 0, 0, 0  },
        { 400F, 500F, 600F, 800F, 1200F, 0, 0, 0, 0 },
        { 400F, 500F, 600F, 800F, 1200F, 0, 0, 0, 0 },
        { 400F, 500F, 600F, 800F, 1200F, 0, 0, 0, 0 },
        { 630F, 800F, 1000F, 1200F, 0, 0, 0, 0, 0  },
        { 630F, 800F, 1000F, 1200F, 0, 0, 0, 0, 0  },
        { 630F, 800F, 1000F, 1200F, 0, 0, 0, 0, 0  } };

        /// <summary>
        /// Eight choices from 0.80 to 1.0, a narrower span than Ic2PU, which starts at 0.50.
        /// </summary>
        float[] Ic1PU = new float[] { 0.80F, 0.85F, 0.88F, 0.90F, 0.93F, 0.95F, 0.98F, 1.0F };

        float[] Ic2PU = new float[] { 0.50F, 0.60F, 0.70F, 0.80F, 0.85F, 0.90F, 0.95F, 1.0F };

        //QT inst min and max values per rating - No CT262kA
        int[] maxQT_IT1 = new int[] { 2300, 2900, 3700, 4600, 5800, 7000, 7300, 9300, 11600, 13900, 14400, 17800, 21500, 26000, 31100, 33200, 40000, 50000, 57700, 60500 };
        /// <summary>
        /// Each entry is ten times the ctRating entry at the same index, for example 200 gives 2000
        /// and 6300 gives 63000.
        /// </summary>
        int[] maxQT_IT2 = new int[] { 2000, 2500, 3200, 4000, 5000, 6000, 6300, 8000, 10000, 12000, 12500, 16000, 20000, 25000, 30000, 32000, 40000, 50000, 60000, 63000 };
        /// <summary>
        /// Each entry is twice the ctRating entry at the same index, for example 630 gives 1260.
        /// </summary>
        int[] minQT_IT1 = new int[] { 400, 500, 640, 800, 1000, 1200, 1260, 1600, 2000, 2400, 2500, 3200, 4000, 5000, 6000, 6400, 8000, 10000, 12000, 12600 };

        List<float> listLTpickup = new List<float>();

        /// <summary>
        /// Index 0 is "OFF" and index 1 is "ON", so a 0 or 1 flag can index it directly.
        /// </summary>
        string[] ONOFF = new string[] { "OFF", "ON" };

        /// <summary>
        /// Three choices with "OFF" at index 0.
        /// </summary>
        string[] GF_TYPE = new string[] { "OFF", "T(Residual)", "W(Gnd Return)" };

        /// <summary>
        /// Twelve labels with "Unknown" at index 0.
        /// </summary>
        string[] tripTypeTxt = new string[] { "Unknown", "Instant Analog", "QT Inst Analog", "Instant Digital", "QT Inst Digital", "Short Time", "Ground Fault",
            "QT Grnd Fault", "Long Time", "CT Temperature", "Safe-T-Trip", "Neutral Overload" };

        /// <summary>
        /// Kept apart from outSettings so edits prepared for writing do not change the values that
        /// were read.
        /// </summary>
        deviceSettings inSettings = new deviceSettings(); //settings read from the device
        deviceSettings outSettings = new deviceSettings(); //settings to write to device
        msgTripHist tripHistory = new msgTripHist();

        string settingsFile; //name of settings file we opened or last saved
        string tripHistFile; //name of trip history file we opened or last saved

        private GroupBox grpBrkr;
        private GroupBox grpFreq;
        private RadioButton radBtnFreq50;
        private RadioButton radBtnFreq60;
        private GroupBox grpTrip;
        private GroupBox grpQTGF;
        private Label lblAmpsQTGFpickup;
        private Label lblQTGFpickup;
        private ComboBox cBoxQTGFpickup;
        private GroupBox grpQTinst;
        private Label lblAmpsQtInstPickup;
        private Label lblQTinstpickup;
        private ComboBox cBoxQTinstpickup;
        private GroupBox grpInst;
        private Label lblAmpsInstPickup;
        private CheckBox ckBxInstOFF;
        private Label lblInstpickup;
        private ComboBox cBoxInstpickup;
        private GroupBox grpGF;
        private Label lblGFType;
        private ComboBox cBoxGFType;
        private Label lblSecsGfDelay;
        private Label lblAmpsGfPickup;
        private Label lblGFdelay;
        private Label lblGFpickup;
        private CheckBox ckBxGFI2T;
        private ComboBox cBoxGFdelay;
        private ComboBox cBoxGFpickup;
        private GroupBox grpST;
        private Label lblSecsStDelay;
        private Label lblAmpsStPickup;
        private Label lblSTdelay;
        private Label lblSTpickup;
        private ComboBox cBoxSTdelay;
        private ComboBox cBoxSTpickup;
        private CheckBox ckBxSTI2T;
        private GroupBox grpLT;
        private Label lblSecsLtDelay;
        private Label lblAmpsLtPickup;
        private Label lblLTDelay;
        private Label lblLTpickup;
        private ComboBox cBoxLTdelay;
        private ComboBox cBoxLTpickup;
        private GroupBox grpLMrelay;
        private GroupBox grpFVseg;
        private CheckBox ckbxFVSB;
        private Label lblFVSEG;
        private CheckBox ckbxFVOT;
        private CheckBox ckBxFVQTGF;
        private CheckBox ckBxQTI;
        private CheckBox ckBxFVGF;
        private CheckBox ckBxFVI;
        private CheckBox ckBxFVST;
        private CheckBox ckBxFVLT;
        private GroupBox grpLM;
        private Label lblAmpsIC2Pickup;
        private Label lblAmpsIC1Pickup;
        private Label lblIC2pickup;
        private ComboBox cBoxIC2pickup;
        private CheckBox ckBxIC2;
        private Label lblIC1pickup;
        private ComboBox cBoxIC1pickup;
        private CheckBox ckBxIC1;
        /// <summary>
        /// Disabled by every error and close path here; its tick only runs timer2_Tick.
        /// </summary>
        private Timer timer1;
        private ToolStripMenuItem viewStripMenuItem;
        private GroupBox groupBoxTripInfo;
        private GroupBox groupTripTallies;
        private Label lblQTInstripCount;
        private Label lblInstripCount;
        private Label lblQTGFTripCount;
        private Label lblTotalTripCount;
        private Label lblOvTemptripCount;
        private Label lblGFTripCount;
        private Label lblSTTripCount;
        private Label lblLTTripCount;
        private GroupBox groupTripData;
        private Label lblDate;
        private Label lblGroundFault;
        private Label lblNeutral;
        private Label lblPhaseC;
        private Label lblPhase;
        private Label lblPhaseA;
        private Label lblTime;
        private Label lblTripType;
        private Label lblTripNumber;
        private ToolStripMenuItem tripsInfoToolStripMenuItem;
        private StatusStrip statusStrip1;
        private GroupBox grpComm;
        private Label lblDFrmHrdRev;
        private Label lblFirmHardRev;
        private Label lblSerialNumberSet;
        private Label lblSerialNumber;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator4;
        private ComboBox cBoxQTGFType;
        private Label lblQTGFType;
        /// <summary>
        /// Started at 200 ms by connectToAcPro after a successful handshake, and stopped by
        /// timer2_Tick once the port is seen closed.
        /// </summary>
        private Timer timer2;
        private ToolStrip toolStrip1;
        private ToolStripButton connectToolStripButton;
        private ToolStripButton getSettingsToolStripButton;
        private ToolStripButton applySettingsToolStripButton;
        private ToolStripButton tripHistoryToolStripButton;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton helpToolStripButton;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator6;
        private Label labelPreventAutosizeFromGoingTooFar;
        private Label lblSluggishBrkrCount;
        private Label lblPhaseCBrkrClrTime;
        private Label lblPhaseBBrkrClrTime;
        private Label lblPhaseABrkrClrTime;
        private GroupBox grpType;
        private Label lblRatingPlug;
        private Label lblAmpsVRatingPlug;
        private ComboBox cBoxRatingPlug;
        private ComboBox cBoxBrkrType;
        private Label lblBrkrType;
        private Label lblampsCT;
        private ComboBox cBoxCTrating;
        private Label lblCTrating;
        private ComboBox cBoxSTRType;
        private Label lblSTRType;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton toolStripButtonOpen;
        private ToolStripButton toolStripButtonSave;
        private ToolStripButton toolStripButtonSaveAs;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripSeparator toolStripSeparator9;
        private CheckBox ckBxNeutralOL;
        private CheckBox ckBxFVNOL;
        private Label lblSTTTripCount;
        private Label lblNOLTripCount;

        /// <summary>
        /// Runs before the form is first shown; only help and status bar layout happen here, and
        /// all device work waits for formShown.
        /// </summary>
        private void frmMPAPP_Load(object sender, EventArgs e)
        {
            helpProvider1.HelpNamespace = "AC-PRO-MP.chm";
            setStatusBar(); //needs to happen before setting files menu
        }

        private void formShown(object sender, EventArgs e)
        {
            // GetEntryAssembly can return null when the process was not started from a managed
            // entry point, so the version logging is guarded and only logs the failure.
            try
            {
                Version ver = Assembly.GetEntryAssembly().GetName().Version;
                _logWriter.log(String.Format("InfoPro-MP Ver: {0}", ver.ToString()));
            }
            catch (Exception e2)
            {
                _logWriter.log(String.Format("InfoPro-MP Error: {0}", e2.Message));
            }
            //populate picklists
            populateCT();
            populateVirtualPlug();
            populateLTpickup();
            populateLTdelay();
            populateInstPickup();
            populateQTInstPickup();
            populateSTdelay();
            populateGFpickup();
            populateGroundFault();
            populateGFdelay();
            populateQTGFpickup();
            populateQuickTripGroundFault();

            // Selects the first item only when the combo box is enabled and has items; setting
            // SelectedIndex to 0 on an empty list would throw, so -1 is used to clear the
            // selection instead.
            cBoxSTRType.SelectedIndex = cBoxSTRType.Enabled && cBoxSTRType.Items.Count > 0 ? 0 : -1;
            cBoxCTrating.SelectedIndex = cBoxCTrating.Enabled && cBoxCTrating.Items.Count > 0 ? 0 : -1;
            inSettings.neutralOL = 2; //This will get set if the firmware has the neutral OL else it is N/A

            // Forces an immediate repaint so the filled form is drawn before getConnected blocks
            // the UI thread with its progress form and Retry/Cancel prompts.
            this.Invalidate();
            this.Update();

            // If the user cancels the retry loop, the form stays up with its picklists filled and
            // no settings are read.
            if (getConnected())
            {
                getCurrentSettings(true);
            }
        }

        /// <summary>
        /// Sizes the first three status strip panels from the X positions of the group boxes, so
        /// each panel lines up under its group; with grpQTinst at X 300 and grpQTGF at X 520, panel
        /// 0 is 300 wide and panel 1 is 220. It needs at least three status strip items.
        /// </summary>
        private void setStatusBar()
        {
            //set the status bar relative to the parent groups
            statusStrip1.Items[0].Width = grpQTinst.Location.X;
            statusStrip1.Items[1].Width = grpQTGF.Location.X - grpQTinst.Location.X;
            statusStrip1.Items[2].Width = grpLMrelay.Location.X - grpQTGF.Location.X;
        }

        /// <summary>
        /// Because result starts as Retry, the first attempt runs without a prompt; each failed
        /// attempt then asks the user, and Cancel ends the loop with false.
        /// </summary>
        private bool getConnected()
        {
            bool connected = false;

            DialogResult result = DialogResult.Retry;

            while ((connected == false) && (result == DialogResult.Retry))
            {
                connected = connectToAcPro();
                if (connected == false) result = MessageBox.Show("           No AC-PRO-MP detected\r" +
                    "\rConnect your trip unit and hit Retry button\r", "AC-PRO-MP", MessageBoxButtons.RetryCancel, MessageBoxIcon.Exclamation);
            }

            _logWriter.log(String.Format("Connected - {0}", connected));

            return connected;
        }

        /// <summary>
        /// Scans the ports in the order getCommPorts returns them and keeps the first one that
        /// answers the handshake open on _commIntf. The connect controls are enabled again only
        /// when no device answered.
        /// </summary>
        private bool connectToAcPro()
        {
            bool connected = false;

            FormProgress formProgress = new FormProgress("Connecting to AC-PRO-MP ...");
            formProgress.Show();

            try
            {
                // If listing the ports fails, the outer catch hands the message to intfPortError,
                // and the method goes on to update the controls and return false.
                string[] ports = CommIntf.getCommPorts();

                foreach (string portName in ports)
                {
                    _logWriter.log(String.Format("Trying Port - {0}", portName));

                    setTransferDataProgress(formProgress);

                    try
                    {
                        _commIntf.intfInit(portName); //this will close the port if it is already open
                        _commIntf.intfOpen(); //will throw an exception if can't open port

                        _commIntf.writeLine("ChangeUserSettings\r");
                        // A short 150 ms wait keeps the scan quick across ports with nothing
                        // attached; the exchanges after a port is accepted wait up to 5000 ms.
                        string rcvLine = _commIntf.getInputLine(150);

                        _logWriter.log(String.Format("Response - {0}", rcvLine));

                        //if we get a response to some password prompt then we are talking to AC-PRO-MP
                        if (rcvLine == "Are You Sure?")
                        {
                            // Backs out of the prompt this probe just opened, so getFirmwareRev
                            // can start its own ChangeUserSettings exchange from the same state.
                            _commIntf.writeLine("Exit\r");
                            rcvLine = _commIntf.getInputLine(5000);  //skip the echo back of the Exit command otherwise the settings will fail
                            firmwareRevision = getFirmwareRev();
                            // The serial number is read only from firmware at or above
                            // minSupportedVersion under the ordinal comparison; an empty revision
                            // always sorts lower, so the serial number stays empty.
                            serialNumber = string.Compare(firmwareRevision, minSupportedVersion, StringComparison.OrdinalIgnoreCase) >= 0 ? getSerialNumber() : "";

                            lblDFrmHrdRev.Text = firmwareRevision;
                            lblSerialNumberSet.Text = serialNumber;
                            connected = true;
                            timer2.Interval = 200; //start timer for fast communication
                            timer2.Enabled = true;

                            // Stops the scan while this port is still open, so every later
                            // exchange uses it.
                            break;
                        }
                        else
                        {
                            // A port that answered with anything else is closed before the next
                            // one is tried; an exception on one port is only logged, so the scan
                            // goes on.
                            _commIntf.intfClose();
                        }
                    }
                    catch (Exception e)
                    {
                        _logWriter.log(String.Format("Connection Port {0}: {1}", portName, e.Message));
                    }
                }

                _logWriter.log(String.Format("Connection - {0}", connected ? _commIntf.getName() : "No device detected"));
            }
            catch (Exception e)
            {
                intfPortError(e.Message);
            }

            // While a device is connected, both connect controls stay disabled.
            connectToolStripMenuItem.Enabled = !connected;
            connectToolStripButton.Enabled = !connected;

            showConnectionStatus();

            formProgress.Close();

            return connected;
        }

        /// <summary>
        /// Runs the exchange ChangeUserSettings, confirmation, SendFirmwareRev and Exit, and takes
        /// the reply to SendFirmwareRev as the revision. The lines read after the confirmation and
        /// after Exit are discarded so the next command starts clean. Any other first reply, or an
        /// exception (which closes the port through intfPortError), returns an empty string.
        /// </summary>
        private string getFirmwareRev()
        {
            string returnValue = "";

            try
            {
                _commIntf.writeLine("ChangeUserSettings\r");
                string rcvLine = _commIntf.getInputLine(5000);

                if (rcvLine == "Are You Sure?")
                {
                    _commIntf.writeLine("YesIamSure\r");
                    rcvLine = _commIntf.getInputLine(5000);

                    _commIntf.writeLine("SendFirmwareRev\r");
                    returnValue = _commIntf.getInputLine(5000);

                    _commIntf.writeLine("Exit\r");
                    rcvLine = _commIntf.getInputLine(5000);
                }
            }
            catch (Exception e)
            {
                intfPortError(e.Message);
            }

            _logWriter.log(String.Format("Firmware Rev: - {0}", returnValue.TrimStart(' ')));

            return returnValue.TrimStart(' ');
        }

        /// <summary>
        /// Follows the same prompt, confirm, query and Exit pattern as getFirmwareRev, but enters
        /// through SpecialCommands and queries with SN. It returns an empty string if the prompt
        /// does not appear or the exchange throws.
        /// </summary>
        private string getSerialNumber()
        {
            string returnValue = "";

            try
            {
                _commIntf.writeLine("SpecialCommands\r");
                string rcvLine = _commIntf.getInputLine(5000);

                if (rcvLine == "Are You Sure?")
                {
                    _commIntf.writeLine("YesIamSure\r");
                    rcvLine = _commIntf.getInputLine(5000);

                    _commIntf.writeLine("SN\r");
                    returnValue = _commIntf.getInputLine(5000);

                    _commIntf.writeLine("Exit\r");
                    rcvLine = _commIntf.getInputLine(5000);
                }
            }
            catch (Exception e)
            {
                intfPortError(e.Message);
            }

            _logWriter.log(String.Format("Serial Number: - {0}", returnValue));

            return returnValue;
        }

        /// <summary>
        /// Used for port failures: it closes the port and re-enables the connect controls. timer2
        /// is left running, so its next tick sees the closed port and stops both timers.
        /// </summary>
        private void intfPortError(string msg)
        {
            timer1.Enabled = false;

            try
            {
                // A failure while closing is only logged, so the error report below is still
                // shown.
                if (_commIntf.isOpen()) _commIntf.intfClose();
            }
            catch (Exception e)
            {
                _logWriter.log(String.Format("intfPortError - {0}", e.Message));
            }

            enableConnectMenu();
            showConnectionStatus();

            // Frame 1 is the method that called this one; its file line number is included in the
            // log and the message, and it reads 0 when no symbol file is available.
            StackFrame stackFrame = new StackFrame(1, true);
            _logWriter.log(String.Format("Interface Port Error ({0}): {1}", stackFrame.GetFileLineNumber(), msg));

            ShowMessageBox(String.Format("Interface Port Error ({0}): {1}", stackFrame.GetFileLineNumber(), msg), "AC-PRO-MP");
        }

        /// <summary>
        /// Unlike intfPortError, this leaves the port open and only sends Exit to back the device
        /// out of the current command exchange, so the connection can still be used.
        /// </summary>
        private void communicationError(string msg)
        {
            timer1.Enabled = false;

            try
            {
                _commIntf.writeLine("Exit\r");
            }
            catch (Exception e)
            {
                _logWriter.log(String.Format("communicationError - {0}", e.Message));
            }

            StackFrame stackFrame = new StackFrame(1, true);
            _logWriter.log(String.Format("Communication Error ({0}): {1}", stackFrame.GetFileLineNumber(), msg));

            ShowMessageBox(String.Format("Communication Error ({0}): {1}", stackFrame.GetFileLineNumber(), msg), "AC-PRO-MP");
        }

        /// <summary>
        /// Adds a support line to the message but does nothing to the port or the timers.
        /// </summary>
        private void internalError(string msg)
        {
            StackFrame stackFrame = new StackFrame(1, true);
            _logWriter.log(String.Format("Internal Error ({0}): {1}", stackFrame.GetFileLineNumber(), msg));

            ShowMessageBox(String.Format("Internal Error. Contact Contoso technical support.\r\n" + 
                "({0}): {1}", stackFrame.GetFileLineNumber(), msg), "AC-PRO-MP");
        }

        /// <summary>
        /// Reports only: it logs and shows the message with the caller's file position and leaves
        /// the port and the timers alone.
        /// </summary>
        private void showError(string msg)
        {
            StackFrame stackFrame = new StackFrame(1, true);
            _logWriter.log(String.Format("Error ({0}): {1}", stackFrame.GetFileLineNumber(), msg));

            ShowMessageBox(String.Format("Error ({0}): {1}", stackFrame.GetFileLineNumber(), msg), "AC-PRO-MP");
        }

        /// <summary>
        /// Delegates to timer2_Tick, so either timer runs the same check on the port.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer2_Tick(sender, e);
        }

        /// <summary>
        /// Notices a port that has been closed, for example by intfPortError, and shows the unit
        /// as disconnected.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (!_commIntf.isOpen())
            {
                // Stopping both timers ends the polling until connectToAcPro starts timer2 again
                // after a successful handshake.
                timer1.Enabled = false;
                timer2.Enabled = false;
                enableConnectMenu();
                showConnectionStatus();
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The timers are stopped first so neither tick acts on the port after it has been closed
        /// here.
        /// </summary>
        private void formClosing(object sender, FormClosingEventArgs e)
        {
            timer1.Enabled = false;
            timer2.Enabled = false;

            if (_commIntf.isOpen())
            {
                _commIntf.intfClose();
                _logWriter.log(String.Format("Port {0} closed", _commIntf.getName()));
            }
        }

        /// <summary>
        /// When called from a thread other than the one that owns menuStrip1, it re-posts itself to
        /// the UI thread with BeginInvoke and returns at once, so the controls update later. On the
        /// UI thread it enables the connect controls only while the port is closed.
        /// </summary>
        private void enableConnectMenu()
        {
            if (menuStrip1.InvokeRequired)
            {
                Action enableConnect = new Action(enableConnectMenu);
                this.BeginInvoke(enableConnect, new object[0]);
            }
            else
            {
                connectToolStripMenuItem.Enabled = !_commIntf.isOpen();
                connectToolStripButton.Enabled = !_commIntf.isOpen();

            }
        }
    }
}
