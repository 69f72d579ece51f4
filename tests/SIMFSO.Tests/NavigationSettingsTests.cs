/*
 * Exercises the main form through the App helper. The first test clicks each menu button and
 * checks that its panel comes to the front and that only that button is disabled. The other two
 * save settings with saveConfig and read FSO_config.txt back. They then start a fresh form on that
 * text to see which values return and in what format. The save must come before the second start,
 * because the second form gets only the text the first one wrote.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SIMFSO.Tests
{
    public class NavigationSettingsTests
    {
        [Fact]
        public void MenuButtonsBringTheirPanelToTheFront()
        {
            // Location is in front at start, so every click below changes the front panel.
            string[] buttons = { "parameters", "sun", "safety", "console", "location" };
            string[] panels = { "panelParametrs", "panelSunOrientation", "panelSafety", "panelConsole", "panelLocation" };
            using (Form1 form = App.Start())
            {
                for (int i = 0; i < buttons.Length; i++)
                {
                    App.Click(form, "button_" + buttons[i] + "_Click");
                    // Child index 0 is the front of the WinForms z-order, so this checks that the
                    // panel was brought to the front.
                    Assert.Equal(0, form.Controls.GetChildIndex(App.Control(form, panels[i])));
                    // Only the clicked button is disabled, and the other four stay enabled.
                    foreach (string button in buttons)
                        Assert.Equal(button != buttons[i], App.Control(form, "button_" + button).Enabled);
                }
            }
        }

        [Fact]
        public void SavedSettingsComeBackAtStart()
        {
            string config;
            using (Form1 form = App.Start())
            {
                App.SetText(form, "textBoxTransmitterPowerMW", "12.3456", "textBoxWavelength", "1550", "textBoxRefractiveStructureParam", "2E-15",
                    "textBoxLatitudeLocal", "49.1234567", "textBoxIpAddress", "127.0.0.1", "textBoxFsoPort", "5000");
                ((ComboBox)App.Control(form, "comboBoxLocationType")).SelectedIndex = 2;
                App.Call(form, "saveConfig");
                config = File.ReadAllText("FSO_config.txt");
            }
            using (Form1 form = App.Start(config))
            {
                // Numbers come back with at most two decimals, coordinates with six and the
                // structure parameter in E2 form.
                Assert.Equal("12.35", App.Text(form, "textBoxTransmitterPowerMW"));
                Assert.Equal("1550", App.Text(form, "textBoxWavelength"));
                Assert.Equal("2.00E-015", App.Text(form, "textBoxRefractiveStructureParam"));
                Assert.Equal("49.123457", App.Text(form, "textBoxLatitudeLocal"));
                Assert.Equal(2, ((ComboBox)App.Control(form, "comboBoxLocationType")).SelectedIndex);
                Assert.Equal("127.0.0.1", App.Text(form, "textBoxIpAddress"));
                Assert.Equal("5000", App.Text(form, "textBoxFsoPort"));
            }
        }

        // The saved file holds power 7 and port 5000; one line is replaced before loading.
        [Theory]
        [InlineData(0, "Power", "textBoxTransmitterPowerMW", "100")] // its label no longer fits
        [InlineData(-5, "Location elsewhere", "comboBoxLocationType", "Location with unrestricted access")] // no such type
        [InlineData(-1, "50O0", "textBoxFsoPort", "12354")] // the last line, the port, is no number
        public void LoadingSkipsWhatDoesNotFit(int line, string text, string field, string kept)
        {
            string[] lines;
            using (Form1 form = App.Start())
            {
                App.SetText(form, "textBoxTransmitterPowerMW", "7", "textBoxFsoPort", "5000");
                App.Call(form, "saveConfig");
                lines = File.ReadAllLines("FSO_config.txt");
            }
            // A negative line counts from the end, so -1 picks the last line; with 10 lines it
            // writes index 9.
            lines[line < 0 ? lines.Length + line : line] = text;
            // The kept value is not the saved one (power was saved as 7 and the port as 5000), so
            // the check shows that the changed line was ignored and the field kept what the form
            // starts with.
            using (Form1 form = App.Start(string.Join("\n", lines)))
                Assert.Equal(kept, App.Text(form, field));
        }
    }
}
