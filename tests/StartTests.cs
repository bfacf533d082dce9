/*
 * Builds the window without opening any port and checks that its icon, picture, title, four locked
 * control groups and "Otevřít" caption are in place from construction alone.
 */
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void WindowStartsWithItsResourcesAndTheControlsLocked()
        {
            using (var form = new fHlavni())
            {
                Assert.NotNull(form.Icon);
                Assert.NotNull(form.Get<PictureBox>("pbSelvelix").Image);
                Assert.Equal("Ovládání krokových motorů přes COM port", form.Text);
                foreach (var group in new[] { "gbM1Ovladani", "gbM2Ovladani", "gbDigIO", "gbOstatni" })
                {
                    Assert.False(form.Get<GroupBox>(group).Enabled, group);
                }
                Assert.Equal("Otevřít", form.Get<Button>("btOpenClose").Text);
            }
        }
    }
}
