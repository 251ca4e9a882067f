/*
 * Checks the About dialog and the help file. The Answer hook reads the AboutBox labels and then
 * clicks its single button, and the help file is found by reading the first bytes of the file
 * expected in the debug build folder.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace AC_PRO_MP.Tests
{
    public class AboutAndHelpTests
    {
        [Fact]
        public void AboutShowsTheProgramsNameAndVersion()
        {
            using (ProgramWindow window = new ProgramWindow())
            {
                string[] shown = null;
                // Returning false for any other dialog leaves it to the harness's default answer.
                // Single() fails the test if the AboutBox has more or fewer than one button.
                window.Answer = dialog =>
                {
                    if (!(dialog is AboutBox)) return false;
                    shown = dialog.Controls.OfType<Label>().Select(l => l.Text).ToArray();
                    dialog.Controls.OfType<Button>().Single().PerformClick();
                    return true;
                };
                window.Click("aboutToolStripMenuItem");

                Assert.Contains("InfoPro-MP", shown);
                Assert.Contains("Version " + typeof(frmMPAPP).Assembly.GetName().Version, shown);
            }
        }

        [Fact]
        public void HelpFileIsACompiledHelpFileBesideTheProgram()
        {
            string help = Path.Combine(StandInUnit.Root, "src/bin/Debug/net48/AC-PRO-MP.chm");
            // A missing file makes ReadAllBytes throw, and a file of another format fails the
            // comparison with ITSF.
            Assert.Equal("ITSF", Encoding.ASCII.GetString(File.ReadAllBytes(help), 0, 4));
        }
    }
}
