/*
 * Checks presets through Form1's buttons and the preset dialog, starting each test from cleared
 * stored data and closing every form after it. SaveAs fills the dialog's name and presses Save,
 * and Ui.Answer is armed before each click that opens a modal box.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QualaLor.Tests
{
    public class PresetTests : System.IDisposable
    {
        public PresetTests()
        {
            RegistryFactory.ClearData();
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        static void SaveAs(Form d, string name)
        {
            Ui.Get<TextBox>(d, "Name_tb").Text = name;
            Ui.Click(d, "Save_But");
        }

        [Fact]
        public void PresetSavesLoadsAndDeletes()
        {
            Form1 f = Ui.Open();
            ListBox list = Ui.Get<ListBox>(f, "Preset_listbox");
            CheckBox ramping = Ui.Get<CheckBox>(f, "RampCheck_cb");
            Ui.Type(f, "Height_tb", "321");
            Ui.Type(f, "Ramp_Pause_tb", "12");
            ramping.Checked = false;
            // Armed before the click, because the preset dialog opens modally within it.
            Ui.Answer(d => SaveAs(d, "p1"));
            Ui.Click(f, "Preset_Save_But");
            Assert.Equal(new object[] { "p1" }, list.Items.Cast<object>());

            Ui.Type(f, "Height_tb", "123");
            ramping.Checked = true;
            Ui.Type(f, "Ramp_Pause_tb", "33");
            list.SelectedItem = "p1";
            // Loading over changed values asks first; answering Yes loads p1, bringing back 321,
            // 12 and ramping off.
            var seen = Ui.Answer(Ui.With(DialogResult.Yes));
            Ui.Click(f, "Preset_Load_But");
            Assert.Equal(new[] { "Current preset not saved." }, seen);
            Assert.Equal("321", Ui.Get<TextBox>(f, "Height_tb").Text);
            Assert.False(ramping.Checked);
            Assert.Equal("12", Ui.Get<TextBox>(f, "Ramp_Pause_tb").Text);

            Ui.Answer(Ui.With(DialogResult.Yes));
            Ui.Click(f, "Preset_Delete_But");
            Assert.Empty(list.Items);

            // With p1 gone nothing is selected, so Load and Delete each show one box instead of
            // acting.
            seen = Ui.Answer(Ui.With(DialogResult.OK), Ui.With(DialogResult.OK));
            Ui.Click(f, "Preset_Load_But");
            Ui.Click(f, "Preset_Delete_But");
            Assert.Equal(new[] { "Preset Not Selected.", "Preset Not Selected." }, seen);
        }

        [Fact]
        public void PresetDialogRefusesAnEmptyNameAsksBeforeOverwritingAndCancels()
        {
            Form1 f = Ui.Open();
            Ui.Answer(d => SaveAs(d, "p1"));
            Ui.Click(f, "Preset_Save_But");

            // In one dialog an empty name is refused, and p1 again asks before overwriting; No
            // keeps the dialog open, then Cancel closes it. The other three actions answer the
            // boxes raised along the way, in caption order.
            var seen = Ui.Answer(d =>
            {
                SaveAs(d, "");
                SaveAs(d, "p1");
                Assert.True(d.Visible);
                Ui.Click(d, "Cancel_But");
            }, Ui.With(DialogResult.OK), Ui.With(DialogResult.No), Ui.With(DialogResult.OK));
            Ui.Click(f, "Preset_Save_But");
            Assert.Equal(new[] { "Save Preset", "Preset Name Required.", "Overwrite Preset?.", "" }, seen);
        }
    }
}
