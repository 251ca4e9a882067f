/*
 * Exercises the menu commands that change the unit itself: setting its clock, resetting it to
 * factory defaults behind a PIN check, and loading firmware from an Intel HEX file. Each test
 * scripts the modal dialogs through window.Answer, which receives the dialog and returns a bool.
 * It then clicks the menu item and checks the commands the StandInUnit received, along with the
 * labels and messages left on the form. Record and Upgrade build a small HEX file and drive the
 * upgrade dialog, so the two firmware tests differ only in how the second record is altered.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AC_PRO_MP.Tests
{
    public class UnitCommandTests
    {
        [Fact]
        public void SetDateAndTimeSetsTheUnitsClockAndCancelSendsNothing()
        {
            using (StandInUnit unit = new StandInUnit())
            using (ProgramWindow window = new ProgramWindow())
            {
                // The date comes from the picker Fill hands over and the time of day from the
                // dialog's last picker. The unit's log shows the two combined as one clock value.
                window.Answer = dialog => ProgramWindow.Fill<DateTimePicker>(dialog, date =>
                {
                    date.Value = new DateTime(2025, 7, 4);
                    dialog.Controls.OfType<DateTimePicker>().Last().Value = new DateTime(2025, 1, 1, 13, 45, 30);
                });
                window.Click("setDateAndTimeToolStripMenuItem");

                Assert.Contains("SetTime 37 7 4 19 69 48", unit.Commands);
                Assert.Contains("clock: 2025-07-04 13:45:30", unit.Log);
                // The unit session ends with Exit after the clock is set.
                Assert.Equal("Exit", unit.Commands.Last());
                Assert.Empty(window.Messages);

                // Command count before the cancelled attempt; a cancel must add none.
                int sent = unit.Commands.Length;
                // Sets the dialog's result to Cancel and returns true, closing it as a user cancel
                // would.
                window.Answer = dialog => (dialog.DialogResult = DialogResult.Cancel) == DialogResult.Cancel;
                window.Click("setDateAndTimeToolStripMenuItem");
                Assert.Equal(sent, unit.Commands.Length);
            }
        }

        [Fact]
        public void ResetWithTheRightPinErasesTheUnit()
        {
            using (StandInUnit unit = new StandInUnit(state: StandInUnit.State))
            using (ProgramWindow window = new ProgramWindow())
            {
                // The PIN prompt gets 5001234, and the confirmation message box is answered Yes.
                window.Answer = dialog => ProgramWindow.Fill<TextBox>(dialog, pin => pin.Text = "5001234");
                window.MessageBoxAnswer = DialogResult.Yes;
                window.Click("resetToFactoryDefaultsToolStripMenuItem");

                Assert.Contains("FormatFram", unit.Commands);
                // After FormatFram the form shows an emptied unit: un-commissioned, zero trips, a
                // blank trip type and STR 18M selected, with exactly one message shown.
                Assert.Equal("Unit un-commissioned", window.Get<ToolStripStatusLabel>("toolStripStatusLabelCommissioned").Text);
                Assert.Equal("0", window.Text("lblDTotalTripCount"));
                Assert.Equal("", window.Text("lblDTripType"));
                Assert.Equal("STR 18M", window.Combo("cBoxSTRType").SelectedItem);
                Assert.Single(window.Messages);
            }
        }

        [Fact]
        public void ResetWithAWrongPinSendsNothing()
        {
            using (StandInUnit unit = new StandInUnit(state: StandInUnit.State))
            using (ProgramWindow window = new ProgramWindow())
            {
                // Commands already sent while the window connected; the wrong PIN must add none.
                int sent = unit.Commands.Length;
                window.Answer = dialog => ProgramWindow.Fill<TextBox>(dialog, pin => pin.Text = "5001235");
                window.Click("resetToFactoryDefaultsToolStripMenuItem");

                Assert.Equal(new[] { "Serial numbers don’t match! Try again." }, window.Messages);
                Assert.Equal(sent, unit.Commands.Length);
                Assert.Equal("Unit commissioned", window.Get<ToolStripStatusLabel>("toolStripStatusLabelCommissioned").Text);
            }
        }

        /// <summary>
        /// Builds one Intel HEX record: the byte count, the 16-bit address high byte first, the
        /// record type, the data, and then a checksum that makes all bytes sum to zero mod 256. For
        /// the end-of-file record, the bytes 00 00 00 01 sum to 1, so the checksum is -1 as a byte
        /// (FF), giving :00000001FF.
        /// </summary>
        private static string Record(int address, int type, byte[] data)
        {
            byte[] bytes = new byte[] { (byte)data.Length, (byte)(address >> 8), (byte)address, (byte)type }.Concat(data).ToArray();
            return ":" + string.Concat(bytes.Select(b => b.ToString("X2"))) + ((byte)-bytes.Sum(b => b)).ToString("X2");
        }

        /// <summary>Upgrades with a HEX file carrying a new revision; returns what the dialog showed.</summary>
        private static string Upgrade(ProgramWindow window, Func<string, string> spoil)
        {
            byte[] data = System.Text.Encoding.ASCII.GetBytes("\x01\x02 FIRMWARE V1.08.002 BUILD\x03");
            string file = Path.GetTempFileName();
            // The payload is split into a 16-byte record at address 0 and the rest at address 16,
            // followed by the end-of-file record. Only the second record passes through spoil.
            File.WriteAllLines(file, new[] { Record(0, 0, data.Take(16).ToArray()), spoil(Record(16, 0, data.Skip(16).ToArray())), ":00000001FF" });

            string status = null;
            // A FormPIN prompt gets the PIN. Any other dialog is handled as the upgrade dialog:
            // its file box is filled, Upgrade is clicked, its last label is read as the status,
            // and the dialog is then cancelled.
            window.Answer = dialog =>
            {
                if (dialog is FormPIN) return ProgramWindow.Fill<TextBox>(dialog, pin => pin.Text = "5001234");
                dialog.Controls.OfType<TextBox>().Single().Text = file;
                dialog.Controls.OfType<Button>().Single(b => b.Text == "Upgrade").PerformClick();
                status = dialog.Controls.OfType<Label>().Last().Text;
                dialog.DialogResult = DialogResult.Cancel;
                return true;
            };
            window.Click("upgradeFirmwareToolStripMenuItem");
            return status;
        }

        [Fact]
        public void FirmwareUpgradeLoadsTheNewRevision()
        {
            using (new StandInUnit(state: StandInUnit.State))
            using (ProgramWindow window = new ProgramWindow())
            {
                // line => line leaves the records untouched, so the upgrade succeeds and the form
                // shows the revision carried in the payload.
                Assert.Equal("Firmware Loaded", Upgrade(window, line => line));
                Assert.Equal("V1.08.002", window.Text("lblDFrmHrdRev"));
                // After the upgrade the comm interface is open again and the unit stays
                // commissioned.
                Assert.True(window.Get<CommIntf>("_commIntf").isOpen());
                Assert.Equal("Unit commissioned", window.Get<ToolStripStatusLabel>("toolStripStatusLabelCommissioned").Text);
            }
        }

        [Fact]
        public void FirmwareWithABadChecksumIsRefused()
        {
            using (StandInUnit unit = new StandInUnit(state: StandInUnit.State))
            using (ProgramWindow window = new ProgramWindow())
            {
                string status = Upgrade(window, line => line.Substring(0, line.Length - 2) + "00");
                Assert.Contains("Checksum Error", status);
                Assert.Contains("line 2", status);
                // The end-of-file record never reached the unit, and the revision label keeps the
                // seeded V1.07.021.
                Assert.DoesNotContain(":00000001FF", unit.Commands);
                Assert.Equal("V1.07.021", window.Text("lblDFrmHrdRev"));
            }
        }
    }
}
