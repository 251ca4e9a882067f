/*
 * Moves trip-unit settings between the form's controls, the inSettings and outSettings records and
 * a hashed XML file, and shows the trip history. displaySettings paints inSettings into the
 * controls, and collectSettings reads the controls back into outSettings. parseSettings fills
 * inSettings from a file and then calls displaySettings; saveSettings calls collectSettings before
 * writing outSettings out. Saving stores a Base64 SHA-1 hash of the serialized document taken
 * while its Hash element is empty, and loading blanks that element and recomputes the hash to
 * detect edits. displayTripData fills the counter labels and the trip number spinner from
 * tripHistory, and displayTripHistory shows the one trip record the spinner selects.
 */
using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace AC_PRO_MP
{
    partial class frmMPAPP
    {
        /// <summary>
        /// Sets each control from inSettings in a fixed order. Several rows use a seven-entry table
        /// indexed by strType: -1 forces an empty selection for STR types that do not use that
        /// setting, and foundIndex keeps the stored value. A strType outside 0 to 6 makes the table
        /// lookup throw; the catch reports it, and the end message is still logged.
        /// </summary>
        private void displaySettings()
        {
            try
            {
                _logWriter.log("Display Settings Begin");
                cBoxCTrating.SelectedIndex = -1;
                int foundIndex;
                int strType = inSettings.strType;
                // The raw byte is used both as this list's index and as the index into the
                // seven-entry tables below.
                cBoxSTRType.SelectedIndex = strType;
                _logWriter.log(string.Format("Display STR Type: {0}", strType));
                radBtnFreq50.Checked = (inSettings.frequency == 50);
                radBtnFreq60.Checked = (inSettings.frequency == 60);
                // The frequency group stays editable when no serial number is known or when the
                // serial number does not start with unit60HzOnly; only a matching prefix locks it.
                grpFreq.Enabled = ((serialNumber == null) || serialNumber.Length <= 0 || !serialNumber.StartsWith(unit60HzOnly));
                // FindStringExact returns -1 when the number's text is not in the list, so an
                // unlisted CT rating leaves no selection rather than a near match.
                cBoxCTrating.SelectedIndex = cBoxCTrating.FindStringExact(inSettings.ctRating.ToString());
                _logWriter.log(string.Format("Display CT Rating: {0}", cBoxCTrating.SelectedItem));
                // Breaker type is used directly as a list index, and only while the combo is
                // enabled.
                cBoxBrkrType.SelectedIndex = (cBoxBrkrType.Enabled) ? inSettings.breakerType : -1;
                _logWriter.log(string.Format("Display Brkr Type: {0}", cBoxBrkrType.SelectedItem));
                foundIndex = cBoxRatingPlug.FindStringExact(inSettings.virtualPlug.ToString());
                // The rating plug is shown only for STR types 2, 4 and 6. For example, strType 3
                // picks table entry 3, which is -1, so the combo is cleared.
                cBoxRatingPlug.SelectedIndex = new int[] { -1, -1, foundIndex, -1, foundIndex, -1, foundIndex }[strType];
                _logWriter.log(string.Format("Display Rating Plug: {0}", cBoxRatingPlug.SelectedItem));
                foundIndex = cBoxLTpickup.FindStringExact(inSettings.longTimePickup.ToString());
                // Long-time pickup and delay are cleared only for STR type 0.
                cBoxLTpickup.SelectedIndex = new int[] { -1, foundIndex, foundIndex, foundIndex, foundIndex, foundIndex, foundIndex }[strType];
                _logWriter.log(string.Format("Display LT Pickup: {0}", cBoxLTpickup.SelectedItem));
                foundIndex = cBoxLTdelay.FindStringExact(inSettings.longTimeDelay.ToString());
                cBoxLTdelay.SelectedIndex = new int[] { -1, foundIndex, foundIndex, foundIndex, foundIndex, foundIndex, foundIndex }[strType];
                _logWriter.log(string.Format("Display LT Delay: {0}", cBoxLTdelay.SelectedItem));
                // Instantaneous OFF is offered only for breaker type 1 and is ticked when
                // instantPickupEnabled is 0; collectSettings stores the inverse of the tick.
                ckBxInstOFF.Enabled = (inSettings.breakerType == 1);
                ckBxInstOFF.Checked = (ckBxInstOFF.Enabled && inSettings.instantPickupEnabled == 0);
                _logWriter.log(string.Format("Display Inst OFF: {0}", ckBxInstOFF.Checked));
                // With OFF ticked, no instantaneous pickup is selected, so collectSettings then
                // saves instantPickup as 0.
                cBoxInstpickup.SelectedIndex = (ckBxInstOFF.Checked) ? -1 : cBoxInstpickup.FindStringExact(inSettings.instantPickup.ToString());
                _logWriter.log(string.Format("Display Inst Pickup: {0}", cBoxInstpickup.SelectedItem));
                cBoxQTinstpickup.SelectedIndex = cBoxQTinstpickup.FindStringExact(inSettings.quickTripInstantPickup.ToString());
                _logWriter.log(string.Format("Display QT Inst Pickup: {0}", cBoxQTinstpickup.SelectedItem));
                // Any nonzero I2T byte ticks the box, and collectSettings writes it back as 1.
                ckBxSTI2T.Checked = inSettings.shortTimeI2T != 0;
                foundIndex = cBoxSTpickup.FindStringExact(inSettings.shortTimePickup.ToString());
                // The short-time and ground-fault tables clear the selection for STR types 0 to 2.
                cBoxSTpickup.SelectedIndex = new int[] { -1, -1, -1, foundIndex, foundIndex, foundIndex, foundIndex }[strType];
                _logWriter.log(string.Format("Display ST Pickup: {0}", cBoxSTpickup.SelectedItem));
                // Delays are held in tenths. For example, shortTimeDelay 3 becomes 0.3 and is
                // looked up as its text, and collectSettings multiplies by 10 to get 3 back.
                foundIndex = cBoxSTdelay.FindStringExact((Convert.ToSingle(inSettings.shortTimeDelay) / 10f).ToString());
                cBoxSTdelay.SelectedIndex = new int[] { -1, -1, -1, foundIndex, foundIndex, foundIndex, foundIndex }[strType];
                _logWriter.log(string.Format("Display ST Delay: {0}", cBoxSTdelay.SelectedItem));
                foundIndex = cBoxGFpickup.FindStringExact(inSettings.groundFaultPickup.ToString());
                // The table is kept in a variable so the ground-fault type choice below can test
                // whether the stored pickup exists for this STR type.
                int[] gfPickupIndex = new int[] { -1, -1, -1, foundIndex, foundIndex, foundIndex, foundIndex };
                // The GF type is shown only when its combo is enabled and either the pickup
                // resolves to a list entry or the type is 0. For example, type 2 with a pickup
                // missing from the list leaves the type empty.
                cBoxGFType.SelectedIndex = (cBoxGFType.Enabled && ((gfPickupIndex[strType] != -1) || (inSettings.groundFaultType == 0))) ? inSettings.groundFaultType : -1;
                _logWriter.log(string.Format("Display GF Type: {0}", cBoxGFType.SelectedItem));
                cBoxGFpickup.SelectedIndex = (cBoxGFpickup.Enabled) ? gfPickupIndex[strType] : -1;
                _logWriter.log(string.Format("Display GF Pickup: {0}", cBoxGFpickup.SelectedItem));
                ckBxGFI2T.Checked = ((ckBxGFI2T.Enabled) && inSettings.groundFaultI2T != 0);
                // neutralOL is a three-state byte: 0 disables the box, 1 leaves it enabled and
                // unticked, and 2 ticks it.
                ckBxNeutralOL.Enabled = (inSettings.neutralOL != 0);
                ckBxNeutralOL.Checked = (ckBxNeutralOL.Enabled) && (inSettings.neutralOL == 2);
                // Ground-fault delay uses the same tenths scaling as the short-time delay.
                foundIndex = cBoxGFdelay.FindStringExact((Convert.ToSingle(inSettings.groundFaultDelay) / 10f).ToString());
                cBoxGFdelay.SelectedIndex = (cBoxGFdelay.Enabled) ? new int[] { -1, -1, -1, foundIndex, foundIndex, foundIndex, foundIndex }[strType] : -1;
                _logWriter.log(string.Format("Display GF Delay: {0}", cBoxGFdelay.SelectedItem));
                foundIndex = cBoxQTGFpickup.FindStringExact(inSettings.quickTripGroundFaultPickup.ToString());
                int[] qtGfPickupIndex = new int[] { -1, -1, -1, foundIndex, foundIndex, foundIndex, foundIndex };
                // Unlike the GF type, the quick-trip GF type is found by its text,
                // GF_TYPE[quickTripGroundFaultType], so the list order need not match GF_TYPE.
                // collectSettings maps the selected text back through Array.IndexOf.
                cBoxQTGFType.SelectedIndex = (cBoxQTGFType.Enabled && ((qtGfPickupIndex[strType] != -1) || (inSettings.quickTripGroundFaultType == 0))) ? cBoxQTGFType.FindStringExact(GF_TYPE[inSettings.quickTripGroundFaultType]) : -1;
                _logWriter.log(string.Format("Display QT GF Type: {0}", cBoxQTGFType.SelectedItem));
                cBoxQTGFpickup.SelectedIndex = cBoxQTGFpickup.Enabled ? qtGfPickupIndex[strType] : -1;
                _logWriter.log(string.Format("Display QT GF Pickup: {0}", cBoxQTGFpickup.SelectedItem));
                // Each FV box is ticked only when it is enabled and its byte is nonzero. A
                // disabled box is always cleared, so collectSettings saves 0 for it.
                ckBxFVLT.Checked = ckBxFVLT.Enabled && (inSettings.fvLongTime != 0);
                ckBxFVST.Checked = ckBxFVST.Enabled && (inSettings.fvShortTime != 0);
                ckBxFVI.Checked = ckBxFVI.Enabled && (inSettings.fvInstant != 0);
                ckBxFVGF.Checked = ckBxFVGF.Enabled && (inSettings.fvGroundFault != 0);
                ckBxQTI.Checked = ckBxQTI.Enabled && (inSettings.fvQuickTripInstant != 0);
                ckBxFVQTGF.Checked = ckBxFVQTGF.Enabled && (inSettings.fvQuickTripGroundFault != 0);
                ckbxFVOT.Checked = ckbxFVOT.Enabled && (inSettings.fvCTTemperature != 0);
                ckBxFVNOL.Checked = ckBxFVNOL.Enabled && (inSettings.fvNOL != 0);
                ckbxFVSB.Checked = ckbxFVSB.Enabled && (inSettings.fvSluggishBreaker != 0);
                // An IC box is ticked when its enabled byte is 0, the same inversion as the
                // instantaneous OFF box. Its pickup is shown only when the pickup is nonzero and
                // the box is not ticked.
                ckBxIC1.Checked = ckBxIC1.Enabled ? inSettings.ic1Enabled == 0 : false;
                cBoxIC1pickup.SelectedIndex = ((inSettings.ic1Pickup != 0) && !ckBxIC1.Checked) ? cBoxIC1pickup.FindStringExact(inSettings.ic1Pickup.ToString()) : -1;
                _logWriter.log(string.Format("Display IC1 Pickup: {0}", cBoxIC1pickup.SelectedItem));
                ckBxIC2.Checked = ckBxIC2.Enabled ? inSettings.ic2Enabled == 0 : false;
                cBoxIC2pickup.SelectedIndex = ((inSettings.ic2Pickup != 0) && !ckBxIC2.Checked) ? cBoxIC2pickup.FindStringExact(inSettings.ic2Pickup.ToString()) : -1;
                _logWriter.log(string.Format("Display IC2 Pickup: {0}", cBoxIC2pickup.SelectedItem));
                // After the controls are filled, the status is refreshed and the form is marked
                // unchanged; parseSettings replaces that mark with true afterwards.
                showConnectionStatus();
                indicateSettingsChanged(false);
            }
            catch (Exception ex)
            {
                internalError(ex.Message);
            }
            // This is logged outside the try, so it appears even when displaying failed.
            _logWriter.log("Display Settings End");
        }

        /// <summary>
        /// The inverse of displaySettings: the controls into outSettings.
        /// </summary>
        private void collectSettings()
        {
            // Index-based fields fall back to 0 when nothing is selected and SelectedIndex is -1.
            outSettings.strType = (byte)Math.Max(cBoxSTRType.SelectedIndex, 0);
            outSettings.ctRating = selectedValue(cBoxCTrating);
            outSettings.breakerType = (byte)Math.Max(cBoxBrkrType.SelectedIndex, 0);
            outSettings.virtualPlug = selectedValue(cBoxRatingPlug);
            // Any state other than 50 Hz checked is saved as 60, including neither button checked.
            outSettings.frequency = (byte)(radBtnFreq50.Checked ? 50 : 60);
            outSettings.longTimePickup = selectedValue(cBoxLTpickup);
            outSettings.longTimeDelay = selectedValue(cBoxLTdelay);
            // A unit whose inSettings.neutralOL is 0 keeps 0; otherwise a tick gives 2 and no tick
            // gives 1. For example, 1 in with the box ticked gives 2 out.
            outSettings.neutralOL = (byte)((inSettings.neutralOL == 0) ? 0 : (ckBxNeutralOL.Checked ? 2 : 1));
            outSettings.shortTimePickup = selectedValue(cBoxSTpickup);
            // Delays are multiplied by 10 to undo the division in displaySettings, so a selected
            // 0.5 becomes 5.
            outSettings.shortTimeDelay = selectedValue(cBoxSTdelay, 10);
            // Convert.ToByte of a bool gives 1 for true and 0 for false.
            outSettings.shortTimeI2T = Convert.ToByte(ckBxSTI2T.Checked);
            outSettings.groundFaultType = (byte)Math.Max(cBoxGFType.SelectedIndex, 0);
            outSettings.groundFaultPickup = selectedValue(cBoxGFpickup);
            outSettings.groundFaultDelay = selectedValue(cBoxGFdelay, 10);
            outSettings.groundFaultI2T = Convert.ToByte(ckBxGFI2T.Checked);
            // SelectedItem is matched against GF_TYPE, so no selection, or a text that is not in
            // GF_TYPE, saves 0.
            outSettings.quickTripGroundFaultType = (byte)Math.Max(Array.IndexOf(GF_TYPE, cBoxQTGFType.SelectedItem), 0);
            outSettings.quickTripGroundFaultPickup = selectedValue(cBoxQTGFpickup);
            outSettings.quickTripInstantPickup = selectedValue(cBoxQTinstpickup);
            outSettings.instantPickup = selectedValue(cBoxInstpickup);
            // Enabled flags are saved as the inverse of their OFF-style boxes, so a ticked box
            // gives 0.
            outSettings.instantPickupEnabled = Convert.ToByte(!ckBxInstOFF.Checked);
            outSettings.ic1Pickup = selectedValue(cBoxIC1pickup);
            outSettings.ic1Enabled = Convert.ToByte(!ckBxIC1.Checked);
            outSettings.ic2Pickup = selectedValue(cBoxIC2pickup);
            outSettings.ic2Enabled = Convert.ToByte(!ckBxIC2.Checked);
            outSettings.fvLongTime = Convert.ToByte(ckBxFVLT.Checked);
            outSettings.fvShortTime = Convert.ToByte(ckBxFVST.Checked);
            outSettings.fvInstant = Convert.ToByte(ckBxFVI.Checked);
            outSettings.fvGroundFault = Convert.ToByte(ckBxFVGF.Checked);
            outSettings.fvQuickTripInstant = Convert.ToByte(ckBxQTI.Checked);
            outSettings.fvQuickTripGroundFault = Convert.ToByte(ckBxFVQTGF.Checked);
            outSettings.fvCTTemperature = Convert.ToByte(ckbxFVOT.Checked);
            outSettings.fvNOL = Convert.ToByte(ckBxFVNOL.Checked);
            outSettings.fvSluggishBreaker = Convert.ToByte(ckbxFVSB.Checked);
        }

        /// <summary>
        /// The selected number of a list times scale (10 for the delays displaySettings divides
        /// by 10), or 0 where nothing is selected.
        /// </summary>
        private ushort selectedValue(ComboBox list, double scale = 1)
        {
            return (list.SelectedIndex < 0) ? (ushort)0 : FltToUInt16(Convert.ToDouble(list.SelectedItem) * scale);
        }

        /// <summary>
        /// Splits a packed BCD byte into tens from the high nibble and units from the low nibble:
        /// 0x59 gives 5 * 10 + 9 = 59.
        /// </summary>
        private byte bcdToByte(byte bt)
        {
            return (byte)(((((bt >> 4) & 0xf) * 10) + (bt & 0xf)));
        }

        /// <summary>
        /// Inverse of bcdToByte for 0 to 99: 59 gives (5 &lt;&lt; 4) + 9 = 0x59.
        /// </summary>
        private byte byteToBCD(byte bt)
        {
            return (byte)(((bt / 10) << 4) + (bt % 10));
        }

        /// <summary>
        /// Fills the per-type counters and sets up the trip number spinner, then shows the record
        /// the spinner points at.
        /// </summary>
        private void displayTripData()
        {
            try
            {
                dataTripHist tripHist = tripHistory.tripHist;
                // The total sums eleven counters, with instantaneous trips split into analog,
                // digital and quick-trip variants. The sluggish breaker count is not part of it.
                uint totalTripCount = (tripHist.longTimeTrips + tripHist.shortTimeTrips + tripHist.groundFaultTrips + tripHist.qtGroundFaultTrips +
                    tripHist.instantAnalogTrips + tripHist.qtInstantAnalogTrips + tripHist.instantDigitalTrips + tripHist.qtInstantDigitalTrips +
                    tripHist.temperatureTrips + tripHist.safetTrips + tripHist.nolTrips);
                // The spinner can go no higher than the smallest of the total, the buffer count
                // and 8. For example, 5 trips with 8 buffers give 5, and 2 trips give 2.
                numericUpDownTripNumber.Maximum = Math.Min(totalTripCount, (uint)Math.Min((byte)8, tripHist.numBuffers));
                // With no trips, both bounds are 0.
                numericUpDownTripNumber.Minimum = (totalTripCount > 0) ? 1 : 0;
                // Starting at the maximum maps to buffer index 0 below.
                numericUpDownTripNumber.Value = numericUpDownTripNumber.Maximum;
                lblDLTTripCount.Text = tripHist.longTimeTrips.ToString();
                lblDSTTripCount.Text = tripHist.shortTimeTrips.ToString();
                lblDGFTripCount.Text = tripHist.groundFaultTrips.ToString();
                lblDQTGFTripCount.Text = tripHist.qtGroundFaultTrips.ToString();
                // The instantaneous labels combine the analog and digital counts.
                lblDInstTripCount.Text = (tripHist.instantAnalogTrips + tripHist.instantDigitalTrips).ToString();
                lblDQTInstTripCount.Text = (tripHist.qtInstantAnalogTrips + tripHist.qtInstantDigitalTrips).ToString();
                lblDOvTempTripCount.Text = tripHist.temperatureTrips.ToString();
                lblDNOLTripCount.Text = tripHist.nolTrips.ToString();
                lblDSTTTripCount.Text = tripHist.safetTrips.ToString();
                lblDTotalTripCount.Text = totalTripCount.ToString();
                lblDSluggishBrkrCount.Text = tripHist.sluggishBreaker.ToString();
                // Any nonzero alarm byte turns the sluggish breaker count red.
                lblDSluggishBrkrCount.ForeColor = (tripHist.sluggishBreakerAlarm == 0) ? Color.Black : Color.Red;

                // Spinner value v maps to buffer index Maximum - v. For example, with Maximum 5,
                // value 5 is index 0 and value 1 is index 4.
                displayTripHistory(Convert.ToInt32(numericUpDownTripNumber.Maximum - numericUpDownTripNumber.Value));
            }
            catch (Exception ex)
            {
                internalError(ex.Message);
            }
        }
        
        /// <summary>
        /// Shows one trip buffer entry, or blanks the detail labels when the index or its record
        /// cannot be shown.
        /// </summary>
        private void displayTripHistory(int tripIndex)
        {
            try
            {
                dataTripHist tripHist = tripHistory.tripHist;
                // The total is recomputed here because the spinner handler calls this method
                // directly.
                uint totalTrips = (tripHist.longTimeTrips + tripHist.shortTimeTrips + tripHist.groundFaultTrips + tripHist.qtGroundFaultTrips +
                    tripHist.instantAnalogTrips + tripHist.qtInstantAnalogTrips + tripHist.instantDigitalTrips + tripHist.qtInstantDigitalTrips +
                    tripHist.temperatureTrips + tripHist.safetTrips + tripHist.nolTrips);

                // Blanks the labels when there are no trips, when the index reaches numBuffers or
                // 8, or when the stored trip type is not 1 to 11. The tests run left to right, so
                // tripBuf is read only after both index bounds pass.
                if ((totalTrips == 0) || (tripIndex >= tripHist.numBuffers) || (tripIndex >= 8) ||
                    (tripHist.tripBuf[tripIndex].tripType <= 0) || (tripHist.tripBuf[tripIndex].tripType >= 12))
                {
                    lblDTripType.Text = "";
                    lblDPhaseA.Text = "";
                    lblDPhaseB.Text = "";
                    lblDPhaseC.Text = "";
                    lblDNeutral.Text = "";
                    lblDGF.Text = "";
                    lblDTripDate.Text = "";
                    lblDTripTime.Text = "";
                    lblDPhaseABrkrClrTime.Text = "";
                    lblDPhaseBBrkrClrTime.Text = "";
                    lblDPhaseCBrkrClrTime.Text = "";
                }
                else
                {
                    // Currents at or below a tenth of the CT rating are shown as Low. For example,
                    // ctRating 800 gives a limit of 80, so 80 A shows Low and 81 A shows 81 Amps.
                    uint tripDisplayLimit = Convert.ToUInt32(inSettings.ctRating * 0.1);
                    byte type = tripHist.tripBuf[tripIndex].tripType;

                    // tripTypeTxt is indexed by the raw type, which the guard above keeps within 1
                    // to 11.
                    lblDTripType.Text = tripTypeTxt[type];
                    lblDPhaseA.Text = getPhaseCurrentText(type, tripHist.tripBuf[tripIndex].phaseACurrent, tripDisplayLimit);
                    lblDPhaseB.Text = getPhaseCurrentText(type, tripHist.tripBuf[tripIndex].phaseBCurrent, tripDisplayLimit);
                    lblDPhaseC.Text = getPhaseCurrentText(type, tripHist.tripBuf[tripIndex].phaseCCurrent, tripDisplayLimit);
                    // Neutral and ground-fault currents get no "> " prefix and no over-range text,
                    // unlike the phase currents.
                    lblDNeutral.Text = (tripHist.tripBuf[tripIndex].neutralCurrent > tripDisplayLimit) ? tripHist.tripBuf[tripIndex].neutralCurrent.ToString() + " Amps" : "Low";
                    lblDGF.Text = (tripHist.tripBuf[tripIndex].groundFaultCurrent > tripDisplayLimit) ? tripHist.tripBuf[tripIndex].groundFaultCurrent.ToString() + " Amps" : "Low";

                    // Each time field is stored as BCD and goes through bcdToByte, and the year is
                    // added to 2000. Fields that form no valid date make the DateTime constructor
                    // throw, and the catch reports it.
                    DateTime date = new DateTime(2000 + bcdToByte(tripHist.tripBuf[tripIndex].year), bcdToByte(tripHist.tripBuf[tripIndex].month), bcdToByte(tripHist.tripBuf[tripIndex].day),
                                                 bcdToByte(tripHist.tripBuf[tripIndex].hour), bcdToByte(tripHist.tripBuf[tripIndex].minute), bcdToByte(tripHist.tripBuf[tripIndex].second));
                    
                    lblDTripDate.Text = date.ToString("MMM dd, yyyy");
                    // "T" is the current culture's long time pattern.
                    lblDTripTime.Text = date.ToString("T");
                    // Clearing times are in tenths of a millisecond. For example, 250 shows 25 ms
                    // in black, 400 shows 40 ms in red because it is 333 or more, and 9999 or more
                    // shows STUCK, also in red.
                    lblDPhaseABrkrClrTime.Text = (tripHist.tripBuf[tripIndex].phaseABrkrClrTime < 9999) ? (Convert.ToSingle(tripHist.tripBuf[tripIndex].phaseABrkrClrTime) / 10f).ToString() + " ms" : "STUCK";
                    lblDPhaseABrkrClrTime.ForeColor = (tripHist.tripBuf[tripIndex].phaseABrkrClrTime < 333) ? Color.Black : Color.Red;
                    lblDPhaseBBrkrClrTime.Text = (tripHist.tripBuf[tripIndex].phaseBBrkrClrTime < 9999) ? (Convert.ToSingle(tripHist.tripBuf[tripIndex].phaseBBrkrClrTime) / 10f).ToString() + " ms" : "STUCK";
                    lblDPhaseBBrkrClrTime.ForeColor = (tripHist.tripBuf[tripIndex].phaseBBrkrClrTime < 333) ? Color.Black : Color.Red;
                    lblDPhaseCBrkrClrTime.Text = (tripHist.tripBuf[tripIndex].phaseCBrkrClrTime < 9999) ? (Convert.ToSingle(tripHist.tripBuf[tripIndex].phaseCBrkrClrTime) / 10f).ToString() + " ms" : "STUCK";
                    lblDPhaseCBrkrClrTime.ForeColor = (tripHist.tripBuf[tripIndex].phaseCBrkrClrTime < 333) ? Color.Black : Color.Red;
                }
            }
            catch (Exception ex)
            {
                internalError(ex.Message);
            }
        }
        
        /// <summary>
        /// Spinner changes reuse the Maximum - Value mapping from displayTripData.
        /// </summary>
        private void numericUpDownTripNumber_ValueChanged(object sender, EventArgs e)
        {
            displayTripHistory(Convert.ToInt32(numericUpDownTripNumber.Maximum - numericUpDownTripNumber.Value));
        }

        /// <summary>
        /// Keeps the toolbar button in step with the menu item and refreshes the trip view.
        /// </summary>
        private void tripsInfoToolStripMenuItem_CheckStateChanged(object sender, EventArgs e)
        {
            tripHistoryToolStripButton.Checked = tripsInfoToolStripMenuItem.Checked;
            showTripData();
        }

        private void tripHistoryToolStripButton_Click(object sender, EventArgs e)
        {
            // The button flips the menu item rather than itself; the menu item's check-state
            // handler then copies the state to the button.
            tripsInfoToolStripMenuItem.Checked = !tripsInfoToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Formats a phase current: UInt32.MaxValue shows fixed over-range text, values at or below
        /// the limit show Low, and trip types 1 and 2 get a "&gt; " prefix. For example, type 1
        /// with 950 A and a limit of 80 gives "&gt; 950 Amps".
        /// </summary>
        private string getPhaseCurrentText(byte tripType, uint current, uint tripDisplayLimit)
        {
            if(current != UInt32.MaxValue)
            {
                string limitStr = (tripType == 1) || (tripType == 2) ? "> " : "";

                return (current > tripDisplayLimit) ? limitStr + current.ToString() + " Amps" : "Low";
            }
            else
            {
                return "> 12XCT Amps";
            }
        }

        /// <summary>
        /// Opens the firmware dialog, connecting first if needed. When no connection can be made
        /// the dialog still opens, while a connected unit must first pass checkPIN.
        /// </summary>
        private void upgradeFirmwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _logWriter.log("Upgrade Firmware");

            bool isConnected = _commIntf.isOpen();

            if (!isConnected)
                isConnected = connectToAcPro();

            if (!isConnected || checkPIN())
            {
                using (frmFirmware firmwareDialog = new frmFirmware(ref _commIntf, ref _logWriter))
                {
                    // Settings are marked unavailable and timer2 is stopped before the modal
                    // dialog, which is given the same _commIntf and _logWriter.
                    settingsAvailable = false;
                    showConnectionStatus();
                    timer2.Enabled = false;
                    firmwareDialog.ShowDialog();

                    try
                    {
                        // Afterwards the port is closed and reconnected through getConnected, and
                        // the settings are read again only if that succeeds; port errors go to
                        // intfPortError.
                        _commIntf.intfClose();

                        if (getConnected())
                            getCurrentSettings(true);

                        showConnectionStatus();

                    }
                    catch (Exception ex)
                    {
                        intfPortError(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first open form whose runtime type equals FormType exactly, so subclasses do
        /// not match; returns null when there is none.
        /// </summary>
        public static System.Windows.Forms.Form IsFormAlreadyOpen(Type FormType)
        {
    
            foreach (System.Windows.Forms.Form OpenForm in System.Windows.Forms.Application.OpenForms)
                if (OpenForm.GetType() == FormType)
                    return OpenForm;
    
            return null;
        }

        /// <summary>
        /// Reads a child element as a uint. A missing child shows an error naming it and yields 0,
        /// so parsing continues with that field zeroed. Text that is not a uint makes the XElement
        /// conversion throw, and the catch in parseSettings reports it.
        /// </summary>
        private uint getElementValue(System.Xml.Linq.XElement element, string name)
        {
            System.Xml.Linq.XElement child = element.Element(name);

            if (child != null)
                return (uint)child;
            else
                showError(String.Format("No Parameter \"{0}\" in the Settings File", name));

            return 0;
        }

        /// <summary>
        /// Loads inSettings from settingsFile. Structure, hash and serial number are checked before
        /// any field is assigned, so a file failing those checks leaves inSettings as it was.
        /// </summary>
        private void parseSettings()
        {
            try
            {
                _logWriter.log(string.Format("Parse Settings From File \"{0}\"", settingsFile));

                System.Xml.Linq.XDocument docRead;

                System.Xml.XmlReaderSettings readerSettings = new System.Xml.XmlReaderSettings();
                // Whitespace is dropped so that ToString lays out the loaded tree as it was laid
                // out when hashed. DTDs are refused and no resolver is set, so the file cannot
                // pull in external content.
                readerSettings.IgnoreWhitespace = true;
                readerSettings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                readerSettings.XmlResolver = null;

                using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(settingsFile, readerSettings))
                    docRead = System.Xml.Linq.XDocument.Load(reader);

                // Logs the whole file with line breaks and spaces removed, including spaces inside
                // values.
                _logWriter.log(docRead.ToString().Replace("\r\n", string.Empty).Replace(" ", string.Empty));

                // Root, Settings and Hash must all exist, and each missing one raises the same
                // invalid-file message.
                System.Xml.Linq.XElement root = docRead.Element("AC-PRO-MP");

                if (root == null)
                    throw new Exception(String.Format("Invalid Settings File \"{0}\"", settingsFile));

                System.Xml.Linq.XElement settings = root.Element("Settings");

                if (settings == null)
                    throw new Exception(String.Format("Invalid Settings File \"{0}\"", settingsFile));

                System.Xml.Linq.XElement hash = root.Element("Hash");

                if (hash == null)
                    throw new Exception(String.Format("Invalid Settings File \"{0}\"", settingsFile));

                else
                {
                    // The hash was taken over the document with an empty Hash element, so the
                    // value is read, the element is blanked and the same ToString, UTF-8, SHA-1
                    // and Base64 chain is repeated. A change anywhere in the document, including
                    // DateTime or SerialNumber, gives a different string.
                    string testHash = hash.Value;
                    hash.Value = "";

                    byte[] dataBytes = Encoding.UTF8.GetBytes(docRead.ToString());

                    SHA1 sha1 = new SHA1CryptoServiceProvider();
                    Byte[] hashBytes = sha1.ComputeHash(dataBytes);

                    if (testHash != System.Convert.ToBase64String(hashBytes))
                        throw new Exception("The Settings File Has Been Altered!");
                }

                // The prompt appears only when the unit's and the file's serial numbers are both
                // non-empty and differ. Answering No returns before any setting is loaded.
                string fileSerialNumber = root.Element("SerialNumber").Value;

                if ((serialNumber != null) && (serialNumber.Length > 0) && (fileSerialNumber != null) && (fileSerialNumber.Length > 0) && (fileSerialNumber != serialNumber))
                {
                    string msg = "The Settings have been saved from the unit with serial number {0}\nDo you want to open the Settings for this unit?";

                    DialogResult dlgRslt = MessageBox.Show(String.Format(msg, fileSerialNumber), "AC-PRO-MP", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                    if (dlgRslt != System.Windows.Forms.DialogResult.Yes)
                        return;
                }

                // Each field is narrowed from uint to its byte or ushort type with a plain cast.
                inSettings.strType = (byte)getElementValue(settings, "STRType");
                inSettings.ctRating = (ushort)getElementValue(settings, "CTRating");
                inSettings.breakerType = (byte)getElementValue(settings, "BreakerType");
                inSettings.virtualPlug = (ushort)getElementValue(settings, "VirtualPlug");
                inSettings.frequency = (byte)getElementValue(settings, "Frequency");
                inSettings.longTimePickup = (ushort)getElementValue(settings, "LongTimePickup");
                inSettings.longTimeDelay = (ushort)getElementValue(settings, "LongTimeDelay");
                inSettings.neutralOL = (byte)getElementValue(settings, "NeutralOL");
                inSettings.shortTimePickup = (ushort)getElementValue(settings, "ShortTimePickup");
                inSettings.shortTimeDelay = (ushort)getElementValue(settings, "ShortTimeDelay");
                inSettings.shortTimeI2T = (byte)getElementValue(settings, "ShortTimeI2T");
                inSettings.groundFaultType = (byte)getElementValue(settings, "GroundFaultType");
                inSettings.groundFaultPickup = (ushort)getElementValue(settings, "GroundFaultPickup");
                inSettings.groundFaultDelay = (ushort)getElementValue(settings, "GroundFaultDelay");
                inSettings.groundFaultI2T = (byte)getElementValue(settings, "GroundFaultI2T");
                inSettings.quickTripGroundFaultType = (byte)getElementValue(settings, "QuickTripGroundFaultType");
                inSettings.quickTripGroundFaultPickup = (ushort)getElementValue(settings, "QuickTripGroundFaultPickup");
                inSettings.quickTripInstantPickup = (ushort)getElementValue(settings, "QuickTripInstantPickup");
                inSettings.instantPickup = (ushort)getElementValue(settings, "InstantPickup");
                inSettings.instantPickupEnabled = (byte)getElementValue(settings, "InstantPickupEnabled");
                inSettings.ic1Pickup = (ushort)getElementValue(settings, "IC1Pickup");
                inSettings.ic1Enabled = (byte)getElementValue(settings, "IC1Enabled");
                inSettings.ic2Pickup = (ushort)getElementValue(settings, "IC2Pickup");
                inSettings.ic2Enabled = (byte)getElementValue(settings, "IC2Enabled");
                inSettings.fvLongTime = (byte)getElementValue(settings, "FVLongTime");
                inSettings.fvShortTime = (byte)getElementValue(settings, "FVShortTime");
                inSettings.fvInstant = (byte)getElementValue(settings, "FVInstant");
                inSettings.fvGroundFault = (byte)getElementValue(settings, "FVGroundFault");
                inSettings.fvQuickTripInstant = (byte)getElementValue(settings, "FVQuickTripInstant");
                inSettings.fvQuickTripGroundFault = (byte)getElementValue(settings, "FVQuickTripGroundFault");
                inSettings.fvCTTemperature = (byte)getElementValue(settings, "FVCTTemperature");
                inSettings.fvNOL = (byte)getElementValue(settings, "FVNOL");
                inSettings.fvSluggishBreaker = (byte)getElementValue(settings, "FVSluggishBreaker");

                // The file's values are displayed, then the form is marked changed, replacing the
                // false that displaySettings set.
                displaySettings();
                indicateSettingsChanged(true);

                _logWriter.log("Parse Settings End");
            }
            catch (Exception ex)
            {
                // On any failure the error is shown, settingsFile is cleared and the status is
                // refreshed.
                showError(ex.Message);
                settingsFile = "";
                showConnectionStatus();
            }
        }

        /// <summary>
        /// Writes the current control values to settingsFile as XML with the SHA-1 hash that
        /// parseSettings checks.
        /// </summary>
        private void saveSettings()
        {
            try
            {
                _logWriter.log(string.Format("Save Settings To File \"{0}\"", settingsFile));

                // collectSettings must run first so outSettings reflects the controls.
                // Commissioned is the only saved value taken from inSettings instead.
                collectSettings();

                System.Xml.Linq.XDeclaration dec = new System.Xml.Linq.XDeclaration("1.0", "utf-8", "yes");

                // The element names here must match the names parseSettings reads. The Hash
                // element starts empty because the hash is taken over the document in that state.
                System.Xml.Linq.XDocument docWrite = new System.Xml.Linq.XDocument(dec,
                    new System.Xml.Linq.XComment("Brightline Controls"),
                    new System.Xml.Linq.XElement("AC-PRO-MP",
                        new System.Xml.Linq.XElement("DateTime", DateTime.Now.ToString()),
                        new System.Xml.Linq.XElement("InfoProRevision", System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString()),
                        new System.Xml.Linq.XElement("FirmwareRevision", firmwareRevision),
                        new System.Xml.Linq.XElement("SerialNumber", serialNumber),
                        new System.Xml.Linq.XElement("Commissioned", inSettings.commissioned),
                        new System.Xml.Linq.XElement("Settings",
                            new System.Xml.Linq.XElement("STRType", outSettings.strType.ToString()),
                            new System.Xml.Linq.XElement("CTRating", outSettings.ctRating.ToString()),
                            new System.Xml.Linq.XElement("BreakerType", outSettings.breakerType.ToString()),
                            new System.Xml.Linq.XElement("VirtualPlug", outSettings.virtualPlug.ToString()),
                            new System.Xml.Linq.XElement("Frequency", outSettings.frequency.ToString()),
                            new System.Xml.Linq.XElement("LongTimePickup", outSettings.longTimePickup.ToString()),
                            new System.Xml.Linq.XElement("LongTimeDelay", outSettings.longTimeDelay.ToString()),
                            new System.Xml.Linq.XElement("NeutralOL", outSettings.neutralOL.ToString()),
                            new System.Xml.Linq.XElement("ShortTimePickup", outSettings.shortTimePickup.ToString()),
                            new System.Xml.Linq.XElement("ShortTimeDelay", outSettings.shortTimeDelay.ToString()),
                            new System.Xml.Linq.XElement("ShortTimeI2T", outSettings.shortTimeI2T.ToString()),
                            new System.Xml.Linq.XElement("GroundFaultType", outSettings.groundFaultType.ToString()),
                            new System.Xml.Linq.XElement("GroundFaultPickup", outSettings.groundFaultPickup.ToString()),
                            new System.Xml.Linq.XElement("GroundFaultDelay", outSettings.groundFaultDelay.ToString()),
                            new System.Xml.Linq.XElement("GroundFaultI2T", outSettings.groundFaultI2T.ToString()),
                            new System.Xml.Linq.XElement("QuickTripGroundFaultType", outSettings.quickTripGroundFaultType.ToString()),
                            new System.Xml.Linq.XElement("QuickTripGroundFaultPickup", outSettings.quickTripGroundFaultPickup.ToString()),
                            new System.Xml.Linq.XElement("QuickTripInstantPickup", outSettings.quickTripInstantPickup.ToString()),
                            new System.Xml.Linq.XElement("InstantPickup", outSettings.instantPickup.ToString()),
                            new System.Xml.Linq.XElement("InstantPickupEnabled", outSettings.instantPickupEnabled.ToString()),
                            new System.Xml.Linq.XElement("IC1Pickup", outSettings.ic1Pickup.ToString()),
                            new System.Xml.Linq.XElement("IC1Enabled", outSettings.ic1Enabled.ToString()),
                            new System.Xml.Linq.XElement("IC2Pickup", outSettings.ic2Pickup.ToString()),
                            new System.Xml.Linq.XElement("IC2Enabled", outSettings.ic2Enabled.ToString()),
                            new System.Xml.Linq.XElement("FVLongTime", outSettings.fvLongTime.ToString()),
                            new System.Xml.Linq.XElement("FVShortTime", outSettings.fvShortTime.ToString()),
                            new System.Xml.Linq.XElement("FVInstant", outSettings.fvInstant.ToString()),
                            new System.Xml.Linq.XElement("FVGroundFault", outSettings.fvGroundFault.ToString()),
                            new System.Xml.Linq.XElement("FVQuickTripInstant", outSettings.fvQuickTripInstant.ToString()),
                            new System.Xml.Linq.XElement("FVQuickTripGroundFault", outSettings.fvQuickTripGroundFault.ToString()),
                            new System.Xml.Linq.XElement("FVCTTemperature", outSettings.fvCTTemperature.ToString()),
                            new System.Xml.Linq.XElement("FVNOL", outSettings.fvNOL.ToString()),
                            new System.Xml.Linq.XElement("FVSluggishBreaker", outSettings.fvSluggishBreaker.ToString())),
                        new System.Xml.Linq.XElement("Hash", "")));

                // ToString serializes without the XML declaration, as the check in parseSettings
                // does, so the declaration that Save writes lies outside the hash.
                byte[] dataBytes = Encoding.UTF8.GetBytes(docWrite.ToString());

                SHA1 sha1 = new SHA1CryptoServiceProvider();
                Byte[] hashBytes = sha1.ComputeHash(dataBytes);

                // Add Hash of settings file
                System.Xml.Linq.XElement root = docWrite.Element("AC-PRO-MP");
                System.Xml.Linq.XElement hashElement = root.Element("Hash");
                // Filling Hash only after hashing is what lets parseSettings reproduce the hashed
                // input by blanking it again.
                hashElement.Value = System.Convert.ToBase64String(hashBytes);
                
                _logWriter.log(docWrite.ToString().Replace("\r\n", string.Empty).Replace(" ", string.Empty));

                // Save writes the declaration and indented content; parseSettings ignores
                // whitespace when reading, so this layout does not affect the check.
                docWrite.Save(settingsFile);

                // A successful save marks settings as available.
                settingsAvailable = true;

                _logWriter.log("Save Settings End");
            }
            catch (Exception ex)
            {
                // A failed save clears settingsFile, and the finally block refreshes the status on
                // both paths.
                showError(ex.Message);
                settingsFile = "";
            }
            finally
            {
                showConnectionStatus();
            }
        }
    }
}
