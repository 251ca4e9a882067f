/*
 * Keeps the breaker settings pick lists and enable states consistent with one another, and updates
 * the status bar and menus from the connection state. The STR type handler sets what each control
 * allows from per-type tables. The CT rating, rating plug and LT pickup then feed the lists built
 * from them. listLTpickup holds the exact LT pickup values, which the short-time, IC and type 1/2
 * instantaneous lists multiply. Each handler logs the change, rebuilds the lists that depend on
 * it, calls indicateSettingsChanged(true), and passes any exception to internalError.
 * showConnectionStatus and ShowMessageBox move themselves onto the UI thread with BeginInvoke.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AC_PRO_MP
{
    public partial class frmMPAPP : Form
    {
        /// <summary>
        /// Parameterless callback used to re-enter showConnectionStatus on the UI thread through
        /// BeginInvoke.
        /// </summary>
        private delegate void SetVoidCallback();
        /// <summary>
        /// Two-string callback used to re-enter ShowMessageBox on the UI thread with its message
        /// and caption.
        /// </summary>
        private delegate void SetText2Deleg(string text1, string text2);

        /// <summary>
        /// Refreshes the status labels and the enabled state of menu items and buttons from the
        /// connection and the loaded file names. When called from a thread other than the one
        /// owning statusStrip1, it queues itself with BeginInvoke and returns at once. The labels
        /// are therefore updated later on the UI thread, not by the time the call returns.
        /// </summary>
        private void showConnectionStatus()
        {
            if(this.statusStrip1.InvokeRequired)
            {
                SetVoidCallback d = new SetVoidCallback(showConnectionStatus);
                this.BeginInvoke(d);
            }
            else
            {
                // Each connection-dependent command follows isOpen() at the moment of the call.
                // Apply is enabled here whenever a connection is open; indicateSettingsChanged
                // later narrows it to connected and changed.
                this.toolStripStatusLabelConnected.Text = (this._commIntf.isOpen()) ? "Connected to AC-PRO-MP " : "Not connected to AC-PRO-MP";
                this.getSettingsToolStripMenuItem.Enabled = (this._commIntf.isOpen());
                this.getSettingsToolStripButton.Enabled = (this._commIntf.isOpen());
                this.applySettingsToolStripMenuItem.Enabled = (this._commIntf.isOpen());
                this.applySettingsToolStripButton.Enabled = this.applySettingsToolStripMenuItem.Enabled;
                // The save commands depend only on the file name fields: null and an empty string
                // both disable them.
                this.saveSettingsToolStripMenuItem.Enabled = (this.settingsFile != null) && (this.settingsFile.Length > 0);
                this.saveTripHistoryToolStripMenuItem.Enabled = (this.tripHistFile != null) && (this.tripHistFile.Length > 0);
                this.toolStripButtonSave.Enabled = this.saveSettingsToolStripMenuItem.Enabled;
                this.setDateAndTimeToolStripMenuItem.Enabled = (this._commIntf.isOpen());
                this.resetToFactoryDefaultsToolStripMenuItem.Enabled = (this._commIntf.isOpen());
                // inSettings.commissioned is read only when a connection is open and settings are
                // available. A value of 1 is shown in black and any other value in red; otherwise
                // the label is blanked.
                if (_commIntf.isOpen() && this.settingsAvailable)
                {
                    this.toolStripStatusLabelCommissioned.Text = (this.inSettings.commissioned == 1) ? "Unit commissioned" : "Unit un-commissioned";
                    this.toolStripStatusLabelCommissioned.ForeColor = (this.inSettings.commissioned == 1) ? System.Drawing.Color.Black : System.Drawing.Color.Red;
                }
                else
                {
                    this.toolStripStatusLabelCommissioned.Text = "";
                }
                this.toolStripStatusLabelFile.Text = (this.settingsFile != null) ? this.settingsFile : "";
            }
        }

        /// <summary>
        /// Shared handler for controls that only need the changed flag; it does not rebuild any
        /// pick list.
        /// </summary>
        private void controlValueChanged(object sender, EventArgs e)
        {
            indicateSettingsChanged(true);
        }

        /// <summary>
        /// Apply stays disabled while disconnected even when changed is true, so offline this only
        /// updates the status label text.
        /// </summary>
        private void indicateSettingsChanged(Boolean changed)
        {
            this.applySettingsToolStripMenuItem.Enabled = _commIntf.isOpen() ? changed : false;
            this.applySettingsToolStripButton.Enabled = this.applySettingsToolStripMenuItem.Enabled;
            this.toolStripStatusLabelSettingsChanged.Text = (changed) ? "Settings Changed" : "Settings Not Changed";
        }

        /// <summary>
        /// Advances the given progress form through SetProgress; this method does no thread
        /// marshalling of its own.
        /// </summary>
        private void setTransferDataProgress(FormProgress frmProgress)
        {
            frmProgress.SetProgress();
        }

        /// <summary>
        /// Shows an error box and can be called from any thread. Off the UI thread the call is
        /// queued with BeginInvoke and returns before the box appears, so the caller is not blocked
        /// and learns nothing about when the box is dismissed.
        /// </summary>
        public void ShowMessageBox(string message, string caption)
        {
            if(this.InvokeRequired)
            {
                SetText2Deleg d = new SetText2Deleg(ShowMessageBox);
                this.BeginInvoke(d, message, caption);
            }
            else
            {
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Shows or hides the trip group box from the menu item's check state and resizes the form
        /// to match. With a box 300 wide, the form grows by 310 when the box is shown and shrinks
        /// by 310 when it is hidden. The change is relative to the current width, so two calls with
        /// the same check state change the width twice.
        /// </summary>
        private void showTripData()
        {
            this.groupBoxTripInfo.Visible = this.tripsInfoToolStripMenuItem.Checked;
            this.Size = new Size(this.Size.Width + ((groupBoxTripInfo.Visible == true) ? 1 : -1) * (this.groupBoxTripInfo.Size.Width + 10), this.Size.Height);
        }

        /// <summary>
        /// Asks for the serial number through FormPIN. Returns true only when the dialog ends with
        /// OK and the check below passes; any other dialog result returns false without a message.
        /// </summary>
        private Boolean checkPIN()
        {
            using (FormPIN frmPIN = new FormPIN())
            {
                if (frmPIN.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The entered value is logged together with the unit's serial number before it
                    // is compared.
                    this._logWriter.log(string.Format("Serial Number {0} {1}", this.serialNumber, frmPIN.getPIN()));

                    // The match is enforced only when firmwareRevision sorts at or above
                    // minSupportedVersion in an ordinal, case-insensitive string comparison; for
                    // lower revisions any entry confirmed with OK returns true. Characters are
                    // compared one by one, so for example "10" sorts below "9".
                    if ((string.Compare(this.firmwareRevision, minSupportedVersion, StringComparison.OrdinalIgnoreCase) >= 0) && 
                        (string.Compare(this.serialNumber, frmPIN.getPIN(), StringComparison.OrdinalIgnoreCase) != 0))
                    {
                        MessageBox.Show("Serial numbers don’t match! Try again.", "AC-PRO-MP", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return (false);
                    }
                }
                else
                {
                    return (false);
                }
            }
            return true;
        }

        /// <summary>
        /// Dependency pass run when the STR type changes. It reads per-type enable flags, enables
        /// or disables each control, rebuilds the lists that depend on the type, and selects the
        /// first entry of each enabled list. It then unchecks options whose controls ended up
        /// disabled. Enable states are set before the lists are populated because each populate
        /// method picks index 0 only when its combo box is enabled.
        /// </summary>
        private void cBoxSTRType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                _logWriter.log(string.Format("STR Type Changed: {0}", this.cBoxSTRType.SelectedIndex));

                // Only indexes 0 to 6 have an entry in the tables below. Nothing selected (-1) or
                // a larger index shows the error, disables the rating plug and breaker type, and
                // leaves every other control as it was.
                if ((cBoxSTRType.SelectedIndex < 0) || (cBoxSTRType.SelectedIndex >= 7))
                {
                    MessageBox.Show("Please select one of the STR types form the drop down list!", "AC-PRO-MP", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    cBoxRatingPlug.Enabled = false;
                    cBoxBrkrType.Enabled = false;

                    return;
                }

                // These three values make some table entries depend on current state rather than
                // on the type alone; neutralProtection comes from the settings last read into
                // inSettings.
                Boolean ctRatingSelected = (cBoxCTrating.SelectedIndex != -1);
                Boolean breakerType      = (this.cBoxBrkrType.SelectedIndex == 1);
                Boolean neutralProtection = (this.inSettings.neutralOL != 0);

                // Each array has one entry per STR type, indexed by cBoxSTRType.SelectedIndex. For
                // example, type 3 enables the short-time controls but not the rating plug, while
                // type 4 enables both.
                Boolean[] enCBoxCTrating    = { true, true, true, true, true, true, true };                                                 // CT Rating / Sensor Size
                // For types 3 to 6, breaker type is enabled here only when a CT rating is already
                // chosen; otherwise cBoxCTrating_SelectedIndexChanged enables it once one is
                // picked.
                Boolean[] enCBoxBrkrType    = { false, false, false, ctRatingSelected, ctRatingSelected, ctRatingSelected, ctRatingSelected }; // Breaker Type
                Boolean[] enCBoxRatingPlug  = { false, false, true, false, true, false, true };                                             // Rating Plug
                Boolean[] enCBoxLTpickup    = { false, true, true, true, true, true, true };                                                // Long-Time Pickup
                Boolean[] enCBoxLTdelay     = { false, true, true, true, true, true, true };                                                // Long-Time Delay
                Boolean[] enCkBxNeutralOL   = { false, neutralProtection, neutralProtection, neutralProtection, neutralProtection, neutralProtection, neutralProtection };  // Neutral Overload
                Boolean[] enCBoxSTpickup    = { false, false, false, true, true, true, true };                                              // Short Time Pickup
                Boolean[] enCBoxSTdelay     = { false, false, false, true, true, true, true };                                              // Short Time Delay
                Boolean[] enCBoxI2Txx       = { false, false, false, true, true, true, true };                                              // Short Time: I2T, Ground Fault: I2T
                Boolean[] enCBoxGFType      = { false, false, false, true, true, true, true };                                              // Ground Fault Type
                Boolean[] enCBoxQTGFType    = { false, false, false, true, true, true, true };                                              // Quick Trip Ground Fault Type

                // The IC check boxes' enable states are captured before they change, so the step
                // further down can tell a box that was already enabled from one that has just
                // become enabled.
                Boolean enIC1 = this.ckBxIC1.Enabled;
                Boolean enIC2 = this.ckBxIC2.Enabled;

                // IC1 and IC2 are offered only for types 5 and 6.
                Boolean[] enCBoxIC1         = { false, false, false, false, false, true, true };
                Boolean[] enCBoxIC2         = { false, false, false, false, false, true, true };

                Boolean[] enCBoxFVLT        = { false, true, true, true, true, true, true };                                                // Fault Value -- Long Time
                Boolean[] enCBoxFVST        = { false, false, false, true, true, true, true };                                              // Fault Value -- Short Time
                Boolean[] enCBoxFVGF        = { false, false, false, true, true, true, true };                                              // Fault Value -- Ground Fault
                Boolean[] enCBoxFVQTGF      = { false, false, false, true, true, true, true };                                              // Fault Value -- Quick Trip Ground Fault

                Boolean[] enCBoxInstOFF     = { false, false, false, breakerType, breakerType, breakerType, breakerType };                  // Instantaneous - OFF
                Boolean[] enCBoxInstpickup  = { true, true, true, true, true, true, true };                                                 // Instantaneous - Pickup
                Boolean[] enCBoxQTInstpickup= { true, true, true, true, true, true, true };                                                 // Quick Trip Instantaneous - Pickup
                Boolean[] enCBoxFVI         = { true, true, true, true, true, true, true };                                                 // Fault Value -- Instantaneous
                Boolean[] enCBoxQTI         = { true, true, true, true, true, true, true };                                                 // Quick Trip - Instantaneous
                Boolean[] enCBoxFVOT        = { true, true, true, true, true, true, true };
                Boolean[] enCBoxFVSB        = { true, true, true, true, true, true, true };

                this.cBoxCTrating.Enabled = enCBoxCTrating[this.cBoxSTRType.SelectedIndex];

                this.cBoxBrkrType.Enabled = enCBoxBrkrType[this.cBoxSTRType.SelectedIndex];

                this.cBoxRatingPlug.Enabled = enCBoxRatingPlug[this.cBoxSTRType.SelectedIndex];
                this.cBoxLTpickup.Enabled = enCBoxLTpickup[this.cBoxSTRType.SelectedIndex];
                this.cBoxLTdelay.Enabled = enCBoxLTdelay[this.cBoxSTRType.SelectedIndex];

                this.cBoxSTpickup.Enabled = enCBoxSTpickup[this.cBoxSTRType.SelectedIndex];
                this.cBoxSTdelay.Enabled = enCBoxSTdelay[this.cBoxSTRType.SelectedIndex];
                this.ckBxSTI2T.Enabled = enCBoxI2Txx[this.cBoxSTRType.SelectedIndex];
                this.cBoxGFType.Enabled = enCBoxGFType[this.cBoxSTRType.SelectedIndex];
                this.cBoxQTGFType.Enabled = enCBoxQTGFType[this.cBoxSTRType.SelectedIndex];

                this.ckBxIC1.Enabled = enCBoxIC1[this.cBoxSTRType.SelectedIndex];
                this.ckBxIC2.Enabled = enCBoxIC2[this.cBoxSTRType.SelectedIndex];
                // An IC pickup list is usable only while its check box is unchecked; this reads
                // the check state from before the adjustment below.
                this.cBoxIC1pickup.Enabled = enCBoxIC1[this.cBoxSTRType.SelectedIndex] && (!this.ckBxIC1.Checked);
                this.cBoxIC2pickup.Enabled = enCBoxIC2[this.cBoxSTRType.SelectedIndex] && (!this.ckBxIC2.Checked);

                this.ckBxFVLT.Enabled = enCBoxFVLT[this.cBoxSTRType.SelectedIndex];
                this.ckBxFVST.Enabled = enCBoxFVST[this.cBoxSTRType.SelectedIndex];
                this.ckBxFVGF.Enabled = enCBoxFVGF[this.cBoxSTRType.SelectedIndex];
                this.ckBxFVQTGF.Enabled = enCBoxFVQTGF[this.cBoxSTRType.SelectedIndex];

                // For types 3 to 6, Instantaneous OFF is offered only if breaker type index 1 is
                // selected at this point.
                ckBxInstOFF.Enabled = enCBoxInstOFF[this.cBoxSTRType.SelectedIndex];

                this.cBoxInstpickup.Enabled = enCBoxInstpickup[this.cBoxSTRType.SelectedIndex];
                this.cBoxQTinstpickup.Enabled = enCBoxQTInstpickup[this.cBoxSTRType.SelectedIndex];
                this.ckBxFVI.Enabled = enCBoxFVI[this.cBoxSTRType.SelectedIndex];

                this.ckBxQTI.Enabled = enCBoxQTI[this.cBoxSTRType.SelectedIndex];

                this.ckbxFVOT.Enabled = enCBoxFVOT[this.cBoxSTRType.SelectedIndex];
                this.ckbxFVSB.Enabled = enCBoxFVSB[this.cBoxSTRType.SelectedIndex];

                // Read as (Enabled && enIC1) ? Checked : Enabled, since && binds tighter than ?:.
                // A box enabled before and after keeps its check, a box that has just become
                // enabled is checked, and a disabled box is unchecked. Switching from type 3 to
                // type 5, IC1 goes from disabled to enabled and becomes checked.
                this.ckBxIC1.Checked = this.ckBxIC1.Enabled && (enIC1 == true) ? this.ckBxIC1.Checked : this.ckBxIC1.Enabled;
                this.ckBxIC2.Checked = this.ckBxIC2.Enabled && (enIC2 == true) ? this.ckBxIC2.Checked : this.ckBxIC2.Enabled;

                // The lists are rebuilt after the enable flags so their default selection sees the
                // new state. populateLTpickup also refills listLTpickup, which populateInstPickup
                // reads next for types 1 and 2.
                this.populateLTpickup();
                this.populateLTdelay();

                this.populateInstPickup();
                this.populateQTInstPickup();

                this.populateGFpickup();

                // Each of these lists is reset to its first entry when enabled and non-empty,
                // otherwise to no selection, so a changed STR type does not keep an earlier pick
                // in them.
                this.cBoxRatingPlug.SelectedIndex = ((this.cBoxRatingPlug.Enabled == true) && (this.cBoxRatingPlug.Items.Count > 0)) ? 0 : -1;
                this.cBoxBrkrType.SelectedIndex = ((this.cBoxBrkrType.Enabled == true) && (this.cBoxBrkrType.Items.Count > 0)) ? 0 : -1;

                this.cBoxLTpickup.SelectedIndex = ((this.cBoxLTpickup.Enabled == true) && (this.cBoxLTpickup.Items.Count > 0)) ? 0 : -1;
                this.cBoxLTdelay.SelectedIndex = ((this.cBoxLTdelay.Enabled == true) && (this.cBoxLTdelay.Items.Count > 0)) ? 0 : -1;

                // Neutral overload needs its table entry and must not coincide with index 2 of
                // either ground-fault type list. It reads the GF selections before they are reset
                // below, and a disabled box is unchecked.
                this.ckBxNeutralOL.Enabled = enCkBxNeutralOL[this.cBoxSTRType.SelectedIndex] && (this.cBoxGFType.SelectedIndex != 2) && (this.cBoxQTGFType.SelectedIndex != 2);
                this.ckBxNeutralOL.Checked = (this.ckBxNeutralOL.Enabled == true) ? this.ckBxNeutralOL.Checked : false;

                this.cBoxSTpickup.SelectedIndex = ((this.cBoxSTpickup.Enabled == true) && (this.cBoxSTpickup.Items.Count > 0)) ? 0 : -1;
                this.cBoxSTdelay.SelectedIndex = ((this.cBoxSTdelay.Enabled == true) && (this.cBoxSTdelay.Items.Count > 0)) ? 0 : -1;
                this.ckBxSTI2T.Checked = (this.ckBxSTI2T.Enabled == true) ? this.ckBxSTI2T.Checked : false;

                // Both GF type lists go back to their first entry or to no selection. The pickup,
                // delay and I2T controls below require a non-first entry, so after this handler
                // they end disabled with no selection.
                this.cBoxGFType.SelectedIndex = ((this.cBoxGFType.Enabled == true) && (this.cBoxGFType.Items.Count > 0)) ? 0 : -1;
                this.cBoxQTGFType.SelectedIndex = ((this.cBoxQTGFType.Enabled == true) && (this.cBoxQTGFType.Items.Count > 0)) ? 0 : -1;

                // An IC pickup list gets a selection only when its check box is unchecked and the
                // list is enabled and non-empty.
                this.cBoxIC1pickup.SelectedIndex = ((this.ckBxIC1.Checked == false) && (this.cBoxIC1pickup.Enabled == true) && (this.cBoxIC1pickup.Items.Count > 0)) ? 0 : -1;
                this.cBoxIC2pickup.SelectedIndex = ((this.ckBxIC2.Checked == false) && (this.cBoxIC2pickup.Enabled == true) && (this.cBoxIC2pickup.Items.Count > 0)) ? 0 : -1;

                this.cBoxGFpickup.Enabled = (enCBoxGFType[this.cBoxSTRType.SelectedIndex] == true) && (this.cBoxGFType.SelectedIndex != 0);
                this.cBoxGFpickup.SelectedIndex = ((this.cBoxGFpickup.Enabled == true) && (this.cBoxGFpickup.Items.Count > 0)) ? 0 : -1;
         
                this.cBoxGFdelay.Enabled = (enCBoxGFType[this.cBoxSTRType.SelectedIndex] == true) && (this.cBoxGFType.SelectedIndex != 0);
                this.cBoxGFdelay.SelectedIndex = ((this.cBoxGFdelay.Enabled == true) && (this.cBoxGFdelay.Items.Count > 0)) ? 0 : -1;

                this.ckBxGFI2T.Enabled = (enCBoxI2Txx[this.cBoxSTRType.SelectedIndex] == true) && (this.cBoxGFType.SelectedIndex != 0);
                this.ckBxGFI2T.Checked = (this.ckBxGFI2T.Enabled == true) ? this.ckBxGFI2T.Checked : false;
         
                this.cBoxQTGFpickup.Enabled = (enCBoxGFType[this.cBoxSTRType.SelectedIndex] == true) && (this.cBoxQTGFType.SelectedIndex != 0);
                this.cBoxQTGFpickup.SelectedIndex = ((this.cBoxQTGFpickup.Enabled == true) && (this.cBoxQTGFpickup.Items.Count > 0)) ? 0 : -1;

                // The GF and QT GF fault-value boxes follow their type lists. With both type lists
                // just reset, they end disabled here.
                this.ckBxFVGF.Enabled = enCBoxFVGF[this.cBoxSTRType.SelectedIndex] && (this.cBoxGFType.SelectedIndex != 0);
                this.ckBxFVQTGF.Enabled = enCBoxFVQTGF[this.cBoxSTRType.SelectedIndex] && (this.cBoxQTGFType.SelectedIndex != 0);
                // The neutral overload fault value requires the neutral box to be both enabled and
                // checked.
                this.ckBxFVNOL.Enabled = (this.ckBxNeutralOL.Enabled == true) && (this.ckBxNeutralOL.Checked == true);
                // The instantaneous fault value is withdrawn when Instantaneous OFF is both
                // offered and checked.
                this.ckBxFVI.Enabled = this.ckBxFVI.Enabled && (!this.ckBxInstOFF.Enabled || !this.ckBxInstOFF.Checked);

                // Each fault-value box keeps its check only while enabled; a disabled box is
                // forced to unchecked so no unavailable option stays set.
                this.ckBxFVLT.Checked = (this.ckBxFVLT.Enabled == true) && (this.ckBxFVLT.Checked == true);
                this.ckBxFVST.Checked = (this.ckBxFVST.Enabled == true) && (this.ckBxFVST.Checked == true);
                this.ckBxFVI.Checked = (this.ckBxFVI.Enabled == true) && (this.ckBxFVI.Checked == true);
                this.ckBxFVGF.Checked = (this.ckBxFVGF.Enabled == true) && (this.ckBxFVGF.Checked == true);
                this.ckBxQTI.Checked = (this.ckBxQTI.Enabled == true) && (this.ckBxQTI.Checked == true);
                this.ckBxFVQTGF.Checked = (this.ckBxFVQTGF.Enabled == true) && (this.ckBxFVQTGF.Checked == true);
                this.ckbxFVOT.Checked = (this.ckbxFVOT.Enabled == true) && (this.ckbxFVOT.Checked == true);
                this.ckbxFVSB.Checked = (this.ckbxFVSB.Enabled == true) && (this.ckbxFVSB.Checked == true);
                this.ckBxFVNOL.Checked = (this.ckBxFVNOL.Enabled == true) && (this.ckBxFVNOL.Checked == true);

                indicateSettingsChanged(true);
            }
            catch (Exception ex)
            {
                // Any exception ends the pass and goes to internalError, leaving the controls in
                // whatever state they had reached.
                internalError(ex.Message);
            }

        }

        /// <summary>
        /// Rebuilds the rating plug list first, because the LT pickup list for types 2, 4 and 6 is
        /// read from the selected plug. It then rebuilds the lists that scale with the CT rating
        /// for the current STR type, and finally the instantaneous and quick trip lists for every
        /// type.
        /// </summary>
        private void cBoxCTrating_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                _logWriter.log(string.Format("CT Rating Changed: {0}", this.cBoxCTrating.SelectedItem));

                populateVirtualPlug();

                switch (this.cBoxSTRType.SelectedIndex)
                {
                    // Types 1 and 2 have no breaker type or ground fault lists, only the LT lists.
                    case 1:
                    case 2:
                        this.populateLTdelay();
                        this.populateLTpickup();
                        break;

                    case 3:
                    case 4:
                    case 5:
                    case 6:
                        // For types 3 to 6 a CT rating makes breaker type available. If it was
                        // disabled because no CT rating existed at the last type change, it is
                        // enabled and set to its first entry.
                        if (!this.cBoxBrkrType.Enabled)
                        {
                            cBoxBrkrType.Enabled = true;
                            this.cBoxBrkrType.SelectedIndex = 0;
                        }
                        // Inst OFF is offered only for breaker type index 1 and is unchecked when
                        // withdrawn.
                        this.ckBxInstOFF.Enabled = (this.cBoxBrkrType.SelectedIndex == 1);
                        this.ckBxInstOFF.Checked = (this.ckBxInstOFF.Enabled == true) ? this.ckBxInstOFF.Checked : false;
                        this.populateLTdelay();
                        this.populateLTpickup();
                        this.populateGFpickup();
                        this.populateQTGFpickup();
                        break;

                    // Type 0 has no LT lists to rebuild.
                    case 0:
                        break;

                }
                // populateInstPickup runs before populateQTInstPickup because the quick trip range
                // is capped by the instantaneous selection.
                this.populateInstPickup();
                this.populateQTInstPickup();

                indicateSettingsChanged(true);
            }
            catch (Exception ex)
            {
                internalError(ex.Message);
            }
        }

        /// <summary>
        /// Breaker type affects only Inst OFF and the instantaneous list; for types 5 and 6 that
        /// list switches between the inst18M and inst58U tables.
        /// </summary>
        private void cBoxBrkrType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                _logWriter.log(string.Format("Brkr Type Changed: {0}", this.cBoxBrkrType.SelectedItem));

                this.ckBxInstOFF.Enabled = (this.cBoxBrkrType.SelectedIndex == 1);
                this.ckBxInstOFF.Checked = (this.ckBxInstOFF.Enabled == true) ? this.ckBxInstOFF.Checked : false;

                this.populateInstPickup();

                indicateSettingsChanged(true);
            }
            catch (Exception ex)
            {
                internalError(ex.Message);
            }
        }

        /// <summary>
        /// The type 1 and 2 instantaneous list and the short-time and IC lists are multiples of the
        /// selected LT pickup, so each is rebuilt here. Types 0, 1 and 2 have no short-time list to
        /// refresh.
        /// </summary>
        private void cBoxLTpickup_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                _logWriter.log(string.Format("LT Pickup Changed: {0}", this.cBoxLTpickup.SelectedItem));

                this.populateInstPickup();
                this.populateQTInstPickup();

                switch (this.cBoxSTRType.SelectedIndex)
                {
                    case 3:
                    case 4:
                        populateSTpickup();
                        break;

                    // IC1 and IC2 lists exist only for types 5 and 6, so only these types rebuild
                    // them.
                    case 5:
                    case 6:
                        populateSTpickup();
                        populateIC1pickup();
                        populateIC2pickup();
                        break;

                }
                indicateSettingsChanged(true);
            }
            catch (Exception ex)
            {
                internalError(ex.Message);
            }
        }

        /// <summary>
        /// The neutral overload fault value follows the neutral box: unchecking neutral overload
        /// disables and unchecks it. This handler writes no log line and has no try/catch.
        /// </summary>
        private void ckBxNeutralOL_CheckedChanged(object sender, EventArgs e)
        {
            this.ckBxFVNOL.Enabled = (this.ckBxNeutralOL.Enabled == true) && (this.ckBxNeutralOL.Checked == true);
            this.ckBxFVNOL.Checked = (this.ckBxFVNOL.Enabled == true) && (this.ckBxFVNOL.Checked == true);

            indicateSettingsChanged(true);
        }

        /// <summary>
        /// The rating plug feeds the LT pickup list only for types 2, 4 and 6; for other types
        /// populateLTpickup does not read it.
        /// </summary>
        private void cBoxRatingPlug_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                _logWriter.log(string.Format("Rating Plug Changed: {0}", this.cBoxRatingPlug.SelectedItem));

                this.populateLTpickup();

                indicateSettingsChanged(true);
            }
            catch(Exception ex)
            {
                internalError(ex.Message);
            }
        }

        /// <summary>
        /// The I2T choice changes which short-time delays are offered, so the delay list is rebuilt
        /// and, if enabled, reset to its first entry.
        /// </summary>
        private void ckBxSTI2T_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                _logWriter.log(string.Format("STI2T Changed: {0}", this.ckBxSTI2T.Checked));
                this.populateSTdelay();

                indicateSettingsChanged(true);
            }
            catch(Exception ex)
            {
                internalError(ex.Message);
            }
        }

        /// <summary>
        /// The quick trip range is capped by the instantaneous pickup, so a new instantaneous
        /// selection rebuilds it.
        /// </summary>
        private void cBoxInstpickup_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                _logWriter.log(string.Format("Inst Pickup Changed: {0}", this.cBoxInstpickup.SelectedItem));

                this.populateQTInstPickup();
                indicateSettingsChanged(true);
            }
            catch(Exception ex)
            {
                internalError(ex.Message);
            }
        }

        /// <summary>
        /// Checking Inst OFF disables the instantaneous list and clears its selection. Unchecking
        /// re-enables it at index 0; on an empty list that assignment throws, and the exception
        /// goes to internalError.
        /// </summary>
        private void ckBxInstOFF_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                _logWriter.log(string.Format("Inst OFF Changed: {0}", this.ckBxInstOFF.Checked));

                this.cBoxInstpickup.Enabled = !this.ckBxInstOFF.Checked;
                this.cBoxInstpickup.SelectedIndex = (this.cBoxInstpickup.Enabled == true) ? 0 : -1;

                // The instantaneous fault value is available unless Inst OFF is both enabled and
                // checked, the same rule the STR type handler applies.
                this.ckBxFVI.Enabled = !this.ckBxInstOFF.Enabled || !this.ckBxInstOFF.Checked;

                indicateSettingsChanged(true);
            }
            catch(Exception ex)
            {
                internalError(ex.Message);
            }

        }

        /// <summary>
        /// A checked IC1 disables its pickup list; unchecking reopens it at the first entry, and on
        /// an empty list the exception goes to internalError.
        /// </summary>
        private void ckBxIC1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                _logWriter.log(string.Format("IC1 Changed: {0}", this.ckBxIC1.Checked));

                this.cBoxIC1pickup.Enabled = this.ckBxIC1.Enabled && (this.ckBxIC1.Checked == false);
                this.cBoxIC1pickup.SelectedIndex = (this.cBoxIC1pickup.Enabled == true) ? 0 : -1;
                indicateSettingsChanged(true);
            }
            catch(Exception ex)
            {
                internalError(ex.Message);
            }

        }

        /// <summary>
        /// Same rule as IC1, applied to IC2 and its pickup list.
        /// </summary>
        private void ckBxIC2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                _logWriter.log(string.Format("IC2 Changed: {0}", this.ckBxIC2.Checked));

                this.cBoxIC2pickup.Enabled = this.ckBxIC2.Enabled && (this.ckBxIC2.Checked == false);
                this.cBoxIC2pickup.SelectedIndex = (this.cBoxIC2pickup.Enabled == true) ? 0 : -1;
                indicateSettingsChanged(true);
            }
            catch (Exception ex)
            {
                internalError(ex.Message);
            }
        }

        /// <summary>
        /// A non-first GF type enables GF pickup, delay, I2T and the GF fault value; the first
        /// entry disables them and clears their values. Neutral overload is then recomputed from
        /// the new GF type, and the quick trip GF type list, whose entries depend on the GF type,
        /// is rebuilt.
        /// </summary>
        private void cBoxGFType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                _logWriter.log(string.Format("GF Type Changed: {0}", this.cBoxGFType.SelectedItem));

                this.cBoxGFpickup.Enabled = (this.cBoxGFType.Enabled == true) && (this.cBoxGFType.SelectedIndex != 0);
                this.cBoxGFdelay.Enabled = (this.cBoxGFType.Enabled == true) && (this.cBoxGFType.SelectedIndex != 0);
                this.ckBxGFI2T.Enabled = (this.cBoxGFType.Enabled == true) && (this.cBoxGFType.SelectedIndex != 0);

                this.cBoxGFpickup.SelectedIndex = ((this.cBoxGFpickup.Enabled == true) && (this.cBoxGFpickup.Items.Count > 0)) ? 0 : -1;
                this.cBoxGFdelay.SelectedIndex = ((this.cBoxGFdelay.Enabled == true) && (this.cBoxGFdelay.Items.Count > 0)) ? 0 : -1;
                this.ckBxGFI2T.Checked = (this.ckBxGFI2T.Enabled == true) ? this.ckBxGFI2T.Checked : false;
                this.ckBxFVGF.Enabled = (this.cBoxGFType.Enabled == true) && (this.cBoxGFType.SelectedIndex != 0);

                // This uses cBoxLTpickup.Enabled together with inSettings.neutralOL in place of
                // the per-type table. While LT pickup follows that table, the result is the same,
                // since the table is false only for type 0.
                this.ckBxNeutralOL.Enabled = (this.cBoxLTpickup.Enabled == true) && (this.cBoxGFType.SelectedIndex != 2) && (this.cBoxQTGFType.SelectedIndex != 2) && (this.inSettings.neutralOL != 0);
                this.ckBxNeutralOL.Checked = (this.ckBxNeutralOL.Enabled == true) ? this.ckBxNeutralOL.Checked : false;
                this.ckBxFVNOL.Enabled = (this.ckBxNeutralOL.Enabled == true) && (this.ckBxNeutralOL.Checked == true);
                
                // Rebuilding the QT GF type list clears its selection. It is therefore reset to
                // the first entry right after, which leaves its pickup disabled.
                populateQuickTripGroundFault();

                this.cBoxQTGFType.SelectedIndex = ((this.cBoxQTGFType.Enabled == true) && (this.cBoxQTGFType.Items.Count > 0)) ? 0 : -1;
                this.cBoxQTGFpickup.Enabled = (this.cBoxQTGFType.Enabled == true) && (this.cBoxQTGFType.SelectedIndex != 0);
                this.cBoxQTGFpickup.SelectedIndex = ((this.cBoxQTGFpickup.Enabled == true) && (this.cBoxQTGFpickup.Items.Count > 0)) ? 0 : -1;
                indicateSettingsChanged(true);
            }
            catch (Exception ex)
            {
                internalError(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the QT pickup list before setting its enable state. populateGFpickup selects
        /// only in an already enabled list, so the explicit reset afterwards is what gives the list
        /// a selection once it becomes enabled.
        /// </summary>
        private void cBoxQTGFType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                _logWriter.log(string.Format("QT GF Type Changed: {0}", this.cBoxQTGFType.SelectedItem));

                populateQTGFpickup();

                this.cBoxQTGFpickup.Enabled = (this.cBoxQTGFType.SelectedIndex != 0);
                this.cBoxQTGFpickup.SelectedIndex = ((this.cBoxQTGFpickup.Enabled == true) && (this.cBoxQTGFpickup.Items.Count > 0)) ? 0 : -1;
                this.ckBxFVQTGF.Enabled = (this.cBoxQTGFType.Enabled == true) && (this.cBoxQTGFType.SelectedIndex != 0);

                // Neutral overload is recomputed with the same rule as in the GF type handler,
                // since either type list at index 2 excludes it.
                this.ckBxNeutralOL.Enabled = (this.cBoxLTpickup.Enabled == true) && (this.cBoxGFType.SelectedIndex != 2) && (this.cBoxQTGFType.SelectedIndex != 2) && (this.inSettings.neutralOL != 0);
                this.ckBxNeutralOL.Checked = (this.ckBxNeutralOL.Enabled == true) ? this.ckBxNeutralOL.Checked : false;
                this.ckBxFVNOL.Enabled = (this.ckBxNeutralOL.Enabled == true) && (this.ckBxNeutralOL.Checked == true);

                indicateSettingsChanged(true);
            }
            catch (Exception ex)
            {
                internalError(ex.Message);
            }
        }

        /// <summary>
        /// Converts a computed pickup to ushort by rounding to digits decimals and then dropping
        /// the fraction. Rounding first absorbs float error: 1199.99999 becomes 1200, while 1199.6
        /// stays 1199.6 and truncates to 1199. Convert.ToUInt16 throws OverflowException for a
        /// negative result or one above 65535.
        /// </summary>
        private ushort FltToUInt16(Double number, int digits = 4)
        {
            return (Convert.ToUInt16(Math.Truncate(Math.Round(number, digits))));
        }


        /// <summary>
        /// Appends each CT rating in array order without clearing the list. Combo index i thus
        /// matches ctRating[i], row i of virtualPlug, and every other array indexed by
        /// cBoxCTrating.SelectedIndex.
        /// </summary>
        private void populateCT()
        {
            for (int i = 0; i < this.ctRating.Length; i++)
            {
                this.cBoxCTrating.Items.Add(this.ctRating[i]);
            }
        }

        /// <summary>
        /// The GF type list holds the first three GF_TYPE entries in order, so its index equals the
        /// GF_TYPE index.
        /// </summary>
        private void populateGroundFault()
        {
            try
            {
                cBoxGFType.Items.Clear();

                cBoxGFType.Items.Add(GF_TYPE[0]);
                cBoxGFType.Items.Add(GF_TYPE[1]);
                cBoxGFType.Items.Add(GF_TYPE[2]);
            }
            catch(Exception ex)
            {
                internalError(ex.Message);
            }
        }

        /// <summary>
        /// The QT GF list always starts with GF_TYPE[0], then adds both others for GF index 0, only
        /// GF_TYPE[1] for index 1, only GF_TYPE[2] for index 2, and nothing with no GF selection.
        /// Outside GF index 0 the combo index differs from the GF_TYPE index: with GF index 2, QT
        /// index 1 is GF_TYPE[2].
        /// </summary>
        private void populateQuickTripGroundFault()
        {
            try
            {
                cBoxQTGFType.Items.Clear();

                cBoxQTGFType.Items.Add(GF_TYPE[0]);

                if (cBoxGFType.SelectedIndex == 0)
                {
                    cBoxQTGFType.Items.Add(GF_TYPE[1]);
                    cBoxQTGFType.Items.Add(GF_TYPE[2]);
                }
                else if (cBoxGFType.SelectedIndex == 1)
                {
                    cBoxQTGFType.Items.Add(GF_TYPE[1]);
                }
                else if (cBoxGFType.SelectedIndex == 2)
                {
                    cBoxQTGFType.Items.Add(GF_TYPE[2]);
                }
            }
            catch(Exception ex)
            {
                internalError(ex.Message);
            }
        }

        /// <summary>
        /// Fills the rating plug list from the selected CT's row of virtualPlug, reading left to
        /// right until a 0 or -1, so a row 800, 1000, 0 gives two plugs. The combo index equals the
        /// column, which populateLTpickup uses to read the plug value back. With no CT the list
        /// stays empty.
        /// </summary>
        private void populateVirtualPlug()
        {
            try
            {
                cBoxRatingPlug.Items.Clear();

                if (cBoxCTrating.SelectedIndex >= 0)
                {
                    int i = 0;

                    while ((virtualPlug[cBoxCTrating.SelectedIndex, i] != 0) && (virtualPlug[cBoxCTrating.SelectedIndex, i] != -1))
                    {
                        cBoxRatingPlug.Items.Add(virtualPlug[cBoxCTrating.SelectedIndex, i++]);
                    }
                }
                cBoxRatingPlug.SelectedIndex = ((cBoxRatingPlug.Enabled == true) && (cBoxRatingPlug.Items.Count > 0)) ? 0 : -1;
            }
            catch (Exception ex)
            {
                internalError(ex.Message);
            }
        }

        /// <summary>
        /// For types 0, 3, 4, 5 and 6, the CT index maps through InstCT to a row of inst18M,
        /// inst38S or inst58U, and each value is multiplied by the CT rating. Types 1 and 2 instead
        /// scale inst28D by the LT pickup. With no CT the method returns before clearing, so the
        /// previous list and selection remain.
        /// </summary>
        private void populateInstPickup()
        {
            try
            {
                if (cBoxCTrating.SelectedIndex < 0)
                {
                    return;
                }

                cBoxInstpickup.Items.Clear();

                switch (cBoxSTRType.SelectedIndex)
                {
                    case 0:
                        int i = 0;
                        // Rows end at their first 0: a row 2, 3, 0 with a CT rating of 800 gives
                        // 1600 and 2400.
                        while(inst18M[InstCT[cBoxCTrating.SelectedIndex], i] != 0)
                        {
                            cBoxInstpickup.Items.Add(inst18M[InstCT[cBoxCTrating.SelectedIndex], i++] * ctRating[cBoxCTrating.SelectedIndex]);
                        }
                        break;

                    case 1:
                    case 2:
                        if (listLTpickup.Count > 0)
                        {
                            for (int j = 0; j < inst28D.Count(); j++)
                            {
                                // An LT selection out of range falls back to listLTpickup[0], and
                                // an empty listLTpickup leaves the list empty. Multiplier 4 times
                                // LT pickup 400 gives 1600.
                                cBoxInstpickup.Items.Add(FltToUInt16(inst28D[j] * listLTpickup[((cBoxLTpickup.SelectedIndex >= 0) && (cBoxLTpickup.SelectedIndex < listLTpickup.Count)) ? cBoxLTpickup.SelectedIndex : 0], 4));
                            }
                        }
                        break;

                    case 3:
                    case 4:
                        // Types 3 and 4 get exactly one entry.
                        cBoxInstpickup.Items.Add(inst38S[InstCT[cBoxCTrating.SelectedIndex]] * ctRating[cBoxCTrating.SelectedIndex]);
                        break;

                    case 5:
                    case 6:
                        // Types 5 and 6 choose the table by breaker type; with no breaker selected
                        // the list stays empty.
                        if (cBoxBrkrType.SelectedIndex == 0)
                        {
                            int k = 0;
                            while (inst18M[InstCT[cBoxCTrating.SelectedIndex], k] != 0)
                            {
                                cBoxInstpickup.Items.Add(inst18M[InstCT[cBoxCTrating.SelectedIndex], k++] * ctRating[cBoxCTrating.SelectedIndex]);
                            }
                        }
                        else if(cBoxBrkrType.SelectedIndex == 1)
                        {
                            int j = 0; 
                            while(inst58U[InstCT[cBoxCTrating.SelectedIndex], j] != 0)
                            {
                                cBoxInstpickup.Items.Add((inst58U[InstCT[cBoxCTrating.SelectedIndex], j]) * this.ctRating[cBoxCTrating.SelectedIndex]);
                                j++;
                            }
                        }
                        break;
                }


                // An STR index outside 0 to 6 leaves the list empty. While Inst OFF keeps the list
                // disabled, the selection is -1.
                cBoxInstpickup.SelectedIndex = ((cBoxInstpickup.Enabled == true) && (cBoxInstpickup.Items.Count > 0)) ? 0 : -1;

            }
            catch (Exception ex)
            {
                internalError(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the LT pickup list and listLTpickup together at the same indexes: listLTpickup
        /// holds the unrounded products, and the combo shows them through FltToUInt16. Short-time,
        /// IC and type 1/2 instantaneous values multiply the exact listLTpickup value, not the
        /// rounded display.
        /// </summary>
        private void populateLTpickup()
        {
            try
            {
                listLTpickup.Clear();

                cBoxLTpickup.Items.Clear();

                if ((cBoxSTRType.SelectedIndex == 1) || (cBoxSTRType.SelectedIndex == 3) || (cBoxSTRType.SelectedIndex == 5))
                {
                    if (cBoxCTrating.SelectedIndex >= 0)
                    {
                        for (int i = 0; i < LTPU.Count(); i++)
                        {
                            // Types 1, 3 and 5 scale LTPU by the CT rating, so 0.5 with a rating
                            // of 800 gives 400.
                            listLTpickup.Add(LTPU[i] * ctRating[cBoxCTrating.SelectedIndex]);
                            cBoxLTpickup.Items.Add(FltToUInt16(listLTpickup[i], 4));
                        }
                        // Unlike most populate methods, this selects index 0 whether or not the
                        // list is enabled.
                        cBoxLTpickup.SelectedIndex = 0;
                    }
                }
                else if ((cBoxSTRType.SelectedIndex == 2) || (cBoxSTRType.SelectedIndex == 4) || (cBoxSTRType.SelectedIndex == 6))
                {
                    // Types 2, 4 and 6 need a plug as well; the factor is virtualPlug at the CT
                    // row and plug column, so 0.8 with a plug of 1000 gives 800.
                    if ((cBoxCTrating.SelectedIndex >= 0) && (cBoxRatingPlug.SelectedIndex >= 0))
                    {
                        for (int i = 0; i < LTPUL.Count(); i++)
                        {
                            listLTpickup.Add(LTPUL[i] * virtualPlug[cBoxCTrating.SelectedIndex, cBoxRatingPlug.SelectedIndex]);
                            cBoxLTpickup.Items.Add(FltToUInt16(listLTpickup[i], 4));
                        }
                        cBoxLTpickup.SelectedIndex = 0;
                    }
                }
                else
                {
                   // Type 0 or no type leaves both the list and listLTpickup empty.
                   cBoxLTpickup.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                internalError(ex.Message);
            }
        }

        /// <summary>
        /// Each STPU multiplier is applied to the exact selected LT pickup, so 1.5 with 400 gives
        /// 600. The LT index is not range-checked: with no LT selection the lookup throws after the
        /// list was cleared, and internalError reports it.
        /// </summary>
        private void populateSTpickup()
        {
            try
            {
                cBoxSTpickup.Items.Clear();

                for (int i = 0; i < STPU.Count(); i++)
                {
                    cBoxSTpickup.Items.Add(FltToUInt16(STPU[i] * listLTpickup[cBoxLTpickup.SelectedIndex], 4));
                }

                cBoxSTpickup.SelectedIndex = ((cBoxSTpickup.Enabled == true) && (cBoxSTpickup.Items.Count > 0)) ? 0 : -1;
            }
            catch(Exception ex)
            {
                internalError(ex.Message);
            }
        }

        private void populateSTdelay()
        {
            try
            {
                cBoxSTdelay.Items.Clear();

                // With I2T checked the list is STDelay[1] to STDelay[3], three entries; unchecked,
                // it is STDelay[0] to STDelay[4], five entries.
                for (int i = this.ckBxSTI2T.Checked ? 1 : 0; i < (this.ckBxSTI2T.Checked ? 4 : 5); i++ )
                {
                    cBoxSTdelay.Items.Add(STDelay[i]);
                }

                cBoxSTdelay.SelectedIndex = ((this.cBoxSTdelay.Enabled == true) && (this.cBoxSTdelay.Items.Count > 0)) ? 0 : -1;
            }
            catch (Exception ex)
            {
                internalError(ex.Message);
            }
        }

        /// <summary>
        /// Types 5 and 6 get the full LTDelay list. Every other index except 0 gets the single
        /// value 120, and type 0 gets an empty list with no selection; the selection is set
        /// regardless of enabled state.
        /// </summary>
        private void populateLTdelay()
        {
            try
            {
                cBoxLTdelay.Items.Clear();

                if ((cBoxSTRType.SelectedIndex == 5) || (cBoxSTRType.SelectedIndex == 6))
                {
                    for (int i = 0; i < LTDelay.Count(); i++)
                    {
                        cBoxLTdelay.Items.Add(LTDelay[i]);
                    }
                        cBoxLTdelay.SelectedIndex = 0;
                }
                else if(cBoxSTRType.SelectedIndex != 0)
                {
                    cBoxLTdelay.Items.Add(120);
                    cBoxLTdelay.SelectedIndex = 0;
                }
                else
                {
                    cBoxLTdelay.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                internalError(ex.Message);
            }
        }

        /// <summary>
        /// The GF and QT GF lists come from the same table, so for a given type and CT rating both
        /// offer the same pickups.
        /// </summary>
        private void populateGFpickup()
        {
            populateGFpickup(cBoxGFpickup);
        }

        private void populateQTGFpickup()
        {
            populateGFpickup(cBoxQTGFpickup);
        }

        private void populateGFpickup(ComboBox gfPickup)
        {
            try
            {
                gfPickup.Items.Clear();

                // Types 3 and 5 take the CT rating's row of GFPU, types 4 and 6 (rating plug) the
                // row of GFPUL, the same odd/even split as LTPU and LTPUL. A row ends at its first 0.
                if ((cBoxSTRType.SelectedIndex >= 3) && (cBoxSTRType.SelectedIndex <= 6) && (cBoxCTrating.SelectedIndex >= 0))
                {
                    float[,] table = (cBoxSTRType.SelectedIndex % 2 == 1) ? GFPU : GFPUL;

                    // The loop is also bounded by the column count, so a row without a 0 ends at
                    // its last column.
                    for (int i = 0; (i < table.GetLength(1)) && (table[cBoxCTrating.SelectedIndex, i] != 0); i++)
                    {
                        gfPickup.Items.Add(table[cBoxCTrating.SelectedIndex, i]);
                    }
                }

                gfPickup.SelectedIndex = ((gfPickup.Enabled == true) && (gfPickup.Items.Count > 0)) ? 0 : -1;
            }
            catch (Exception ex)
            {
                internalError(ex.Message);
            }
        }

        /// <summary>
        /// Offers every STDelay entry whatever the GF I2T box says, unlike the short-time delay
        /// list.
        /// </summary>
        private void populateGFdelay()
        {
            try
            {
                cBoxGFdelay.Items.Clear();

                for (int i = 0; i < STDelay.Count(); i++)
                {
                    cBoxGFdelay.Items.Add(STDelay[i]);
                }

                cBoxGFdelay.SelectedIndex = ((this.cBoxGFdelay.Enabled == true) && (this.cBoxGFdelay.Items.Count > 0)) ? 0 : -1;
            }
            catch (Exception ex)
            {
                internalError(ex.Message);
            }
        }

        /// <summary>
        /// IC1 and IC2 share populateICpickup and differ only in their combo box and multiplier
        /// array.
        /// </summary>
        private void populateIC1pickup()
        {
            populateICpickup(cBoxIC1pickup, Ic1PU);
        }

        private void populateIC2pickup()
        {
            populateICpickup(cBoxIC2pickup, Ic2PU);
        }

        private void populateICpickup(ComboBox icPickup, float[] icPU)
        {
            try
            {
                icPickup.Items.Clear();

                // The multipliers scale the selected LT pickup, as populateSTpickup scales STPU;
                // with no LT pickup selected the list stays empty.
                if ((cBoxLTpickup.SelectedIndex >= 0) && (cBoxLTpickup.SelectedIndex < listLTpickup.Count))
                {
                    for (int i = 0; i < icPU.Count(); i++)
                    {
                        // Multiplier 2 with an LT pickup of 400 gives 800.
                        icPickup.Items.Add(FltToUInt16(icPU[i] * listLTpickup[cBoxLTpickup.SelectedIndex], 4));
                    }
                }

                icPickup.SelectedIndex = ((icPickup.Enabled == true) && (icPickup.Items.Count > 0)) ? 0 : -1;
            }
            catch (Exception ex)
            {
                internalError(ex.Message);
            }
        }

        private void populateQTInstPickup()
        {
            try
            {
                // With no CT rating the previous quick trip list is left in place, as in
                // populateInstPickup.
                if (cBoxCTrating.SelectedIndex < 0)
                {
                    return;
                }

                cBoxQTinstpickup.Items.Clear();

                // Multiples of the CT rating from minQT_IT1 up to maxQT_IT1, or up to the selected
                // instantaneous pickup where that is lower; with Instantaneous OFF up to maxQT_IT2.
                int ct = cBoxCTrating.SelectedIndex;
                // With a CT rating of 800, minimum 1600, maximum 8000 and a selected instantaneous
                // pickup of 4800, top is 4800 and the list is 1600, 2400, 3200, 4000, 4800.
                int top = (cBoxInstpickup.SelectedIndex < 0) ? maxQT_IT2[ct] : Math.Min(maxQT_IT1[ct], Convert.ToInt32(cBoxInstpickup.SelectedItem));

                // Steps are one CT rating apart; if the minimum exceeds top, the list is empty and
                // the selection is -1.
                for (int pickup = minQT_IT1[ct]; pickup <= top; pickup += ctRating[ct])
                {
                    cBoxQTinstpickup.Items.Add(pickup);
                }

                cBoxQTinstpickup.SelectedIndex = ((cBoxQTinstpickup.Enabled == true) && (cBoxQTinstpickup.Items.Count > 0)) ? 0 : -1;
            }
            catch (Exception ex)
            {
                internalError(ex.Message);
            }
        }

    }
}
