/*
 * Drives the main window from start to end: it loads three findings rows, selects finding 1 and
 * clicks one export button. In the SFTP dialog it checks the connection fields and clicks the
 * text-only button, then checks the single file written under txt. The nested Ui.Answer calls work
 * in two steps: the outer call hands over the SFTP dialog, and the inner call collects the caption
 * of each message box that the text-only export shows.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.XtraEditors;
using GARSATRO.XML;
using Xunit;

namespace GARSATRO.Tests
{
    public class MainFormTests
    {
        [Theory]
        [InlineData("BtnExportHost", new[] { "10.0.0.5", "10.0.0.6", "10.0.0.6" })]
        [InlineData("BtnExportAsWritten", new[] { "10.0.0.5:22", "10.0.0.6", "10.0.0.5:443", "10.0.0.6:8080" })]
        [InlineData("BtnExportPort", new[] { "10.0.0.5 -p22", "10.0.0.6", "10.0.0.5 -p443", "10.0.0.6 -p8080" })]
        public void ExportButtonWritesTheSelectedFindingsHostsInItsStyle(string button, string[] expected)
        {
            Ui.Run(dir =>
            {
                MainForm main = Ui.OpenFindings();
                Assert.Equal(3, ((DataTable)Ui.Find<DevExpress.XtraGrid.GridControl>(main, "gridControl").DataSource).Rows.Count);
                // Two XML rows share ID 1 and its title, so the distinct lookup lists two titles
                // even though the grid holds three rows.
                Assert.Equal(new[] { "Open SSH Weak", "Telnet Open" }, Ui.Find<SearchLookUpEdit>(main, "Lookup_Zaafiyet").Items.Cast<string>());

                List<string> captions = new List<string>();
                captions.AddRange(Ui.Answer(() => Ui.Find<SimpleButton>(main, button).PerformClick(), sftp =>
                {
                    Assert.Equal(Ui.Host, Ui.Find<ButtonEdit>(sftp, "TxtHost").Text);
                    Assert.Equal(Ui.User, Ui.Find<ButtonEdit>(sftp, "TxtUserName").Text);
                    // The port field shows the Settings port that Ui.OpenMainForm writes, 2222, as
                    // text.
                    Assert.Equal("2222", Ui.Find<ButtonEdit>(sftp, "TxtPort").Text);
                    Assert.Equal(Ui.RemotePath, Ui.Find<ButtonEdit>(sftp, "TxtRemotePath").Text);
                    captions.AddRange(Ui.Answer(() => Ui.Find<SimpleButton>(sftp, "BtnOnlyTxt").PerformClick()));
                }));

                // Exactly one message box, captioned Txt File, may appear during the whole export.
                Assert.Equal(new[] { "Txt File" }, captions);
                string file = Assert.Single(Directory.GetFiles(Path.Combine(dir, "txt")));
                // The name must be the selected title in lower case with spaces turned to
                // underscores, followed by digits.
                Assert.Matches(@"^open_ssh_weak_\d+\.txt$", Path.GetFileName(file));
                Assert.Equal(expected, File.ReadAllLines(file));
            });
        }
    }
}
