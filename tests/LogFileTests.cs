/*
 * Checks how Monitor Start and Stop drive the log writer: the default file name, append versus
 * overwrite, tab delimiting, and how open and close errors reach the status list. Files are looked
 * for in the Screen's temporary folder. Lines reads them with shared access, so a file the program
 * still holds open can be checked.
 */
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>The log file that Monitor Start opens and Monitor Stop closes.</summary>
    public class LogFileTests
    {
        [Theory]
        [InlineData("EdgeTiming")]
        [InlineData("DiEdgeLogging")]
        public void StartWithTheDefaultsCreatesTheDatedFirstFileWithItsHeader(string program)
        {
            using (var screen = new Screen(program))
            {
                // Start alone, with no readings, must still create the first file and write its
                // header.
                screen.Click("buttonMonitorStart");

                string file = Assert.Single(screen.LogFiles);
                // The default name puts a date and time between the base name and .csv (17 digits
                // for EdgeTiming, 14 for DiEdgeLogging), followed by the file number 1 with no
                // padding.
                Assert.Matches("^EdgeTiming_" + screen.Texts.DatePattern + "_1\\.csv$", file);
                Assert.Equal(new[] { screen.Texts.Header }, screen.Lines(file));
                Assert.EndsWith(screen.Texts.Started, Assert.Single(screen.Status));
            }
        }

        [Theory]
        [InlineData("EdgeTiming")]
        [InlineData("DiEdgeLogging")]
        public void AppendKeepsAFilesLinesOverwriteEmptiesItAndTabJoinsTheFields(string program)
        {
            using (var screen = new Screen(program))
            {
                // A line already in the file shows whether Append keeps it. Because the file is
                // not empty, no header goes in front of the new row.
                File.WriteAllText("log.csv", "old\n");
                screen.Set("textBoxFileName", "log.csv");
                // Name option index 0 adds nothing, so the file is exactly log.csv. Write mode
                // index 1 is Append.
                screen.Find<ComboBox>("comboBoxFileNameOption").SelectedIndex = 0;
                screen.Find<ComboBox>("comboBoxWriteMode").SelectedIndex = 1;
                screen.Click("buttonMonitorStart");
                screen.Input("1");
                // Waiting on the line count works because Lines opens the file with ReadWrite
                // sharing while the program still writes to it.
                screen.WaitFor(() => screen.Lines("log.csv").Length == 2);
                screen.Click("buttonMonitorEnd");

                string[] lines = screen.Lines("log.csv");
                Assert.Equal("old", lines[0]);
                Assert.EndsWith(",0,Rise,1", lines[1]);

                // Overwrite recreates log.csv empty, so the header is written again, this time
                // joined by tabs.
                screen.Find<ComboBox>("comboBoxWriteMode").SelectedIndex = 0;
                screen.Find<ComboBox>("comboBoxDelimiter").SelectedIndex = 1;
                screen.Click("buttonMonitorStart");

                // Only log.csv exists, so overwriting made no second file.
                Assert.Equal(new[] { "log.csv" }, screen.LogFiles);
                Assert.Equal(new[] { screen.Texts.Header.Replace(",", "\t") }, screen.Lines("log.csv"));
            }
        }

        [Theory]
        [InlineData("EdgeTiming", "textBoxFileName", "")]
        [InlineData("EdgeTiming", "textBoxFileSwitchNum", "0")]
        [InlineData("DiEdgeLogging", "textBoxFileName", "")]
        [InlineData("DiEdgeLogging", "textBoxFileSwitchNum", "0")]
        public void AnOpenErrorShowsItsCodeAndTextAndStartsNothing(string program, string box, string text)
        {
            using (var screen = new Screen(program))
            {
                screen.Set(box, text);
                screen.Click("buttonMonitorStart");
                // The reading and the wait show the device was never started, since a running
                // device would count bit 0's rise.
                screen.Input("1");
                screen.Idle();

                // The status line holds the code, a space, then the error text.
                Assert.Matches(Regex.Escape(screen.Texts.OpenError) + "[1-9][0-9]* \\S", Assert.Single(screen.Status));
                Assert.Empty(screen.LogFiles);
                Assert.Equal("0", screen.Find<TextBox>("textBoxCount0").Text);
            }
        }

        [Theory]
        [InlineData("EdgeTiming")]
        [InlineData("DiEdgeLogging")]
        public void StopClosesTheFileOnlyWhenOneIsOpen(string program)
        {
            using (var screen = new Screen(program))
            {
                string closeError = Regex.Escape(screen.Texts.CloseError) + "[1-9][0-9]* \\S";
                // Stopping before any start finds no file open, so Close reports an error.
                screen.Click("buttonMonitorEnd");
                Assert.Matches(closeError, Assert.Single(screen.Status));

                screen.Click("buttonMonitorStart");
                screen.Click("buttonMonitorEnd");
                // The second stop finds the file already closed, which gives the close error again
                // as the third line.
                screen.Click("buttonMonitorEnd");

                string[] status = screen.Status;
                Assert.Equal(3, status.Length);
                Assert.EndsWith(screen.Texts.Started, status[0]);
                Assert.EndsWith(screen.Texts.Stopped, status[1]);
                Assert.Matches(closeError, status[2]);
            }
        }
    }
}
