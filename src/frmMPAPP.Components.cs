/*
 * Declares the designer-created controls that the command code reads and writes, along with their
 * component container, and releases that container when the form is disposed.
 */
namespace AC_PRO_MP
{
    partial class frmMPAPP
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Tally labels; their Text is copied as it stands into the TripTallies section of the trip
        /// history file.
        /// </summary>
        private System.Windows.Forms.Label lblDTotalTripCount;
        private System.Windows.Forms.Label lblDQTInstTripCount;
        private System.Windows.Forms.Label lblDInstTripCount;
        private System.Windows.Forms.Label lblDQTGFTripCount;
        private System.Windows.Forms.Label lblDOvTempTripCount;
        private System.Windows.Forms.Label lblDGFTripCount;
        private System.Windows.Forms.Label lblDSTTripCount;
        private System.Windows.Forms.Label lblDLTTripCount;
        /// <summary>
        /// Per-trip labels that displayTripHistory refills and saveTripHistory reads for each
        /// TripData element.
        /// </summary>
        private System.Windows.Forms.Label lblDTripDate;
        private System.Windows.Forms.Label lblDGF;
        private System.Windows.Forms.Label lblDNeutral;
        private System.Windows.Forms.Label lblDPhaseC;
        private System.Windows.Forms.Label lblDPhaseB;
        private System.Windows.Forms.Label lblDPhaseA;
        private System.Windows.Forms.Label lblDTripTime;
        private System.Windows.Forms.Label lblDTripType;
        /// <summary>
        /// Maximum sets how many trip elements are saved, and Value picks the trip shown, at index
        /// Maximum minus Value.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownTripNumber;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.Label lblDSluggishBrkrCount;
        private System.Windows.Forms.Label lblDPhaseCBrkrClrTime;
        private System.Windows.Forms.Label lblDPhaseBBrkrClrTime;
        private System.Windows.Forms.Label lblDPhaseABrkrClrTime;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// Shared by the settings and trip history Save As commands.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label lblDSTTTripCount;
        private System.Windows.Forms.Label lblDNOLTripCount;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from a finalizer;
            // base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
