using System.Reflection;
using System.Windows.Forms;

namespace AC_PRO_MP
{
    /// <summary>
    /// Shows the program's name, version, company and copyright from the assembly's attributes.
    /// </summary>
    public class AboutBox : Form
    {
        private Label lblProductName;
        private Label lblVersion;
        private Label lblCompanyName;
        private Label lblCopyright;
        private Button okButton;

        public AboutBox()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            // GetCustomAttribute returns null when the assembly lacks the attribute, and reading
            // its property then throws, so all three attributes must be present.
            this.lblProductName.Text = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            this.lblVersion.Text = string.Format("Version {0}", assembly.GetName().Version);
            this.lblCompanyName.Text = assembly.GetCustomAttribute<AssemblyCompanyAttribute>().Company;
            this.lblCopyright.Text = assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright;
            this.Text = string.Format("About {0}", this.lblProductName.Text);
        }

        private void InitializeComponent()
        {
            this.lblProductName = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblProductName
            // 
            this.lblProductName.AutoSize = true;
            this.lblProductName.Location = new System.Drawing.Point(12, 12);
            this.lblProductName.Name = "lblProductName";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(12, 36);
            this.lblVersion.Name = "lblVersion";
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.AutoSize = true;
            this.lblCompanyName.Location = new System.Drawing.Point(12, 60);
            this.lblCompanyName.Name = "lblCompanyName";
            // 
            // lblCopyright
            // 
            this.lblCopyright.AutoSize = true;
            this.lblCopyright.Location = new System.Drawing.Point(12, 84);
            this.lblCopyright.Name = "lblCopyright";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(217, 112);
            this.okButton.Name = "okButton";
            this.okButton.Text = "OK";
            // 
            // AboutBox
            // 
            this.AcceptButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(304, 147);
            this.Controls.Add(this.lblProductName);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblCompanyName);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "AboutBox";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
