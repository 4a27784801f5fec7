using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>The edges that the device stand-in reports from DIO000.txt, counted, shown and logged.</summary>
    public class DeviceTests
    {
        /// <summary>
        /// Find searches the whole window by name, and Single fails the test if the box is missing
        /// or its name is doubled.
        /// </summary>
        static string Count(Screen screen, int bit)
        {
            return screen.Find<TextBox>("textBoxCount" + bit).Text;
        }

        [Theory]
        [InlineData("EdgeTiming")]
        [InlineData("DiEdgeLogging")]
        public void EachChosenEdgeIsCountedShownAndLogged(string program)
        {
            using (var screen = new Screen(program))
            {
                // Bit 1 is high when monitoring starts: the last reading already in the file counts.
                screen.Input("0", "2");
                // Index 1 picks Fall and index 2 picks Both. Bits 0 and 3 keep their default,
                // which the expected rows show counting rises only.
                screen.Find<ComboBox>("comboBoxDirection1").SelectedIndex = 1;
                screen.Find<ComboBox>("comboBoxDirection2").SelectedIndex = 2;
                // Init takes in both earlier readings at once, so the present input is 2 and no
                // edge is raised for them.
                screen.Click("buttonMonitorStart");
                // Traced from 2: reading 1 raises bit 0 and drops bit 1. Then 15 raises bits 1, 2
                // and 3, but bit 1 watches only falls. Then 0 drops bits 0 to 3, where bits 0 and
                // 3 watch only rises. Then 8 raises bit 3 again.
                screen.Input("1", "15", "0", "8");
                // Bit 3's second rise comes from the last reading, so once its box shows 2, every
                // earlier reading has been handled.
                screen.WaitFor(() => Count(screen, 3) == "2");

                // Within one reading the edges come in bit order, which is why bit 0's rise
                // precedes bit 1's fall.
                var expected = new[] { "0,Rise,1", "1,Fall,1", "2,Rise,1", "3,Rise,1", "1,Fall,2", "2,Fall,2", "3,Rise,2" };
                Assert.Equal(new[] { "1", "2", "2", "2" }, Enumerable.Range(0, 4).Select(bit => Count(screen, bit)));
                string[] lines = screen.Lines(Assert.Single(screen.LogFiles));
                Assert.Equal(screen.Texts.Header, lines[0]);
                // The regex drops the first field, the time of the edge, leaving bit, direction
                // and count.
                Assert.Equal(expected, lines.Skip(1).Select(l => Regex.Replace(l, "^[^,]+,", "")));
                string[] status = screen.Status;
                Assert.EndsWith(screen.Texts.Started, status[0]);
                // Each expected row is split into its three fields for the program's EdgeLine
                // format. The regex removes the status line's first two space-separated tokens,
                // leaving text that starts with EdgeLine's own leading space.
                Assert.Equal(expected.Select(e => string.Format(screen.Texts.EdgeLine, e.Split(','))),
                    status.Skip(1).Select(s => Regex.Replace(s, "^.*? [^ ]+(?= )", "")));
            }
        }

        [Theory]
        [InlineData("EdgeTiming")]
        [InlineData("DiEdgeLogging")]
        public void TheRowPastTheLineCountGoesToTheNextFileUnderItsOwnHeader(string program)
        {
            using (var screen = new Screen(program))
            {
                // With two rows per file, the third edge must open a second file. The header
                // written on opening is not counted among the two.
                screen.Set("textBoxFileSwitchNum", "2");
                screen.Find<ComboBox>("comboBoxDirection0").SelectedIndex = 2;
                screen.Click("buttonMonitorStart");
                // Bit 0 watches both directions, so 1, 0, 1 gives Rise 1, Fall 2, Rise 3.
                screen.Input("1", "0", "1");
                screen.WaitFor(() => Count(screen, 0) == "3");

                string[] files = screen.LogFiles;
                Assert.Equal(2, files.Length);
                // Sorting by name puts _1 first, since the second file's date and time part is the
                // same or later.
                Assert.EndsWith("_1.csv", files[0]);
                Assert.EndsWith("_2.csv", files[1]);
                // The header plus the first two rows.
                Assert.Equal(3, screen.Lines(files[0]).Length);
                string[] second = screen.Lines(files[1]);
                Assert.Equal(screen.Texts.Header, second[0]);
                // The count carries on across files, so the third edge is counted as 3, not 1.
                Assert.EndsWith(",0,Rise,3", Assert.Single(second.Skip(1)));
            }
        }

        [Theory]
        [InlineData("EdgeTiming")]
        [InlineData("DiEdgeLogging")]
        public void ADeviceWithNoFileShowsTheInitErrorAndLeavesNoLogOpen(string program)
        {
            using (var screen = new Screen(program))
            {
                // No DIO001.txt exists in the folder, so Init fails before any reading is taken.
                screen.Set("textBoxDeviceName", "DIO001");
                screen.Click("buttonMonitorStart");

                // A single status line holds the error code and its text. No started line follows.
                Assert.Matches(Regex.Escape(screen.Texts.InitError) + "[1-9][0-9]* \\S", Assert.Single(screen.Status));
                // A second start can only succeed if the failed start left no log open, as the
                // writer's Open refuses while a file is still held.
                screen.Set("textBoxDeviceName", "DIO000");
                screen.Click("buttonMonitorStart");
                Assert.EndsWith(screen.Texts.Started, screen.Status.Last());
            }
        }

        [Theory]
        [InlineData("EdgeTiming")]
        [InlineData("DiEdgeLogging")]
        public void AReadingThatIsNoNumberShowsTheErrorEventAndLoggingGoesOn(string program)
        {
            using (var screen = new Screen(program))
            {
                screen.Click("buttonMonitorStart");
                // Init found the file empty, so "x" is the first line counted and the error
                // parameter is 1. The bad reading leaves the present input at 0, so 1 still raises
                // bit 0.
                screen.Input("x", "1");
                screen.WaitFor(() => Count(screen, 0) == "1");

                string[] status = screen.Status;
                Assert.Equal(8, status.Length);
                Assert.EndsWith(screen.Texts.ErrorEvent, status[1]);
                Assert.Equal(screen.Texts.ErrorParam + "1", status[6]);
                Assert.EndsWith(",0,Rise,1", screen.Lines(screen.LogFiles.Single())[1]);
            }
        }

        [Theory]
        [InlineData("EdgeTiming")]
        [InlineData("DiEdgeLogging")]
        public void AfterStopNothingIsCountedAndExitClosesTheWindow(string program)
        {
            using (var screen = new Screen(program))
            {
                screen.Click("buttonMonitorStart");
                screen.Input("1");
                screen.WaitFor(() => Count(screen, 0) == "1");
                screen.Click("buttonMonitorEnd");
                // If the device still read its file, 0 then 1 would give bit 0 a second rise. Idle
                // gives the device's 50 ms timer several chances to do so.
                screen.Input("0", "1");
                screen.Idle();

                Assert.Equal("1", Count(screen, 0));
                string file = screen.LogFiles.Single();
                // The header and the one row written before stop.
                Assert.Equal(2, screen.Lines(file).Length);

                screen.Click("buttonExit");
                Assert.True(screen.Form.IsDisposed);
            }
        }
    }
}
