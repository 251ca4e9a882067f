/*
 * Drives the connected unit over a line-based text protocol and handles the form's menu and button
 * commands. Each device operation sends a mode-entry request, confirms it, issues its command and
 * exits, checking each handshake reply against a fixed text; a mismatch throws an exception whose
 * message is the reply that was expected. Settings and trip history are parsed from
 * space-separated numbers into inSettings and tripHistory, then shown through displaySettings and
 * displayTripData. saveTripHistory builds its XML from the label texts the display routines fill,
 * so it steps the trip display through every slot and then restores the selected one.
 */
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
        /// <summary>
        /// Writes the tallies and every trip slot to the XML file at tripHistFile, replacing any
        /// existing file; values come from the on-screen labels rather than from tripHistory, so
        /// they are saved exactly as they are displayed.
        /// </summary>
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

                // Without a trip history read from the unit, the TripHistory element holds only
                // TripTallies.
                if (tripHistory.tripHist != null)
                {
                    // Add first level elements using explicit loops                

                    // Get the section node
                    XElement root = doc.Element("AC-PRO-MP");
                    XElement tripHistNode = root.Element("TripHistory");

                    // Walks display indexes from Maximum-1 down to 0, and each displayTripHistory
                    // call refills the per-trip labels read just after it. With Maximum 3 the
                    // indexes are 2, 1, 0 and the elements are named TripData1, TripData2,
                    // TripData3, so TripDataN holds the trip shown when the numeric control's
                    // Value is N.
                    for (int i = ((int)numericUpDownTripNumber.Maximum-1); i >= 0; i--)
                    {
                        // Create a new node containing the data of one trip
                        displayTripHistory(i);
                        // Eleven fields per trip, each taken from the label text as it now stands.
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

                        // Created with empty content and filled by Add, so the element ends up
                        // holding the eleven trip fields as children.
                        XElement newSection = new XElement(String.Format("TripData{0}", numericUpDownTripNumber.Maximum-i), "");
                        newSection.Add(eList);
                        // Add the new node to the document
                        tripHistNode.Add(newSection);
                    }
                    // The loop leaves the labels on index 0, so this puts the display back on the
                    // trip the user had selected; with Maximum 3 and Value 2 this is index 1.
                    displayTripHistory(Convert.ToInt32(numericUpDownTripNumber.Maximum-numericUpDownTripNumber.Value));
                }
                // Logs the whole document on one line by dropping line breaks and every space,
                // including spaces inside values such as the date; the saved file keeps its
                // indentation and its values intact.
                _logWriter.log(doc.ToString().Replace("\r\n",string.Empty).Replace(" ",string.Empty));
                // At this point, the document is complete, and is ready to be saved

                doc.Save(tripHistFile, SaveOptions.None);
                _logWriter.log("Save Trip History End");

            }
            catch (Exception e)
            {
                // Any failure, while building the document or writing the file, is reported and
                // the stored path is cleared, so a plain save after a failed one has no file name
                // until Save As supplies one.
                showError(e.Message);
                tripHistFile = "";
            }
            finally
            {
                // Refreshes the connection status after success and failure alike.
                showConnectionStatus();
            }


        }

        /// <summary>
        /// Writes a command and returns the unit's one-line answer. When expected is given, any
        /// other answer throws with the expected one as message, as the date and time command
        /// does.
        /// </summary>
        private string sendCommand(string command, string expected = null)
        {
            // The carriage return is added here, so callers pass bare command text; exceptions
            // from the interface calls pass through to the caller.
            _commIntf.writeLine(command + "\r");
            string answer = _commIntf.getInputLine(5000);
            if ((expected != null) && (answer != expected))
            {
                throw new Exception(expected);
            }
            return answer;
        }

        /// <summary>
        /// Splits on single spaces and parses each token as an unsigned decimal; two adjacent
        /// spaces, a leading or trailing space, a negative or non-numeric token, or a null line
        /// makes the call throw, which getCurrentSettings catches and reports as a communication
        /// error.
        /// </summary>
        private uint[] parseNumbers(string line)
        {
            return Array.ConvertAll(line.Split(' '), uint.Parse);
        }

        /// <summary>
        /// Reads the settings, and with readTripHistory the trip history, in user settings mode
        /// and shows them; displaySettings also refreshes the status bar.
        /// </summary>
        private void getCurrentSettings(bool readTripHistory)
        {
            try
            {
                _logWriter.log(String.Format("Get Current Settings (Trip History {0})", readTripHistory));

                // Each step must get its exact reply before the next is sent; a mismatch throws
                // out of the method and goes to communicationError.
                sendCommand("ChangeUserSettings", "Are You Sure?");
                sendCommand("YesIamSure", "Entering User Settings Mode");

                // The SendSettings reply must carry at least 34 numbers, indexes 0 to 33; a
                // shorter line throws part way, leaving the fields already assigned changed in
                // inSettings. Each cast narrows the parsed value to the field's type.
                uint[] values = parseNumbers(sendCommand("SendSettings"));
                inSettings.strType = (byte)values[0];
                inSettings.ctRating = (ushort)values[1];
                inSettings.breakerType = (byte)values[2];
                inSettings.virtualPlug = (ushort)values[3];
                inSettings.frequency = (byte)values[4];
                inSettings.longTimePickup = (ushort)values[5];
                inSettings.longTimeDelay = (ushort)values[6];
                // Units below minCompatibleVersion have no neutral overload.
                inSettings.neutralOL = (string.Compare(firmwareRevision, minCompatibleVersion, StringComparison.OrdinalIgnoreCase) >= 0) ? (byte)values[7] : (byte)0;
                inSettings.shortTimePickup = (ushort)values[8];
                inSettings.shortTimeDelay = (ushort)values[9];
                inSettings.shortTimeI2T = (byte)values[10];
                inSettings.groundFaultType = (byte)values[11];
                inSettings.groundFaultPickup = (ushort)values[12];
                inSettings.groundFaultDelay = (ushort)values[13];
                inSettings.groundFaultI2T = (byte)values[14];
                inSettings.quickTripGroundFaultType = (byte)values[15];
                inSettings.quickTripGroundFaultPickup = (ushort)values[16];
                inSettings.quickTripInstantPickup = (ushort)values[17];
                inSettings.instantPickup = (ushort)values[18];
                inSettings.instantPickupEnabled = (byte)values[19];
                inSettings.ic1Pickup = (ushort)values[20];
                inSettings.ic1Enabled = (byte)values[21];
                inSettings.ic2Pickup = (ushort)values[22];
                inSettings.ic2Enabled = (byte)values[23];
                inSettings.fvLongTime = (byte)values[24];
                inSettings.fvShortTime = (byte)values[25];
                inSettings.fvInstant = (byte)values[26];
                inSettings.fvGroundFault = (byte)values[27];
                inSettings.fvQuickTripInstant = (byte)values[28];
                inSettings.fvQuickTripGroundFault = (byte)values[29];
                inSettings.fvCTTemperature = (byte)values[30];
                inSettings.fvNOL = (byte)values[31];
                inSettings.fvSluggishBreaker = (byte)values[32];
                // Index 33 is read here but has no counterpart in the ReceiveSettings line that
                // btnSendSettings_Click builds.
                inSettings.commissioned = (byte)values[33];

                if (readTripHistory)
                {
                    // The tallies line, then one line per recorded trip, newest first.
                    values = parseNumbers(sendCommand("SendTripHistory"));
                    // The tallies line needs at least 14 numbers: indexes 0 to 11 are kept as uint
                    // counts, 12 and 13 are narrowed to bytes, and 13 sets how many trip lines
                    // follow.
                    dataTripHist tripHist = new dataTripHist();
                    tripHist.longTimeTrips = values[0];
                    tripHist.shortTimeTrips = values[1];
                    tripHist.groundFaultTrips = values[2];
                    tripHist.qtGroundFaultTrips = values[3];
                    tripHist.instantAnalogTrips = values[4];
                    tripHist.qtInstantAnalogTrips = values[5];
                    tripHist.instantDigitalTrips = values[6];
                    tripHist.qtInstantDigitalTrips = values[7];
                    tripHist.temperatureTrips = values[8];
                    tripHist.safetTrips = values[9];
                    tripHist.nolTrips = values[10];
                    tripHist.sluggishBreaker = values[11];
                    tripHist.sluggishBreakerAlarm = (byte)values[12];
                    tripHist.numBuffers = (byte)values[13];

                    // Trip lines come without further commands, so they are read straight from the
                    // interface rather than through sendCommand; each needs at least 15 numbers,
                    // and with numBuffers 0 no line is read.
                    for (int i = 0; i < tripHist.numBuffers; i++)
                    {
                        values = parseNumbers(_commIntf.getInputLine(5000));
                        dataTripBuf trip = new dataTripBuf();
                        trip.tripType = (byte)values[0];
                        trip.year = (byte)values[1];
                        trip.month = (byte)values[2];
                        trip.day = (byte)values[3];
                        trip.hour = (byte)values[4];
                        trip.minute = (byte)values[5];
                        trip.second = (byte)values[6];
                        trip.phaseACurrent = values[7];
                        trip.phaseBCurrent = values[8];
                        trip.phaseCCurrent = values[9];
                        trip.neutralCurrent = values[10];
                        trip.groundFaultCurrent = values[11];
                        trip.phaseABrkrClrTime = (ushort)values[12];
                        trip.phaseBBrkrClrTime = (ushort)values[13];
                        trip.phaseCBrkrClrTime = (ushort)values[14];
                        // numBuffers must not exceed the length of tripBuf, or the indexing throws
                        // and the error goes to communicationError.
                        tripHist.tripBuf[i] = trip;
                    }
                    // Stored only after every line has parsed, so a failure part way keeps the
                    // previously read history.
                    tripHistory.tripHist = tripHist;
                }

                // Exit is checked like the entry steps, and only after it succeeds are the
                // settings marked available and shown.
                sendCommand("Exit", "OK, Leaving User Settings Mode!");

                settingsAvailable = true;
                displaySettings();
                if (readTripHistory)
                {
                    displayTripData();
                }
            }
            catch (Exception ex)
            {
                communicationError(ex.Message);
            }
        }

        private void btnGetCurrentSettings_Click(object sender, EventArgs e)
        {
            // The button reads the settings and the trip history together.
            getCurrentSettings(true);
        }

        /// <summary>
        /// Sends the edited settings in the settings file's order; the unit keeps them and is
        /// commissioned from then on. They are then read back and shown.
        /// </summary>
        private void btnSendSettings_Click(object sender, EventArgs e)
        {
            try
            {
                _logWriter.log("Apply Settings");
                // collectSettings runs before the unit is put into settings mode.
                collectSettings();

                sendCommand("ChangeUserSettings", "Are You Sure?");
                sendCommand("YesIamSure", "Entering User Settings Mode");
                // The 33 values follow indexes 0 to 32 of the SendSettings reply, with
                // commissioned left out; String.Join writes each with its ToString, separated by
                // single spaces, into one command line.
                sendCommand("ReceiveSettings " + String.Join(" ", new object[] {
                    outSettings.strType, outSettings.ctRating, outSettings.breakerType, outSettings.virtualPlug, outSettings.frequency,
                    outSettings.longTimePickup, outSettings.longTimeDelay, outSettings.neutralOL, outSettings.shortTimePickup,
                    outSettings.shortTimeDelay, outSettings.shortTimeI2T, outSettings.groundFaultType, outSettings.groundFaultPickup,
                    outSettings.groundFaultDelay, outSettings.groundFaultI2T, outSettings.quickTripGroundFaultType,
                    outSettings.quickTripGroundFaultPickup, outSettings.quickTripInstantPickup, outSettings.instantPickup,
                    outSettings.instantPickupEnabled, outSettings.ic1Pickup, outSettings.ic1Enabled, outSettings.ic2Pickup,
                    outSettings.ic2Enabled, outSettings.fvLongTime, outSettings.fvShortTime, outSettings.fvInstant,
                    outSettings.fvGroundFault, outSettings.fvQuickTripInstant, outSettings.fvQuickTripGroundFault,
                    outSettings.fvCTTemperature, outSettings.fvNOL, outSettings.fvSluggishBreaker }), "Settings Saved");
                sendCommand("Exit", "OK, Leaving User Settings Mode!");

                // Reads back without trip history, so the trip display keeps its data;
                // getCurrentSettings reports its own errors, so the catch below sees only failures
                // up to the Exit step.
                getCurrentSettings(false);
            }
            catch (Exception ex)
            {
                communicationError(ex.Message);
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
            // Opens the help file named by helpProvider1's HelpNamespace, with this form as
            // parent.
            Help.ShowHelp(this, helpProvider1.HelpNamespace);
        }

        private void openSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The path is stored before parsing, so settingsFile names the chosen file even if
                // parseSettings fails; Cancel leaves both untouched.
                settingsFile = openFileDialog1.FileName;
                parseSettings();
            }

        }

        private void saveSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves to the current settingsFile without asking for a path.
            saveSettings();
        }

        private void saveSettingsAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both Save As commands share saveFileDialog1; on Cancel neither the stored path nor
            // any file changes.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                settingsFile = saveFileDialog1.FileName;
                saveSettings();
            }
        }

        private void saveTripHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses tripHistFile as it stands, which saveTripHistory clears after a failed save.
            saveTripHistory();
        }

        private void saveTripHistoryAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                tripHistFile = saveFileDialog1.FileName;
                saveTripHistory();
            }
        }

        private void setDateAndTimeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The using block disposes the dialog whether or not the time is sent.
                using (FormDateTime dateTimeForm = new FormDateTime())
                {
                    if (dateTimeForm.ShowDialog() == DialogResult.OK)
                    {
                        // Only the date parts of getDate and the time parts of getTime are used
                        // below.
                        DateTime date = dateTimeForm.getDate();
                        DateTime time = dateTimeForm.getTime();
                        _logWriter.log(String.Format("Date / Time {0}-{1}-{2} {3}:{4}:{5}",
                                date.Year, date.Month, date.Day,
                                time.Hour, time.Minute, time.Second));
                        // The same confirm-then-enter handshake as sendCommand, written out step
                        // by step for calibration mode; each unexpected reply throws with the
                        // expected text as its message.
                        _commIntf.writeLine("EnterCalibrationMode\r");
                        String answer = _commIntf.getInputLine(5000);
                        if (answer == "Are You Sure?")
                        {
                            _commIntf.writeLine("YesIamSure\r");
                            answer = _commIntf.getInputLine(5000);
                            if (answer == "Entering Calibration Mode")
                            {
                                // The year is sent as its offset from 2000, so 2024 gives 24, and
                                // each of the six fields passes through byteToBCD before going
                                // into one command line.
                                _commIntf.writeLine(
                                    string.Format("SetTime {0} {1} {2} {3} {4} {5}\r",
                                    byteToBCD((byte)(date.Year - 2000)),
                                    byteToBCD((byte)(date.Month)),
                                    byteToBCD((byte)(date.Day)),
                                    byteToBCD((byte)(time.Hour)),
                                    byteToBCD((byte)(time.Minute)),
                                    byteToBCD((byte)(time.Second))));
                                answer = _commIntf.getInputLine(5000);
                                // Verify time! is the reply taken as success, and only after it is
                                // Exit sent.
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
                communicationError(ex.Message);
            }
        }

        private void resetToFactoryDefaultsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Declared outside the try so the finally can close it after success, failure or a
            // declined prompt.
            FormProgress formProgress = null;
            try
            {
                _logWriter.log("Reset To Factory Defaults");
                // A failed PIN check returns before anything is shown; the finally still runs with
                // formProgress null.
                if (!checkPIN())
                {
                    return;
                }
                string messageText = "The AC-PRO-MP unit will be decommissioned and all user settings and trip historywill be permanently erased.\r\n\r\nThe unit will be nonoperational until new settings are entered.\r\n\r\nDo you want to continue?";
                // Button2 makes No the default, so pressing Enter declines.
                DialogResult result = MessageBox.Show(messageText, "AC-PRO-MP",
                                                                MessageBoxButtons.YesNo,
                                                                MessageBoxIcon.Warning,
                                                                MessageBoxDefaultButton.Button2);
                _logWriter.log(String.Format("Reset To Factory Defaults Answer: {0}", result.ToString()));
                if (result == DialogResult.Yes)
                {
                    formProgress = new FormProgress("Resetting to Factory Defaults ...");
                    formProgress.Show();
                    // Repaints this form before the device exchange that follows.
                    Refresh();
                    _commIntf.writeLine("SpecialCommands\r");
                    string answer = _commIntf.getInputLine(5000);
                    if (answer == "Are You Sure?")
                    {
                        _commIntf.writeLine("YesIamSure\r");
                        answer = _commIntf.getInputLine(5000);
                        // setTransferDataProgress is called once after each of the two later
                        // replies, before that reply is checked.
                        setTransferDataProgress(formProgress);
                        if (answer == "Entering Special Commands Mode")
                        {
                            _commIntf.writeLine("FormatFram\r");
                            answer = _commIntf.getInputLine(5000);
                            setTransferDataProgress(formProgress);
                            if (answer == "Fram Formatted")
                            {
                                // Blocks this thread for seven seconds after the format succeeds,
                                // then reads settings and trip history back; errors in that read
                                // are reported by getCurrentSettings itself.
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
                // Failures here go to intfPortError, unlike the other commands, which use
                // communicationError.
                intfPortError(ex.Message);
            }
            finally
            {
                if (formProgress != null)
                {
                    formProgress.Close();
                }
            }
        }
    }
}
