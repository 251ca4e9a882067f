using System.Windows.Forms;

namespace AC_PRO_MP
{
    /// <summary>
    /// A small modeless window showing what is going on and a progress bar.
    /// </summary>
    public class FormProgress : Form
    {
        private Label lblText;
        private ProgressBar progressBar1;

        public FormProgress(string text)
        {
            InitializeComponent();
            this.lblText.Text = text;
        }

        /// <summary>
        /// Moves the bar one step, back to the start after the end, and repaints at once since
        /// the caller keeps the UI thread busy.
        /// </summary>
        public void SetProgress()
        {
            this.progressBar1.Value = (this.progressBar1.Value >= this.progressBar1.Maximum) ? this.progressBar1.Minimum : this.progressBar1.Value;
            this.progressBar1.PerformStep();
            this.Refresh();
        }

        private void InitializeComponent()
        {
            this.lblText = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Location = new System.Drawing.Point(12, 12);
            this.lblText.Name = "lblText";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 40);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(296, 20);
            this.progressBar1.Step = 10;
            // 
            // FormProgress
            // 
            this.ClientSize = new System.Drawing.Size(320, 72);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "FormProgress";
            this.Text = "AC-PRO-MP";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
