using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;

namespace AC_PRO_MP
{
    public partial class frmMPAPP : Form
    {
        string firmwareRevision;
        string serialNumber;
        string settingsFile;
        string tripHistFile;

        msgTripHist tripHistory;

        CommIntf _commIntf;
        LogWriter _logWriter;
        
        private void saveTripHistory()
        {
            try
            {
                _logWriter.log(String.Format("Save Trip History To File \"{0}\"", tripHistFile));

                // Create a new XML declaration section            
                XDeclaration newDec = new XDeclaration("1.0", "utf-8", "yes");

                // Create an XML document with a single element (the 'root')
                // This constructor also adds the declaration as the first
                // line of the file.
                XDocument doc = new XDocument(
                    newDec,
                    new XComment("Sample Devices Inc."),
                    new XElement("AC-PRO-MP",
                        new XElement("DateTime", DateTime.Now.ToString()),
                        new XElement("InfoProRevision", Assembly.GetEntryAssembly().GetName().Version),
                        new XElement("FirmwareRevision", firmwareRevision),
                        new XElement("SerialNumber", serialNumber),
                        new XElement("TripHistory",
                            new XElement("TripTallies",
                                new XElement("TotalTrips", lblDTotalTripCount.Text),
                                new XElement("LongTime", lblDLTTripCount.Text),
                                new XElement("ShortTime", lblDSTTripCount.Text),
                                new XElement("GroundFault", lblDGFTripCount.Text),
                                new XElement("QTGroundFault", lblDQTGFTripCount.Text),
                                new XElement("Instantaneous", lblDInstTripCount.Text),
                                new XElement("QTInstantaneous", lblDQTInstTripCount.Text),
                                new XElement("Temperature", lblDOvTempTripCount.Text),
                                new XElement("NeutralOL", lblDNOLTripCount.Text),
                                new XElement("Safe-T-Trip", lblDSTTTripCount.Text),
                                new XElement("SluggishBreaker", lblDSluggishBrkrCount.Text)
                            )
                        )
                    )
                );

                // The tallies are always written. The per-trip sections are added only when trip
                // records have been loaded.
                if (tripHistory.tripHist != null)
                {
                    // Add first level elements using explicit loops                

                    // Get the section node
                    XElement root = doc.Element("AC-PRO-MP");
                    XElement tripHistNode = root.Element("TripHistory");

                    // Trips are read newest index first, from Maximum-1 down to 0, and element
                    // names count up as Maximum-i. With Maximum 5, index 4 becomes TripData1 and
                    // index 0 becomes TripData5.
                    for (int i = ((int)numericUpDownTripNumber.Maximum-1); i >= 0; i--)
                    {
                        // Create a new node containing the data of one trip
                        displayTripHistory(i);
                        // displayTripHistory(i) has just filled the detail labels, so these values
                        // belong to trip i. Reading the labels before that call would copy the
                        // previous trip.
                        XElement[] eList = new XElement[]
                        {
                                new XElement("TripType", lblDTripType.Text),
                                new XElement("TripDate", lblDTripDate.Text),
                                new XElement("TripTime", lblDTripTime.Text),
                                new XElement("PhaseACurrent", lblDPhaseA.Text),
                                new XElement("PhaseBCurrent", lblDPhaseB.Text),
                                new XElement("PhaseCCurrent", lblDPhaseC.Text),
                                new XElement("PhaseAClrTime", lblDPhaseABrkrClrTime.Text),
                                new XElement("PhaseBClrTime", lblDPhaseBBrkrClrTime.Text),
                                new XElement("PhaseCClrTime", lblDPhaseCBrkrClrTime.Text),
                                new XElement("Neutral", lblDNeutral.Text),
                                new XElement("GroundFault", lblDGF.Text)
                        };

                        XElement newSection = new XElement(String.Format("TripData{0}", numericUpDownTripNumber.Maximum-i), "");
                        newSection.Add(eList);
                        // Add the new node to the document
                        tripHistNode.Add(newSection);
                    }
                    // The loop leaves the labels showing index 0. This puts back the trip the user
                    // had selected, at index Maximum-Value. Value 5 with Maximum 5 shows index 0,
                    // the one saved as TripData5.
                    displayTripHistory(Convert.ToInt32(numericUpDownTripNumber.Maximum-numericUpDownTripNumber.Value));
                }
                // The log gets a one-line copy of the document. Removing every space also removes
                // the spaces inside values.
                _logWriter.log(doc.ToString().Replace("\r\n",string.Empty).Replace(" ",string.Empty));
                // At this point, the document is complete, and is ready to be saved

                doc.Save(tripHistFile, SaveOptions.None);
                _logWriter.log("Save Trip History End");

            }
            catch (Exception e)
            {
                showError(e.Message);
                // Any failure, including the file write, clears the stored trip-history path.
                tripHistFile = "";
            }
            finally
            {
                // Runs whether the save succeeded or failed, so the status display is refreshed
                // either way.
                showConnectionStatus();
            }


        }

