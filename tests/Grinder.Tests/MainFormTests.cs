using System.IO;
using System.Windows.Forms;
using Grinder.Forms;
using Xunit;

namespace Grinder.Tests {
    public class MainFormTests {
        [Fact]
        public void StartOpensTheMainWindow() {
            UiThread.Run(() => {
                using (var form = new MainForm()) {
                    Assert.Equal("Grinder", form.Text);
                    Assert.Equal(0, UiThread.Get<ComboBox>(form, "comboOperation").SelectedIndex);
                }
            });
        }
    }
}
