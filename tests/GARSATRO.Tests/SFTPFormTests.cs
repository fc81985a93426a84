/*
 * Checks the SFTP upload against a running local server. In the first test the password is
 * entered, and the text file must appear remotely with the same content while the server's key is
 * recorded in known_hosts. The second test tries an empty password, a wrong one and a mismatching
 * host key, and expects a warning, two errors and no remote file. Both tests reach the SFTP dialog
 * through a main-window export button and answer its message boxes with nested Ui.Answer calls.
 */
using System.Collections.Generic;
using System.IO;
using DevExpress.XtraEditors;
using GARSATRO.XML;
using Renci.SshNet;
using Xunit;

namespace GARSATRO.Tests
{
    // Needs the local SFTP server of stubs/sftp-server.sh.
    public class SFTPFormTests
    {
        [Fact]
        public void TransferUploadsTheTxtFileUnderTheRemotePath()
        {
            Ui.Run(dir =>
            {
                MainForm main = Ui.OpenFindings();
                List<string> captions = new List<string>();
                captions.AddRange(Ui.Answer(() => Ui.Find<SimpleButton>(main, "BtnExportPort").PerformClick(), sftp =>
                {
                    Ui.Find<ButtonEdit>(sftp, "TxtPassword").Text = Ui.Password;
                    captions.AddRange(Ui.Answer(() => Ui.Find<SimpleButton>(sftp, "BtnTxtSftp").PerformClick()));
                }));

                // Txt_Sftp must be the only caption, so the upload raised no warning or error box.
                Assert.Equal(new[] { "Txt_Sftp" }, captions);
                // The connection must have recorded the server's ed25519 key in known_hosts in the
                // working directory, with the bracketed host and port before it.
                Assert.StartsWith("[" + Ui.Host + "]:2222 ssh-ed25519 ", File.ReadAllText("known_hosts"));
                string file = Assert.Single(Directory.GetFiles(Path.Combine(dir, "txt")));
                using (SftpClient client = new SftpClient(Ui.Host, 2222, Ui.User, Ui.Password))
                {
                    client.Connect();
                    // The remote copy lies under RemotePath with the local file's name and the
                    // same text.
                    Assert.Equal(File.ReadAllText(file), client.ReadAllText(Ui.RemotePath + Path.GetFileName(file)));
                }
            });
        }

        [Fact]
        public void TransferWithAnEmptyOrWrongPasswordOrAnotherHostKeyUploadsNothing()
        {
            Ui.Run(dir =>
            {
                MainForm main = Ui.OpenFindings();
                // Selects finding 2 instead of the finding 1 that OpenFindings picks.
                Ui.Find<SearchLookUpEdit>(main, "Lookup_Zaafiyet").EditValue = "2";
                List<string> captions = new List<string>();
                Ui.Answer(() => Ui.Find<SimpleButton>(main, "BtnExportHost").PerformClick(), sftp =>
                {
                    SimpleButton transfer = Ui.Find<SimpleButton>(sftp, "BtnTxtSftp");
                    captions.AddRange(Ui.Answer(() => transfer.PerformClick()));
                    // An empty password ends in a Warning before any file is written, so no txt
                    // folder exists yet.
                    Assert.False(Directory.Exists(Path.Combine(dir, "txt")));

                    Ui.Find<ButtonEdit>(sftp, "TxtPassword").Text = "wrong";
                    captions.AddRange(Ui.Answer(() => transfer.PerformClick()));
                    // A failed login leaves the dialog open, so the same button can be clicked
                    // again.
                    Assert.True(sftp.Visible);

                    // The right password, but known_hosts holds another key for the host.
                    File.WriteAllText("known_hosts", "[" + Ui.Host + "]:2222 ssh-ed25519 " + System.Convert.ToBase64String(new byte[51]) + "\n");
                    Ui.Find<ButtonEdit>(sftp, "TxtPassword").Text = Ui.Password;
                    captions.AddRange(Ui.Answer(() => transfer.PerformClick()));
                    Assert.True(sftp.Visible);
                });

                // The captions must come as one Warning and two Errors, in the order of the three
                // clicks.
                Assert.Equal(new[] { "Warning", "Error", "Error" }, captions);
                using (SftpClient client = new SftpClient(Ui.Host, 2222, Ui.User, Ui.Password))
                {
                    client.Connect();
                    string[] files = Directory.GetFiles(Path.Combine(dir, "txt"));
                    // Local text files exist by now, written by at least one of the two later
                    // attempts, yet none of them may be on the server.
                    Assert.NotEmpty(files);
                    foreach (string file in files)
                    {
                        Assert.False(client.Exists(Ui.RemotePath + Path.GetFileName(file)));
                    }
                }
            });
        }
    }
}
