/*
 * Checks that the splash screen reads Settings.xml, sizes and hides itself, and passes the company
 * name, logo, user and grid font to the main window. It also checks that a non-numeric port stops
 * the reading partway.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARSATRO.XML;
using Xunit;

namespace GARSATRO.Tests
{
    public class SplashScreenFormTests
    {
        [Fact]
        public void TakesSettingsXmlAndHandsThemToTheMainWindow()
        {
            Ui.Run(dir =>
            {
                MainForm main = Ui.OpenMainForm();
                SplashScreenForm splash = Application.OpenForms.OfType<SplashScreenForm>().Single();

                Assert.Equal(new Size(400, 300), splash.Size);
                Assert.Equal(0, splash.StandByTime);
                Assert.Equal("ACME Ltd", splash.CompanyName);
                Assert.Equal(Ui.Host, splash.Host);
                Assert.Equal(2222, splash.Port);
                Assert.Equal(Ui.RemotePath, splash.RemotePath);
                Assert.False(splash.Visible);

                Assert.Equal("ACME Ltd", main.Text);
                Assert.Same(splash.Logo, main.LOGO);
                Assert.Equal(Ui.User, main.USERNAME);
                // The grid font size comes from FontSize in Settings, applied by MainForm_Load
                // because both font settings are set.
                Assert.Equal(11, Ui.Find<DevExpress.XtraGrid.GridControl>(main, "gridControl").Font.Size);
            });
        }

        [Fact]
        public void NonNumericPortShowsTheErrorAndKeepsTheValuesReadBeforeIt()
        {
            Ui.Run(dir =>
            {
                Ui.WriteSettings("22a");
                SplashScreenForm splash = null;

                // Exactly one message box must appear while the constructor reads the settings.
                Assert.Single(Ui.Answer(() => splash = new SplashScreenForm()));
                Assert.Equal(Ui.User, splash.UserName);
                // Port stays 0, and RemotePath, which follows Port in Settings, is never read.
                Assert.Equal(0, splash.Port);
                Assert.Null(splash.RemotePath);
            });
        }
    }
}
