using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AC_PRO_MP.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void GetSettingsShowsTheUnitsSettings()
        {
            using (new StandInUnit(state: StandInUnit.State))
            using (ProgramWindow window = new ProgramWindow())
            {
                // The long-time pickup is moved first, so the asserted 640 can only come from
                // reading the unit.
                window.Combo("cBoxLTpickup").SelectedIndex = 5;
                window.Click("getSettingsToolStripButton");

                // State's summary describes an STR 58U unit at 800 A. Each expected value below
                // appears in State's first line, such as 640, 1920, 6400 and 2400.
                Assert.Equal("STR 58U No Rating Plug", window.Combo("cBoxSTRType").SelectedItem);
                Assert.Equal("H1/N1", window.Combo("cBoxBrkrType").SelectedItem);
                string[] shown = new[] { "cBoxCTrating", "cBoxLTpickup", "cBoxLTdelay", "cBoxSTpickup", "cBoxSTdelay", "cBoxGFpickup",
                    "cBoxGFdelay", "cBoxQTGFpickup", "cBoxInstpickup", "cBoxQTinstpickup", "cBoxIC1pickup", "cBoxIC2pickup" }
                    .Select(c => window.Combo(c).SelectedItem.ToString()).ToArray();
                Assert.Equal(new[] { "800", "640", "120", "1920", "0.2", "160", "0.1", "240", "6400", "2400", "512", "320" }, shown);
                Assert.Equal("T(Residual)", window.Combo("cBoxGFType").SelectedItem);
                Assert.Equal("T(Residual)", window.Combo("cBoxQTGFType").SelectedItem);
                Assert.True(window.Get<RadioButton>("radBtnFreq60").Checked);
                Assert.True(window.Get<CheckBox>("ckBxNeutralOL").Checked);
                Assert.True(window.Get<CheckBox>("ckBxFVLT").Checked);
                Assert.False(window.Get<CheckBox>("ckBxFVST").Checked);
                Assert.Equal("Unit commissioned", window.Get<ToolStripStatusLabel>("toolStripStatusLabelCommissioned").Text);
                Assert.Equal("Settings Not Changed", window.Get<ToolStripStatusLabel>("toolStripStatusLabelSettingsChanged").Text);
                // Apply stays disabled because the controls hold exactly what was read.
                Assert.False(window.Get<ToolStripMenuItem>("applySettingsToolStripMenuItem").Enabled);
                Assert.Empty(window.Messages);
            }
        }

        [Fact]
        public void ApplyStoresTheEditedSettingsAndCommissionsTheUnit()
        {
            // State's first line ends in "1 1" before its newline. Cutting at IndexOf('\n') - 1
            // drops only the final 1, the commissioned flag, and 0 takes its place. Only this line
            // is passed, so the unit starts with no trip history.
            string uncommissioned = StandInUnit.State.Substring(0, StandInUnit.State.IndexOf('\n') - 1) + "0\n";
            using (StandInUnit unit = new StandInUnit(state: uncommissioned))
            using (ProgramWindow window = new ProgramWindow())
            {
                Assert.Equal("Unit un-commissioned", window.Get<ToolStripStatusLabel>("toolStripStatusLabelCommissioned").Text);

                // At this rating, index 17 of the long-time list is 544, as the sent command and
                // the read-back show.
                window.Combo("cBoxLTpickup").SelectedIndex = 17;
                Assert.Equal("Settings Changed", window.Get<ToolStripStatusLabel>("toolStripStatusLabelSettingsChanged").Text);
                window.Click("applySettingsToolStripMenuItem");

                Assert.Contains("ReceiveSettings 5 800 1 0 60 544 120 2 816 2 0 1 160 1 0 1 240 1600 1600 1 435 1 272 1 1 0 1 0 1 0 1 0 1", unit.Commands);
                // After applying, the window reads the settings back, so SendSettings is the last
                // Send command the unit got.
                Assert.Equal("SendSettings", unit.Commands.Last(c => c.StartsWith("Send")));
                Assert.Equal("544", window.Combo("cBoxLTpickup").SelectedItem.ToString());
                Assert.Equal(544, window.Get<deviceSettings>("inSettings").longTimePickup);
                Assert.Equal("Unit commissioned", window.Get<ToolStripStatusLabel>("toolStripStatusLabelCommissioned").Text);
                Assert.Equal("Settings Not Changed", window.Get<ToolStripStatusLabel>("toolStripStatusLabelSettingsChanged").Text);
                Assert.Empty(window.Messages);
            }
        }

        [Fact]
        public void GetSettingsReportsTheReplyItExpectedFromAUnitThatIsElsewhere()
        {
            using (new StandInUnit(state: StandInUnit.State))
            using (ProgramWindow window = new ProgramWindow())
            {
                CommIntf port = window.Get<CommIntf>("_commIntf");
                // The unit's reply to this line is read at once, so the only thing left is the
                // unit waiting at its confirmation prompt. The window's next exchange then runs
                // into that state.
                port.writeLine("SpecialCommands\r"); // leaves the unit at its prompt
                port.getInputLine(5000);
                // The field is zeroed so the last assert proves that the failed read wrote nothing
                // into inSettings.
                window.Get<deviceSettings>("inSettings").longTimePickup = 0;
                window.Click("getSettingsToolStripMenuItem");

                Assert.Single(window.Messages);
                Assert.EndsWith("): Are You Sure?", window.Messages[0]);
                Assert.StartsWith("Communication Error", window.Messages[0]);
                Assert.Equal(0, window.Get<deviceSettings>("inSettings").longTimePickup);
            }
        }

        [Fact]
        public void SettingsFileOpensAsSavedAndIsRefusedOnceAltered()
        {
            string file = Path.GetTempFileName();
            using (new StandInUnit(state: StandInUnit.State))
            using (ProgramWindow window = new ProgramWindow())
            {
                // The harness's Get only reads fields, so the settings file path is set through
                // reflection to an existing, empty temp file before saving.
                typeof(frmMPAPP).GetField("settingsFile", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(window.Form, file);
                window.Call("showConnectionStatus");
                window.Click("toolStripButtonSave");

                window.Combo("cBoxLTpickup").SelectedIndex = 1;
                // Reloading the saved file undoes the edited long-time pickup and restores the
                // values read from the unit.
                window.Call("parseSettings");
                Assert.Equal("640", window.Combo("cBoxLTpickup").SelectedItem.ToString());
                Assert.Equal("1920", window.Combo("cBoxSTpickup").SelectedItem.ToString());
                Assert.Empty(window.Messages);

                // Only the number inside the LongTimePickup element changes and the XML stays well
                // formed. The refusal and the unchanged 640 in inSettings therefore come from the
                // alteration check.
                File.WriteAllText(file, File.ReadAllText(file).Replace("<LongTimePickup>640<", "<LongTimePickup>680<"));
                window.Call("parseSettings");
                Assert.Contains(window.Messages, m => m.Contains("The Settings File Has Been Altered!"));
                Assert.Equal(640, window.Get<deviceSettings>("inSettings").longTimePickup);
            }
        }
    }
}
