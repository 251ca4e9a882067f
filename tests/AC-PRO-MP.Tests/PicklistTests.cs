using System.Windows.Forms;
using Xunit;

namespace AC_PRO_MP.Tests
{
    /// <summary>
    /// The rules by which the picklists follow each other, driven through the controls of a
    /// window that has no unit.
    /// </summary>
    public class PicklistTests
    {
        /// <summary>The window as started without a unit, its Retry/Cancel box already answered.</summary>
        private static ProgramWindow Offline()
        {
            ProgramWindow window = new ProgramWindow();
            // The startup box about the missing unit would otherwise be counted by each test's
            // final Assert.Empty.
            window.Messages.Clear();
            return window;
        }

        /// <summary>
        /// strType is an index into cBoxSTRType. The rating is parsed to int because SelectedItem
        /// is matched by Equals, and a string never equals the list's numeric items.
        /// </summary>
        private static void Select(ProgramWindow window, int strType, string ctRating)
        {
            window.Combo("cBoxSTRType").SelectedIndex = strType;
            window.Combo("cBoxCTrating").SelectedItem = int.Parse(ctRating);
        }

        [Fact]
        public void StrTypeEnablesOnlyItsOwnSettings()
        {
            using (ProgramWindow window = Offline())
            {
                Select(window, 0, "800");
                Assert.False(window.Combo("cBoxLTpickup").Enabled);
                Assert.False(window.Combo("cBoxSTpickup").Enabled);
                Assert.False(window.Combo("cBoxGFType").Enabled);

                // Compared with index 0, index 3 enables the short time, ground fault and breaker
                // type lists but still not the rating plug or the IC1 box. Index 6 enables those
                // two as well.
                Select(window, 3, "800");
                Assert.True(window.Combo("cBoxSTpickup").Enabled);
                Assert.True(window.Combo("cBoxGFType").Enabled);
                Assert.True(window.Combo("cBoxBrkrType").Enabled);
                Assert.False(window.Combo("cBoxRatingPlug").Enabled);
                Assert.False(window.Get<CheckBox>("ckBxIC1").Enabled);

                Select(window, 6, "800");
                Assert.True(window.Combo("cBoxRatingPlug").Enabled);
                Assert.True(window.Get<CheckBox>("ckBxIC1").Enabled);
                Assert.Empty(window.Messages);
            }
        }

        [Fact]
        public void LongShortAndInstantaneousListsFollowRatingAndPlug()
        {
            using (ProgramWindow window = Offline())
            {
                Select(window, 1, "800");
                // At 800 A the long-time list starts at 320, which is 0.4 × 800, and the
                // instantaneous list starts at 480, which is 0.6 × 800.
                Assert.Equal(31, window.Items("cBoxLTpickup").Length);
                Assert.Equal("320", window.Items("cBoxLTpickup")[0]);
                Assert.Equal(new[] { "120" }, window.Items("cBoxLTdelay"));
                Assert.Equal("480", window.Items("cBoxInstpickup")[0]);

                Select(window, 2, "800");
                // With a 600 A plug the long-time values follow the plug rather than the 800 A
                // rating. The list runs from 480, which is 0.8 × 600, up to 600.
                window.Combo("cBoxRatingPlug").SelectedItem = 600;
                Assert.Equal(new[] { "480", "510", "528", "540", "552", "570", "588", "600" }, window.Items("cBoxLTpickup"));

                Select(window, 3, "800");
                // The short-time pickups run from 480 to 3200, which is 0.6 to 4 times the 800 A
                // rating. The single instantaneous value 22400 is 28 × 800.
                Assert.Equal(new[] { "480", "640", "960", "1280", "1600", "1920", "2560", "3200" }, window.Items("cBoxSTpickup"));
                Assert.Equal(new[] { "22400" }, window.Items("cBoxInstpickup"));
                Assert.Equal(new[] { "0", "0.1", "0.2", "0.3", "0.4" }, window.Items("cBoxSTdelay"));
                // Turning I2T on narrows the short-time delays to 0.1, 0.2 and 0.3.
                window.Get<CheckBox>("ckBxSTI2T").Checked = true;
                Assert.Equal(new[] { "0.1", "0.2", "0.3" }, window.Items("cBoxSTdelay"));

                Select(window, 0, "800");
                // Type 0 offers eight instantaneous pickups, from 1600 to 22400, which is 2 to 28
                // times 800.
                Assert.Equal(new[] { "1600", "3200", "6400", "9600", "11200", "15200", "17600", "22400" }, window.Items("cBoxInstpickup"));
                Assert.Empty(window.Messages);
            }
        }

