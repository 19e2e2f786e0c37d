using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CompressDataNew.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void EntekhabOpensIndex()
        {
            DataFile.Fresh();
            FormDriver.Run(() =>
            {
                Entekhab start = FormDriver.Show(new Entekhab());
                FormDriver.Click(start, "btnIndex");
                Assert.False(start.Visible);
                Assert.Single(Application.OpenForms.OfType<Index>());
            });
        }
    }
}
