/*
 * Drives the Config screen opened by TestData.Start("config") and checks what reaches
 * Globals.Settings. The screen commits typed text only when focus leaves a box, so each step types
 * and then focuses another control.
 */
using System.Windows.Forms;
using Xunit;

namespace FCCLookup.Tests
{
    public class ConfigTests
    {
        [Fact]
        public void ChangesOnTheScreenAreWrittenToTheSettings()
        {
            using (Form form = TestData.Start("config"))
            {
                var grid = form.Find<TextBox>("txtGrid");
                grid.Focus();
                grid.Text = "FN31PR";
                form.Find<TextBox>("txtLatitude").Focus();
                // FN31PR's centre is 41.729, -72.708, and the longitude box is refilled from it.
                Assert.Equal(41.729, Globals.Settings.Latitude, 3);
                Assert.Equal(-72.708, Globals.Settings.Longitude, 3);
                Assert.StartsWith("-72.708", form.Find<TextBox>("txtLongitude").Text);

                // A typed position goes to the settings too; text that is no number changes nothing.
                var latitude = form.Find<TextBox>("txtLatitude");
                var longitude = form.Find<TextBox>("txtLongitude");
                latitude.Text = "41.5";
                longitude.Focus();
                // Latitude 41.5 is 131.5 degrees above the south pole: field N, square 1, and 0.5
                // degrees is 12 twenty-fourths, so the subsquare becomes M.
                Assert.Equal("FN31PM", grid.Text);
                Assert.Equal(41.5, Globals.Settings.Latitude);
                longitude.Text = "";
                latitude.Focus();
                Assert.Equal(-72.708, Globals.Settings.Longitude, 3);
                Assert.Equal("FN31PM", grid.Text);

                form.Find<RadioButton>("rbSM").PerformClick();
                Assert.Equal(2, Globals.Settings.Distance);
            }
        }

        [Fact]
        public void APortThatIsNoWholeNumberIsRefused()
        {
            using (Form form = TestData.Start("config"))
            {
                int port = Globals.Settings.ServerPort;
                var txtPort = form.Find<TextBox>("txtPort");
                var grid = form.Find<TextBox>("txtGrid");
                foreach (string text in new[] { "abc", "" })
                {
                    txtPort.Focus();
                    txtPort.Text = text;
                    // Each refused text raises one "Port Error" box, which the helper closes, and
                    // the box is emptied.
                    Assert.Equal(new[] { "Port Error" }, TestData.ClosingMessageBoxes(() => grid.Focus()));
                    Assert.Equal("", txtPort.Text);
                }
                // Neither refusal changed the stored port.
                Assert.Equal(port, Globals.Settings.ServerPort);
            }
        }
    }
}
