/*
 * Firmware is loaded on the UI thread over the shared serial link. The upgrade click disables the
 * buttons, runs upgradeFirmware, and logs and shows the string it returns. upgradeFirmware sends
 * each non-blank file line through sendLine, which stores the reply in lastAnswer. expectAnswer
 * then compares that reply and throws on a mismatch. The method's catch turns any throw into the
 * status text, so failures arrive as a message rather than an exception.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace AC_PRO_MP
{
    /// <summary>
    /// Loads an Intel HEX firmware file into the unit over the open port: in special commands
    /// mode LoadFirmware, then the file one line per command, each data record answered "OK" and
    /// the end-of-file record "Firmware Loaded". The caller reconnects afterwards.
    /// </summary>
    public class frmFirmware : Form
    {
        private CommIntf _commIntf;
        private LogWriter _logWriter;

        private Label lblFile;
        private TextBox txtFile;
        private Button btnBrowse;
        private Button btnUpgrade;
        private Button btnClose;
        private ProgressBar progressBar1;
        private Label lblStatus;
        private OpenFileDialog openFileDialog1;

        public frmFirmware(ref CommIntf commIntf, ref LogWriter logWriter)
        {
            InitializeComponent();
            _commIntf = commIntf;
            _logWriter = logWriter;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtFile.Text = openFileDialog1.FileName;
            }
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            btnUpgrade.Enabled = false;
            btnBrowse.Enabled = false;
            lblStatus.Text = upgradeFirmware(txtFile.Text);
            _logWriter.log(String.Format("Firmware Upgrade: {0}", lblStatus.Text));
            btnBrowse.Enabled = true;
            btnUpgrade.Enabled = true;
        }

        /// <summary>
        /// Runs the whole exchange and returns what the dialog shows: success, or what the unit
        /// was expected to answer.
        /// </summary>
        private string upgradeFirmware(string fileName)
        {
            try
            {
                _logWriter.log(String.Format("Firmware Upgrade From File \"{0}\"", fileName));
                string[] lines = Array.FindAll(File.ReadAllLines(fileName), line => line.Trim().Length > 0);

                // A closed port short-circuits before anything is written. An empty reply means
                // getInputLine timed out.
                if (!_commIntf.isOpen() || (sendLine("SpecialCommands") == ""))
                {
                    return "No AC-PRO-MP detected";
                }
                // sendLine has already stored the SpecialCommands reply in lastAnswer, so this
                // checks that reply.
                expectAnswer("Are You Sure?");
                sendLine("YesIamSure", "Entering Special Commands Mode");
                sendLine("LoadFirmware", "Send Firmware");

                progressBar1.Maximum = lines.Length;
                for (int i = 0; i < lines.Length; i++)
                {
                    string line = lines[i].Trim();
                    // In an Intel HEX record, characters 7 and 8 hold the record type, and "01"
                    // marks the end. For ":00000001FF", Substring(7,2) is "01". The length test
                    // keeps Substring from throwing on short lines.
                    bool endOfFile = (line.Length >= 9) && (line.Substring(7, 2) == "01");
                    // Only a checksum refusal sends Exit first. Any other wrong answer throws from
                    // expectAnswer without leaving the mode.
                    if (sendLine(line) == "Checksum Error")
                    {
                        sendLine("Exit");
                        return String.Format("Upgrade failed: the unit refused line {0} with \"Checksum Error\" instead of \"OK\"", i + 1);
                    }
                    expectAnswer(endOfFile ? "Firmware Loaded" : "OK");
                    // The value reaches lines.Length on the last line. Refresh repaints because
                    // the loop keeps the UI thread busy.
                    progressBar1.Value = i + 1;
                    progressBar1.Refresh();
                }
                return "Firmware Loaded";
            }
            catch (Exception ex)
            {
                return String.Format("Upgrade failed: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Shared by sendLine and expectAnswer, so expectAnswer always checks the most recent
        /// reply.
        /// </summary>
        private string lastAnswer;

        /// <summary>
        /// Writes one line and reads the answer; with expected given, another answer throws.
        /// </summary>
        private string sendLine(string line, string expected = null)
        {
            _commIntf.writeLine(line + "\r");
            // A reply that does not arrive within 5000 ms comes back as "", which fails any
            // expected answer.
            lastAnswer = _commIntf.getInputLine(5000);
            _logWriter.log(String.Format("Firmware {0} - {1}", line, lastAnswer));
            if (expected != null) expectAnswer(expected);
            return lastAnswer;
        }

        private void expectAnswer(string expected)
        {
            if (lastAnswer != expected)
            {
                throw new Exception(String.Format("the unit answered \"{0}\" instead of \"{1}\"", lastAnswer, expected));
            }
        }

        private void InitializeComponent()
        {
            this.lblFile = new System.Windows.Forms.Label();
            this.txtFile = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnUpgrade = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // lblFile
            // 
            this.lblFile.AutoSize = true;
            this.lblFile.Location = new System.Drawing.Point(12, 15);
            this.lblFile.Name = "lblFile";
            this.lblFile.Text = "Firmware File";
            // 
            // txtFile
            // 
            this.txtFile.Location = new System.Drawing.Point(100, 12);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(300, 20);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(408, 10);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 44);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(471, 20);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 72);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(471, 40);
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.Location = new System.Drawing.Point(327, 118);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Text = "Upgrade";
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(408, 118);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Intel HEX files (*.hex)|*.hex|All files (*.*)|*.*";
            // 
            // frmFirmware
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(495, 153);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnUpgrade);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "frmFirmware";
            this.Text = "Upgrade Firmware";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
