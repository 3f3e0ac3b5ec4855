using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FCCLookup.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartOpensCountySearchWithTheStatesOfThePostalTable()
        {
            using (Form form = TestData.Start())
            {
                Assert.IsType<CountySearch>(form);
                // The military code AE and the row of another country are left out.
                Assert.Equal(new[] { "CT", "IA" }, form.Find<ComboBox>("cboState").Items.Cast<string>());
            }
        }
    }
}
