/*
 * xUnit tests that run every case once for each of two program names, open a Screen for it, and
 * read or set controls by name. One test checks the window's starting values; the other checks
 * that a non-integer line count stops monitoring from opening any CSV file.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class WindowTests
    {
        [Theory]
        [InlineData("EdgeTiming")]
        [InlineData("DiEdgeLogging")]
        public void OpensWithItsDefaults(string program)
        {
            using (var screen = new Screen(program))
            {
                Assert.True(screen.Form.Visible);
                Assert.Equal("DIO000", screen.Find<TextBox>("textBoxDeviceName").Text);
                // Direction boxes are named by appending the bit number, so this covers bits 0 to
                // 3.
                for (int bit = 0; bit < 4; bit++)
                {
                    Assert.Equal("Rise", screen.Find<ComboBox>("comboBoxDirection" + bit).Text);
                }
                // Both programs expect the same default file name.
                Assert.Equal("EdgeTiming.csv", screen.Find<TextBox>("textBoxFileName").Text);
                Assert.Equal(3, screen.Find<ComboBox>("comboBoxFileNameOption").SelectedIndex);
                Assert.Equal("100", screen.Find<TextBox>("textBoxFileSwitchNum").Text);
                Assert.Equal(0, screen.Find<ComboBox>("comboBoxWriteMode").SelectedIndex);
                Assert.Equal(0, screen.Find<ComboBox>("comboBoxDelimiter").SelectedIndex);
            }
        }

        [Theory]
        [InlineData("EdgeTiming")]
        [InlineData("DiEdgeLogging")]
        public void StartWithALineCountThatIsNoIntegerOpensNoFile(string program)
        {
            using (var screen = new Screen(program))
            {
                screen.Set("textBoxFileSwitchNum", "abc");
                screen.Click("buttonMonitorStart");

                // Comparing with a one-element array requires the status to hold exactly the
                // integer message and nothing else.
                Assert.Equal(new[] { screen.Texts.IntegerMessage }, screen.Status);
                // Only .csv files are counted, so other files in the folder do not affect the
                // result.
                Assert.Empty(Directory.GetFiles(screen.Folder, "*.csv"));
            }
        }
    }
}