        private void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            getConnected();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox about = new AboutBox();
            about.ShowDialog();
        }

        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, helpProvider1.HelpNamespace);
        }

        private void openSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                settingsFile = openFileDialog1.FileName;
                parseSettings();
            }

        }

        private void saveSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveSettings();
        }

        private void saveSettingsAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // A cancelled dialog leaves the previous settings path in place, and nothing is
                // saved.
                settingsFile = saveFileDialog1.FileName;
                saveSettings();
            }
        }

        private void saveTripHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveTripHistory();
        }

        private void saveTripHistoryAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The new path is kept for later saves made with plain Save Trip History.
                tripHistFile = saveFileDialog1.FileName;
                saveTripHistory();
            }
        }

        private void setDateAndTimeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (FormDateTime dateTimeForm = new FormDateTime())
                {
                    if (dateTimeForm.ShowDialog() == DialogResult.OK)
                    {
                        DateTime date = dateTimeForm.getDate();
                        DateTime time = dateTimeForm.getTime();
                        _logWriter.log(String.Format("Date / Time {0}-{1}-{2} {3}:{4}:{5}",
                                date.Year, date.Month, date.Day,
                                time.Hour, time.Minute, time.Second));
                        // The unit must answer each step with an exact line: "Are You Sure?", then
                        // "Entering Calibration Mode", then "Verify time!", then "OK, Leaving
                        // Calibration Mode!". Each reply gets a 5000 timeout. When a reply does
                        // not match, the exception message is the expected reply, not the one
                        // received.
                        _commIntf.writeLine("EnterCalibrationMode\r");
                        String answer = _commIntf.getInputLine(5000);
                        if (answer == "Are You Sure?")
                        {
                            _commIntf.writeLine("YesIamSure\r");
                            answer = _commIntf.getInputLine(5000);
                            if (answer == "Entering Calibration Mode")
                            {
                                // The date fields come from getDate and the time fields from
                                // getTime. The year is sent as an offset from 2000 in one byte, so
                                // 2024 is sent as 24. The byte cast keeps only the low 8 bits, so
                                // the value holds only for years 2000 to 2255.
                                _commIntf.writeLine(
                                    string.Format("SetTime {0} {1} {2} {3} {4} {5}\r",
                                    byteToBCD((byte)(date.Year - 2000)),
                                    byteToBCD((byte)(date.Month)),
                                    byteToBCD((byte)(date.Day)),
                                    byteToBCD((byte)(time.Hour)),
                                    byteToBCD((byte)(time.Minute)),
                                    byteToBCD((byte)(time.Second))));
                                answer = _commIntf.getInputLine(5000);
                                if (answer == "Verify time!")
                                {
                                    _commIntf.writeLine("Exit\r");
                                    answer = _commIntf.getInputLine(5000);
                                    if (answer != "OK, Leaving Calibration Mode!")
                                    {
                                        throw new Exception("OK, Leaving Calibration Mode!");
                                    }
                                }
                                else
                                {
                                    throw new Exception("Verify time!");
                                }

                            }
                            else
                            {
                                throw new Exception("Entering Calibration Mode");
                            }
                        }
                        else
                        {
                            throw new Exception("Are You Sure?");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every mismatch or timeout in the sequence above ends up here.
                communicationError(ex.Message);
            }
        }

        private void resetToFactoryDefaultsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormProgress formProgress = null;
            try
            {
                _logWriter.log("Reset To Factory Defaults");
                // The PIN check comes before the confirmation. A failed check returns without any
                // further message from this method.
                if (!checkPIN())
                {
                    return;
                }
                string messageText = "The AC-PRO-MP unit will be decommissioned and all user settings and trip historywill be permanently erased.\r\n\r\nThe unit will be nonoperational until new settings are entered.\r\n\r\nDo you want to continue?";
                // Button2 makes No the default, so pressing Enter does not erase the unit.
                DialogResult result = MessageBox.Show(messageText, "AC-PRO-MP",
                                                                MessageBoxButtons.YesNo,
                                                                MessageBoxIcon.Warning,
                                                                MessageBoxDefaultButton.Button2);
                _logWriter.log(String.Format("Reset To Factory Defaults Answer: {0}", result.ToString()));
                if (result == DialogResult.Yes)
                {
                    // The progress form exists only after Yes. On every other path it stays null,
                    // and the finally block skips it.
                    formProgress = new FormProgress("Resetting to Factory Defaults ...");
                    formProgress.Show();
                    // The serial calls below block the UI thread. Repainting now lets the progress
                    // form and the dialog area redraw before that.
                    Refresh();
                    // The erase needs the unit to reply exactly "Are You Sure?", then "Entering
                    // Special Commands Mode", then "Fram Formatted". Any other reply throws with
                    // the expected text as its message.
                    _commIntf.writeLine("SpecialCommands\r");
                    string answer = _commIntf.getInputLine(5000);
                    if (answer == "Are You Sure?")
                    {
                        _commIntf.writeLine("YesIamSure\r");
                        answer = _commIntf.getInputLine(5000);
                        setTransferDataProgress(formProgress);
                        if (answer == "Entering Special Commands Mode")
                        {
                            _commIntf.writeLine("FormatFram\r");
                            answer = _commIntf.getInputLine(5000);
                            setTransferDataProgress(formProgress);
                            if (answer == "Fram Formatted")
                            {
                                // This blocks the UI thread for 7000 ms after formatting. Only
                                // then does getCurrentSettings(true) read the unit's settings
                                // again.
                                Thread.Sleep(7000);
                                getCurrentSettings(true);
                            }
                            else
                            {
                                throw new Exception("Fram Formatted");
                            }
                        }
                        else
                        {
                            throw new Exception("Entering Special Commands Mode");
                        }
                    }
                    else
                    {
                        throw new Exception("Are You Sure?");
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures here are reported through intfPortError, not communicationError as in
                // the date/time command.
                intfPortError(ex.Message);
            }
            finally
            {
                if (formProgress != null)
                {
                    // The progress form closes on success, on failure and on a rejected PIN.
                    formProgress.Close();
                }
            }
        }
    }
}
