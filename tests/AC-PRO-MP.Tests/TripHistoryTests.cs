/*
 * Drives the main form and checks the trip history panel: the tally labels, browsing single trips
 * with the trip number spinner, saving the history as XML, and showing or hiding the panel from
 * the menu and the toolbar. The first two tests open the window inside a StandInUnit seeded with
 * StandInUnit.State, whose three trips the assertions expect. The last test needs no unit, since
 * it only works the form's own controls.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace AC_PRO_MP.Tests
{
    public class TripHistoryTests
    {
        [Fact]
        public void ShowsTheTalliesAndBrowsesEveryTrip()
        {
            using (new StandInUnit(state: StandInUnit.State))
            using (ProgramWindow window = new ProgramWindow())
            {
                // Expected tallies from the seeded state: three trips in all, one for each of the
                // three trip types counted here, and a sluggish-breaker count of 2. window.Text
                // reads a label's text by control name.
                Assert.Equal(new[] { "3", "1", "1", "1", "2" },
                    new[] { "lblDTotalTripCount", "lblDLTTripCount", "lblDGFTripCount", "lblDQTInstTripCount", "lblDSluggishBrkrCount" }.Select(window.Text));
                // With a count of 2, the sluggish-breaker label is drawn in red.
                Assert.Equal(Color.Red, window.Get<Label>("lblDSluggishBrkrCount").ForeColor);
                NumericUpDown tripNumber = window.Get<NumericUpDown>("numericUpDownTripNumber");
                // The spinner opens on the last trip, number 3, and the detail labels show that
                // trip.
                Assert.Equal(3, tripNumber.Value);
                Assert.Equal(new[] { "Long Time", "Mar 21, 2024", "20:45:05", "700 Amps", "Low", "25 ms" },
                    new[] { "lblDTripType", "lblDTripDate", "lblDTripTime", "lblDPhaseA", "lblDNeutral", "lblDPhaseABrkrClrTime" }.Select(window.Text));

                // Changing only the spinner's value reloads the detail labels. Trip 2 shows
                // over-range readings as '>' values on phases A and B, and STUCK as phase B's
                // clearing time.
                tripNumber.Value = 2;
                Assert.Equal(new[] { "QT Inst Analog", "> 12XCT Amps", "> 9000 Amps", "34 ms", "STUCK" },
                    new[] { "lblDTripType", "lblDPhaseA", "lblDPhaseB", "lblDPhaseABrkrClrTime", "lblDPhaseBBrkrClrTime" }.Select(window.Text));
                // The 34 ms clearing time on phase A is flagged red, while phase C keeps black.
                Assert.Equal(Color.Red, window.Get<Label>("lblDPhaseABrkrClrTime").ForeColor);
                Assert.Equal(Color.Black, window.Get<Label>("lblDPhaseCBrkrClrTime").ForeColor);

                tripNumber.Value = 1;
                Assert.Equal(new[] { "Ground Fault", "Dec 18, 2023", "150 Amps" },
                    new[] { "lblDTripType", "lblDTripDate", "lblDGF" }.Select(window.Text));
                // No message box was raised while browsing.
                Assert.Empty(window.Messages);
            }
        }

        [Fact]
        public void SavedTripHistoryHoldsEveryTrip()
        {
            // Temp file that receives the saved history. It is handed to the form through the
            // private tripHistFile field below.
            string file = System.IO.Path.GetTempFileName();
            using (new StandInUnit(state: StandInUnit.State))
            using (ProgramWindow window = new ProgramWindow())
            {
                // Reflection sets tripHistFile on the form instance, so the save writes to the
                // temp file the test then loads.
                typeof(frmMPAPP).GetField("tripHistFile", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(window.Form, file);
                window.Call("showConnectionStatus");
                window.Click("saveTripHistoryToolStripMenuItem");

                // The saved XML holds the tallies and one TripDataN element per trip under
                // TripHistory, numbered as in the spinner. So TripData1 is the ground fault and
                // TripData3 the long time trip.
                XElement history = XDocument.Load(file).Root.Element("TripHistory");
                Assert.Equal("3", history.Element("TripTallies").Element("TotalTrips").Value);
                Assert.Equal(new[] { "Ground Fault", "QT Inst Analog", "Long Time" },
                    new[] { "TripData1", "TripData2", "TripData3" }.Select(t => history.Element(t).Element("TripType").Value));
                // Saving leaves the displayed trip unchanged.
                Assert.Equal("Long Time", window.Text("lblDTripType"));
            }
        }

        [Fact]
        public void MenuAndButtonHideAndShowThePanel()
        {
            using (ProgramWindow window = new ProgramWindow())
            {
                GroupBox panel = window.Get<GroupBox>("groupBoxTripInfo");
                ToolStripMenuItem menu = window.Get<ToolStripMenuItem>("tripsInfoToolStripMenuItem");
                ToolStripButton button = window.Get<ToolStripButton>("tripHistoryToolStripButton");
                // showTripData narrows the form by the panel width plus 10; the form's AutoSize
                // (GrowAndShrink) then keeps it no narrower than what stays on it.
                int shown = window.Form.Width;
                // Width expected with the panel hidden, allowing up to 10 pixels less. For
                // example, a 300-pixel panel on an 800-pixel form gives 500, and the width must
                // land between 490 and 500.
                int hidden = shown - panel.Width;

                window.Click("tripsInfoToolStripMenuItem");
                Assert.InRange(window.Form.Width, hidden - 10, hidden);
                Assert.False(panel.Visible);
                // The menu item and the toolbar button mirror each other's checked state, so a
                // click on one updates the other.
                Assert.False(button.Checked);

                window.Click("tripHistoryToolStripButton");
                // Showing the panel again restores the exact original width.
                Assert.Equal(shown, window.Form.Width);
                Assert.True(panel.Visible);
                Assert.True(menu.Checked);

                window.Click("tripHistoryToolStripButton");
                Assert.InRange(window.Form.Width, hidden - 10, hidden);
                // Hiding with the button and showing with the menu proves that either control
                // undoes the other.
                window.Click("tripsInfoToolStripMenuItem");
                Assert.Equal(shown, window.Form.Width);
                Assert.True(button.Checked);
            }
        }
    }
}
