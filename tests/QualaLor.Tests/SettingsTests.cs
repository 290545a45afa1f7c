/*
 * Checks the settings Form1 stores: values checked when a box is left, the splash windows, the
 * backup text, clearing of data, and how serial replies are split. Each test starts from cleared
 * stored data and closes every form after it, so a new Form1 shows only what the test stored.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QualaLor.Tests
{
    public class SettingsTests : System.IDisposable
    {
        public SettingsTests()
        {
            RegistryFactory.ClearData();
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        [Fact]
        public void OutOfRangeValueIsReplacedAndStored()
        {
            Form1 f = Ui.Open();
            var seen = Ui.Answer(Ui.With(DialogResult.OK));
            // 500 is out of range for jog speed, so the box is set to 100 and 100 is stored under
            // DMainSpeed.
            Ui.Type(f, "Jog_Speed_tb", "500");
            Assert.Equal(new[] { "Format Error!." }, seen);
            Assert.Equal("100", Ui.Get<TextBox>(f, "Jog_Speed_tb").Text);
            Assert.Equal("100", RegistryFactory.GetRegistry("DMainSpeed"));
        }

        [Fact]
        public void TextThatIsNotANumberOrBelowTheMinimumIsSetToTheMinimum()
        {
            Form1 f = Ui.Open();
            var seen = Ui.Answer(Ui.With(DialogResult.OK), Ui.With(DialogResult.OK));
            // 12.5 is not taken as a whole number, so Ramp_Step becomes its minimum of 1; -3 is
            // below the home speed's minimum, so 0.1 is stored.
            Ui.Type(f, "Ramp_Step_tb", "12.5");
            Ui.Type(f, "Homespd_tb", "-3");
            Assert.Equal(new[] { "Format Error!.", "Format Error!." }, seen);
            Assert.Equal("1", Ui.Get<TextBox>(f, "Ramp_Step_tb").Text);
            Assert.Equal("0.1", RegistryFactory.GetRegistry("SettingsHomeSpeed"));
        }

        [Fact]
        public void SplashOpensGettingStartedUntilItIsTurnedOffAndTheTabsOpenAboutAndHelp()
        {
            Form1 f = Ui.Open();
            // On a first start the getting-started window opens by itself, and the plain splash
            // does not.
            Ui.Pump(() => Application.OpenForms.OfType<GettingStartedSplash>().Any());
            Assert.False(Application.OpenForms.OfType<Splash>().Any());
            Ui.Get<CheckBox>(Application.OpenForms.OfType<GettingStartedSplash>().First(), "DisableStartup_cb").Checked = true;

            TabControl tabs = Ui.Get<TabControl>(f, "MainTabs");
            // Tab 2 opens the splash with its Close button showing; tab 3 leaves a single
            // getting-started window and returns to tab 0.
            tabs.SelectedIndex = 2;
            Assert.True(Ui.Get<Button>(Application.OpenForms.OfType<Splash>().Single(), "Close_But").Visible);
            tabs.SelectedIndex = 3;
            Assert.Single(Application.OpenForms.OfType<GettingStartedSplash>());
            Assert.Equal(0, tabs.SelectedIndex);
            Ui.CloseAll();

            Ui.Open();
            // Four seconds give the window time to appear, had it still opened at start.
            Ui.Wait(4000);
            Assert.False(Application.OpenForms.OfType<GettingStartedSplash>().Any());
        }

        [Fact]
        public void RepliesSplitAcrossChunksAreHeldUntilWhole()
        {
            // The setter takes a chunk and the getter returns only whole replies: RI00FW* comes
            // out, CI0 is held, and 0FW* completes CI00FW*.
            PTHAT.Incommand = "RI00FW*CI0";
            Assert.Equal("RI00FW*", PTHAT.Incommand);
            PTHAT.Incommand = "0FW*";
            Assert.Equal("CI00FW*", PTHAT.Incommand);
        }

        [Fact]
        public void SettingsAndMainValuesComeBackInANewWindow()
        {
            Form1 f = Ui.Open();
            Ui.Get<CheckBox>(f, "MotorDirection_cb").Checked = false;
            Ui.Get<CheckBox>(f, "Tooltip_cb").Checked = true;
            Ui.Get<ComboBox>(f, "BaudRate_combo").SelectedItem = "9600";
            Ui.Type(f, "Homespd_tb", "50");
            Ui.Type(f, "Ramp_Pause_tb", "33");
            Ui.Type(f, "Ramp_Step_tb", "44");
            Ui.Type(f, "Height_tb", "400");
            // The first window is disposed before the second opens, so the values must come from
            // storage.
            f.Dispose();

            Form1 g = Ui.Open();
            Assert.False(Ui.Get<CheckBox>(g, "MotorDirection_cb").Checked);
            Assert.True(Ui.Get<CheckBox>(g, "Tooltip_cb").Checked);
            // With Tooltip_cb checked, the new window's tooltip is inactive.
            Assert.False(Ui.Get<ToolTip>(g, "MainTT").Active);
            Assert.Equal(10000, Ui.Get<ToolTip>(g, "MainTT").AutoPopDelay);
            Assert.Equal("9600", Ui.Get<ComboBox>(g, "BaudRate_combo").SelectedItem);
            Assert.Equal("50", Ui.Get<TextBox>(g, "Homespd_tb").Text);
            Assert.Equal("33", Ui.Get<TextBox>(g, "Ramp_Pause_tb").Text);
            Assert.Equal("44", Ui.Get<TextBox>(g, "Ramp_Step_tb").Text);
            Assert.Equal("400", Ui.Get<TextBox>(g, "Height_tb").Text);
        }

        [Fact]
        public void BackupTextHoldsTheStoredValuesAndPresets()
        {
            Form1 f = Ui.Open();
            RegistryFactory.SavePreset();
            // Mono's registry keeps key names in lower case.
            string text = RegistryFactory.GetRegistryFile().ToLowerInvariant();
            // The backup text uses the Windows registry file layout, here with LF line ends.
            Assert.StartsWith("windows registry editor version 5.00\n\n[hkey_current_user\\mopautilitytool]\n", text);
            Assert.Contains("\n\"settingsballscrewpitch\"=\"5\"", text);
            Assert.Contains("\n\n[hkey_current_user\\mopautilitytool\\presets\\default]\n", text);
            Assert.Contains("\n\"mainname\"=\"default\"", text);
        }

        [Fact]
        public void ClearUserDataGivesDefaultsAfterRestart()
        {
            Form1 f = Ui.Open();
            Ui.Type(f, "Homespd_tb", "50");
            RegistryFactory.SavePreset();
            f.Dispose();
            // ClearData drops both the changed home speed and the saved preset, so the new window
            // shows home speed 30 and an empty preset list.
            RegistryFactory.ClearData();

            Form1 g = Ui.Open();
            Assert.Equal("30", Ui.Get<TextBox>(g, "Homespd_tb").Text);
            Assert.Empty(Ui.Get<ListBox>(g, "Preset_listbox").Items);
        }
    }
}
