using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AC_PRO_MP.Tests
{
    public class StartAndConnectTests
    {
        [Fact]
        public void StartsConnectedToTheUnitWithItsDetails()
        {
            using (new StandInUnit(state: StandInUnit.State))
            using (ProgramWindow window = new ProgramWindow())
            {
                Assert.Empty(window.Messages);
                Assert.Equal("Connected to AC-PRO-MP", window.Get<ToolStripStatusLabel>("toolStripStatusLabelConnected").Text.Trim());
                Assert.Equal("5001234", window.Text("lblSerialNumberSet"));
                Assert.Equal("V1.07.021", window.Text("lblDFrmHrdRev"));
                Assert.True(window.Get<CommIntf>("_commIntf").isOpen());
                Assert.False(window.Get<ToolStripMenuItem>("connectToolStripMenuItem").Enabled);
                Assert.True(window.Get<ToolStripMenuItem>("getSettingsToolStripMenuItem").Enabled);
                Assert.True(window.Get<ToolStripMenuItem>("resetToFactoryDefaultsToolStripMenuItem").Enabled);
                // The CT rating list is filled with 20 ratings once a unit is connected.
                Assert.Equal(20, window.Items("cBoxCTrating").Length);
                Assert.NotNull(window.Form.Icon);
                Assert.All(window.Get<ToolStrip>("toolStrip1").Items.OfType<ToolStripButton>(), button => Assert.NotNull(button.Image));

                // The program's log in LocalApplicationData records both the port it tried and the
                // port it connected on.
                string log = File.ReadAllText(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "AC-PRO-MP.log"));
                Assert.Contains("Trying Port - " + StandInUnit.Port, log);
                Assert.Contains("Connection - " + StandInUnit.Port, log);
            }
        }

        [Fact]
        public void WithoutAUnitOffersRetryThenConnectsFromTheMenu()
        {
            using (ProgramWindow window = new ProgramWindow())
            {
                // The harness answers this box with Cancel by default, and the window still opens
                // unconnected.
                Assert.Contains(window.Messages, m => m.Contains("No AC-PRO-MP detected"));
                Assert.True(window.Form.Visible);
                Assert.False(window.Get<CommIntf>("_commIntf").isOpen());
                Assert.Equal("Not connected to AC-PRO-MP", window.Get<ToolStripStatusLabel>("toolStripStatusLabelConnected").Text);
                // With nothing read from a unit, the defaults are STR 18M at 200 A.
                Assert.Equal("STR 18M", window.Combo("cBoxSTRType").SelectedItem);
                Assert.Equal("200", window.Combo("cBoxCTrating").SelectedItem.ToString());

                using (new StandInUnit())
                {
                    window.Click("connectToolStripMenuItem");
                    Assert.Equal("5001234", window.Text("lblSerialNumberSet"));
                    Assert.True(window.Get<CommIntf>("_commIntf").isOpen());
                    Assert.False(window.Get<ToolStripButton>("connectToolStripButton").Enabled);
                }
            }
        }

        [Fact]
        public void UnitBelowV106IsNotAskedForItsSerialNumberAndHasNoNeutralOverload()
        {
            // The same State gives a checked neutral overload box at V1.07.021 in the settings
            // tests, so the cleared box and zero here come from the older revision alone.
            using (StandInUnit unit = new StandInUnit(revision: "V1.05.000", state: StandInUnit.State))
            using (ProgramWindow window = new ProgramWindow())
            {
                Assert.Equal("V1.05.000", window.Text("lblDFrmHrdRev"));
                Assert.Equal("", window.Text("lblSerialNumberSet"));
                Assert.DoesNotContain("SN", unit.Commands);
                Assert.Equal(0, window.Get<deviceSettings>("inSettings").neutralOL);
                Assert.False(window.Get<CheckBox>("ckBxNeutralOL").Checked);
            }
        }

        [Fact]
        public void LosingThePortShowsTheUnitDisconnected()
        {
            using (new StandInUnit())
            using (ProgramWindow window = new ProgramWindow())
            {
                // The port is closed under the window. The wait gives the window up to two seconds
                // to notice and re-enable Connect.
                window.Get<CommIntf>("_commIntf").intfClose();
                StandInUnit.Wait(() => window.Get<ToolStripMenuItem>("connectToolStripMenuItem").Enabled, 2000);

                Assert.True(window.Get<ToolStripMenuItem>("connectToolStripMenuItem").Enabled);
                Assert.False(window.Get<Timer>("timer2").Enabled);
                Assert.Equal("Not connected to AC-PRO-MP", window.Get<ToolStripStatusLabel>("toolStripStatusLabelConnected").Text);
            }
        }

        [Fact]
        public void ExitClosesTheWindowAndThePort()
        {
            using (new StandInUnit())
            using (ProgramWindow window = new ProgramWindow())
            {
                // The port object is taken before Exit, because the window is closed afterwards.
                CommIntf port = window.Get<CommIntf>("_commIntf");
                window.Click("exitToolStripMenuItem");

                Assert.False(window.Form.Visible);
                Assert.False(port.isOpen());
            }
        }
    }
}
