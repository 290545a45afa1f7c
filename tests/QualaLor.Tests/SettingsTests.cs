using System.Windows.Forms;
using Xunit;

namespace QualaLor.Tests
{
    public class SettingsTests : System.IDisposable
    {
        public SettingsTests()
        {
            Ui.ClearStore();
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
            Ui.Type(f, "Jog_Speed_tb", "500");
            Assert.Equal(new[] { "Format Error!." }, seen);
            Assert.Equal("100", Ui.Get<TextBox>(f, "Jog_Speed_tb").Text);
            Assert.Equal("100", RegistryFactory.GetRegistry("DMainSpeed"));
        }
    }
}