        [Fact]
        public void GroundFaultPickupsComeFromGfpuOrGfpulByType()
        {
            using (ProgramWindow window = Offline())
            {
                // The ground fault and quick trip ground fault lists always hold the same values.
                // At type 3 and 2500 A they hold the eight-value set, and at type 4 and 3000 A
                // they hold the five-value set.
                Select(window, 3, "2500");
                string[] gfpu = { "250", "320", "400", "500", "600", "800", "1000", "1200" };
                Assert.Equal(gfpu, window.Items("cBoxGFpickup"));
                Assert.Equal(gfpu, window.Items("cBoxQTGFpickup"));

                Select(window, 4, "3000");
                string[] gfpul = { "400", "500", "600", "800", "1200" };
                Assert.Equal(gfpul, window.Items("cBoxGFpickup"));
                Assert.Equal(gfpul, window.Items("cBoxQTGFpickup"));
                Assert.Equal(new[] { "0", "0.1", "0.2", "0.3", "0.4" }, window.Items("cBoxGFdelay"));

                // Type 1 has no ground fault, so its pickup list is left empty rather than keeping
                // the previous values.
                Select(window, 1, "2500");
                Assert.Empty(window.Items("cBoxGFpickup"));
                Assert.Empty(window.Messages);
            }
        }

        [Fact]
        public void LoadMonitoringPickupsScaleTheLongTimePickup()
        {
            using (ProgramWindow window = Offline())
            {
                Select(window, 5, "800");
                // The value is cast to ushort because a boxed int never equals a boxed ushort, so
                // a plain 640 would match no item.
                window.Combo("cBoxLTpickup").SelectedItem = (ushort)640;
                // IC1 runs from 0.8 to 1.0 of the chosen 640. For example, 0.88 × 640 = 563.2 is
                // shown as 563. IC2 starts lower, at 0.5 × 640 = 320.
                Assert.Equal(new[] { "512", "544", "563", "576", "595", "608", "627", "640" }, window.Items("cBoxIC1pickup"));
                Assert.Equal(new[] { "320", "384", "448", "512", "544", "576", "608", "640" }, window.Items("cBoxIC2pickup"));
                Assert.Empty(window.Messages);
            }
        }

        [Fact]
        public void QuickTripInstantaneousStopsAtTheLowerTop()
        {
            using (ProgramWindow window = Offline())
            {
                Select(window, 0, "800");
                // 4 × 800 = 3200. The quick trip list steps by 800 from 1600 and stops at that
                // instantaneous pickup.
                window.Combo("cBoxInstpickup").SelectedItem = 4 * 800;
                Assert.Equal(new[] { "1600", "2400", "3200" }, window.Items("cBoxQTinstpickup"));

                // With the instantaneous pickup at 12 × 800 = 9600, the tenth and last quick trip
                // entry is 8800. Here a lower limit than the instantaneous pickup ends the list.
                window.Combo("cBoxInstpickup").SelectedItem = 12 * 800;
                Assert.Equal(10, window.Items("cBoxQTinstpickup").Length);
                Assert.Equal("8800", window.Items("cBoxQTinstpickup")[9]);

                Select(window, 5, "800");
                window.Combo("cBoxBrkrType").SelectedIndex = 1;
                // Switching instantaneous off clears its selection. The quick trip list then ends
                // at its ninth entry, 8000, which is 10 × 800.
                window.Get<CheckBox>("ckBxInstOFF").Checked = true;
                Assert.Equal(-1, window.Combo("cBoxInstpickup").SelectedIndex);
                Assert.Equal(9, window.Items("cBoxQTinstpickup").Length);
                Assert.Equal("8000", window.Items("cBoxQTinstpickup")[8]);
                Assert.Empty(window.Messages);
            }
        }
    }
}
