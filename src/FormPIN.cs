/*
 * A modal dialog with one text box. getPIN returns the typed text whichever button closed the
 * dialog, so only the DialogResult shows whether the PIN counts.
 */
using System.Windows.Forms;

namespace AC_PRO_MP
{
    /// <summary>
    /// Asks for the PIN (the unit's serial number) before a command that erases the unit.
    /// </summary>
    public class FormPIN : Form
    {
        private Label lblPIN;
        private TextBox txtPIN;
        private Button btnOK;
        private Button btnCancel;

        public FormPIN()
        {
            InitializeComponent();
        }

        public string getPIN()
        {
            return this.txtPIN.Text;
        }

        private void InitializeComponent()
        {
            this.lblPIN = new System.Windows.Forms.Label();
            this.txtPIN = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPIN
            // 
            this.lblPIN.AutoSize = true;
            this.lblPIN.Location = new System.Drawing.Point(12, 15);
            this.lblPIN.Name = "lblPIN";
            this.lblPIN.Text = "PIN";
            // 
            // txtPIN
            // 
            this.txtPIN.Location = new System.Drawing.Point(60, 12);
            this.txtPIN.Name = "txtPIN";
            this.txtPIN.Size = new System.Drawing.Size(160, 20);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(64, 48);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(145, 48);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            // 
            // FormPIN
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(232, 84);
            this.Controls.Add(this.lblPIN);
            this.Controls.Add(this.txtPIN);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FormPIN";
            this.Text = "Enter PIN";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
