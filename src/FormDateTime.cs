/*
 * A modal dialog asks for a date and a time using two separate pickers, and the caller reads each
 * one after OK.
 */
using System;
using System.Windows.Forms;

namespace AC_PRO_MP
{
    /// <summary>
    /// Asks for the date and the time to set the unit's clock to; both start at now.
    /// </summary>
    public class FormDateTime : Form
    {
        private DateTimePicker dateTimePickerDate;
        private DateTimePicker dateTimePickerTime;
        private Button btnOK;
        private Button btnCancel;

        public FormDateTime()
        {
            InitializeComponent();
            this.dateTimePickerDate.Value = DateTime.Now;
            // Both pickers start from the same moment. Callers take the date fields from getDate
            // and the time fields from getTime, because each picker is edited on its own.
            this.dateTimePickerTime.Value = this.dateTimePickerDate.Value;
        }

        public DateTime getDate()
        {
            return this.dateTimePickerDate.Value;
        }

        public DateTime getTime()
        {
            return this.dateTimePickerTime.Value;
        }

        private void InitializeComponent()
        {
            this.dateTimePickerDate = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerTime = new System.Windows.Forms.DateTimePicker();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // dateTimePickerDate
            // 
            this.dateTimePickerDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerDate.Location = new System.Drawing.Point(12, 12);
            this.dateTimePickerDate.Name = "dateTimePickerDate";
            this.dateTimePickerDate.Size = new System.Drawing.Size(120, 20);
            // 
            // dateTimePickerTime
            // 
            this.dateTimePickerTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerTime.Location = new System.Drawing.Point(140, 12);
            this.dateTimePickerTime.Name = "dateTimePickerTime";
            this.dateTimePickerTime.ShowUpDown = true;
            this.dateTimePickerTime.Size = new System.Drawing.Size(100, 20);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(84, 48);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(165, 48);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            // 
            // FormDateTime
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(252, 84);
            this.Controls.Add(this.dateTimePickerDate);
            this.Controls.Add(this.dateTimePickerTime);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FormDateTime";
            this.Text = "Set Date and Time";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
