using System.Drawing;
using RC_4H;
using Xunit;

namespace RC4H.Tests
{
    public class BuildTests
    {
        [Fact]
        public void MainWindowIsBuiltWithItsImagesAndDisplayModes()
        {
            using (FrmData frm = new FrmData())
            {
                Assert.NotNull(RC12.Properties.Resources.Up);
                Assert.Equal(new Size(121, 90), RC12.Properties.Resources.Up.Size);
                Assert.True(TestSupport.Field<System.Windows.Forms.RadioButton>(frm, "rad1").Checked);
            }
        }
    }
}
