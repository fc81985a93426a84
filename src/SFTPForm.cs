/*
 * A dialog that writes the hosts of one selected grid record to a timestamped text file in a local
 * "txt" folder and can then upload that file over SFTP. The caller sets gridControl,
 * Lookup_Zaafiyet and ExportStyle before either button is used, and HOST, USERNAME, PORT and
 * REMOTEPATH before the form loads. Both button handlers call CreateTxtFile, which writes the file
 * and, when asked, calls TransferFile. TransferFile checks the server key through IsKnownHost
 * against a local known_hosts file. Errors show in a message box and return false, and the form
 * closes only on success.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using Renci.SshNet;
using System.Text.RegularExpressions;
using System.Data;

namespace GARSATRO
{
    public class SFTPForm : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraLayout.LayoutControl GenelLayout;
        private DevExpress.XtraLayout.LayoutControlGroup GenelLayoutControlGroup;
        private DevExpress.XtraEditors.SimpleButton BtnTxtSftp;
        private DevExpress.XtraEditors.SimpleButton BtnOnlyTxt;
        private DevExpress.XtraEditors.ButtonEdit TxtPort;
        private DevExpress.XtraEditors.ButtonEdit TxtPassword;
        private DevExpress.XtraEditors.ButtonEdit TxtUserName;
        private DevExpress.XtraEditors.ButtonEdit TxtHost;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        /// <summary>
        /// These four values only seed the editors on load. Edits the user makes are not written
        /// back to them, and there is no password property, so the password is always typed.
        /// </summary>
        public string HOST { get; set; }
        public string USERNAME { get; set; }
        public int PORT { get; set; }
        public string REMOTEPATH { get; set; }
        /// <summary>
        /// Its DataSource is cast to DataTable and filtered on an "ID" column, and each matching
        /// row's "name" column supplies the hosts.
        /// </summary>
        public DevExpress.XtraGrid.GridControl gridControl { get; set; }
        public DevExpress.XtraEditors.SearchLookUpEdit Lookup_Zaafiyet { get; set; }
        /// <summary>
        /// Selects the line format in CreateTxtFile: 1, 2 or 3. Any other value writes no lines,
        /// leaving an empty file.
        /// </summary>
        public int ExportStyle { get; set; }

        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraEditors.ButtonEdit TxtRemotePath;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;

        public SFTPForm()
        {
            InitializeComponent();
        }
       
        /// <summary>
        /// Runs once when the form loads. A PORT left at its default of 0 shows as 0, which the
        /// SFTP button then rejects.
        /// </summary>
        private void SFTPForm_Load(object sender, EventArgs e)
        {
            TxtHost.EditValue = HOST;
            TxtUserName.EditValue = USERNAME;
            TxtPort.EditValue = PORT;
            TxtRemotePath.EditValue = REMOTEPATH;
        }

        private void BtnOnlyTxt_Click(object sender, EventArgs e)
        {
            // Passes true, so no connection fields are checked and nothing is uploaded.
            if (CreateTxtFile(true))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Txt File has been created.", "Txt File", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
        }

        private void BtnTxtSftp_Click(object sender, EventArgs e)
        {
            // Fields are checked in order, and only the first empty one gets a message and focus.
            // No file is written until all five pass. Port "0" counts as empty.
            if (TxtHost.EditValue == null || string.IsNullOrEmpty(TxtHost.EditValue.ToString()))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Host information should not be empty.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                TxtHost.Focus();
            }
            else if (TxtUserName.EditValue == null || string.IsNullOrEmpty(TxtUserName.EditValue.ToString()))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("User Name should not be empty.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                TxtUserName.Focus();
            }
            else if (TxtPassword.EditValue == null || string.IsNullOrEmpty(TxtPassword.EditValue.ToString()))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Password should not be empty.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                TxtPassword.Focus();
            }
            else if (TxtPort.EditValue == null || string.IsNullOrEmpty(TxtPort.EditValue.ToString()) || TxtPort.EditValue.ToString() == "0")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Port information should not be empty.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                TxtPort.Focus();
            }
            else if (TxtRemotePath.EditValue == null || string.IsNullOrEmpty(TxtRemotePath.EditValue.ToString()))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Remote Path information should not be empty.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                TxtRemotePath.Focus();
            }
            else if (CreateTxtFile(false))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Txt File has been created and transferred.", "Txt_Sftp", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
        }

        /// <summary>
        /// Returns true when the file is written and, if OnlyCreateTxt is false, also uploaded. Any
        /// exception is shown and returns false, and a file written before a failed upload stays on
        /// disk.
        /// </summary>
        protected bool CreateTxtFile(bool OnlyCreateTxt)
        {
            bool res = false;
            try
            {
                // A relative folder, resolved against the process's current working directory.
                string dir = "txt";

                // The parts are zero-padded. For example, 5 March 2024 09:07:03 gives
                // "05"+"03"+"2024"+"09"+"07"+"03" = "05032024090703". Names are unique only to the
                // second.
                string year = DateTime.Now.Year.ToString();
                string month = DateTime.Now.Month.ToString("00");
                string day = DateTime.Now.Day.ToString("00");
                string hour = DateTime.Now.Hour.ToString("00");
                string minute = DateTime.Now.Minute.ToString("00");
                string second = DateTime.Now.Second.ToString("00");
                string date = day + month + year + hour + minute + second;

                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                DataTable dt = gridControl.DataSource as DataTable;
                // Every row with the selected ID is exported. No match gives an empty file.
                DataRow[] rows = dt.Select("ID = " + Lookup_Zaafiyet.EditValue);
                // The finding's display text plus the timestamp becomes the file name. Characters
                // other than ASCII letters, digits, '_', '.' and space are dropped before
                // lowercasing, and spaces then become '_'. For example, "Open SSH Weak" gives
                // "open_ssh_weak_05032024090703.txt".
                string fileName = RemoveSpecialCharacters(Lookup_Zaafiyet.Properties.GetDisplayText(Lookup_Zaafiyet.EditValue) + "_" + date + ".txt")
                                .ToLower()
                                .Replace(" ", "_")
                                .Replace("ı", "i");

                string filePath = dir + "\\" + fileName;
                // The writer appends, and names only differ by the second, so two exports of the
                // same record within one second go into one file.
                StreamWriter file = new StreamWriter(filePath, true);

                foreach (DataRow row in rows)
                {
                    // A value such as "myhost:22, otherhost" splits into "myhost:22" and "
                    // otherhost". Spaces inside items are removed below.
                    string[] arrHost = row["name"].ToString().Split(',');
                    // Duplicate checking is per row only, so a host repeated across rows is
                    // written once per row.
                    List<string> lstHost = new List<string>();

                    foreach (string item in arrHost)
                    {
                        switch (this.ExportStyle)
                        {
                            case 1:
                                // Style 1 keeps only the part before the first ':' and skips hosts
                                // already written. "myhost:22" and "myhost:8080" in one row give a
                                // single "myhost" line.
                                if (item.Contains(':'))
                                {
                                    string[] arrValue = item.Split(':');
                                    if (!lstHost.Contains(arrValue[0].Replace(" ", string.Empty)))
                                    {
                                        file.WriteLine(arrValue[0].Replace(" ", string.Empty));
                                        lstHost.Add(arrValue[0].Replace(" ", string.Empty));
                                    }
                                }
                                else
                                {
                                    if (!lstHost.Contains(item.Replace(" ", string.Empty)))
                                    {
                                        file.WriteLine(item.Replace(" ", string.Empty));
                                        lstHost.Add(item.Replace(" ", string.Empty));
                                    }
                                }
                                break;
                            case 2:
                                // Style 2 writes every item unchanged apart from spaces, with no
                                // duplicate check and the port kept.
                                file.WriteLine(item.Replace(" ", string.Empty));
                                break;
                            case 3:
                                if (item.Contains(':'))
                                {
                                    string[] arrValue = item.Split(':');
                                    // Style 3 turns "myhost:22" into "myhost -p22". Only the first
                                    // two ':' parts are used, so "a:b:c" gives "a -pb".
                                    file.WriteLine(arrValue[0].Replace(" ", string.Empty) + " -p" + arrValue[1].Replace(" ", string.Empty));
                                }
                                else
                                {
                                    file.WriteLine(item.Replace(" ", string.Empty));
                                }
                                break;
                        }
                    }

                    lstHost.Clear();
                    lstHost = null;
                }

                // The writer is closed first so all lines are flushed before TransferFile opens
                // the same path.
                file.Close();
                file.Dispose();

                if (!OnlyCreateTxt)
                {
                    if (TransferFile(filePath, fileName))
                    {
                        res = true;
                    }
                    else
                    {
                        res = false;
                    }
                }
                else
                {
                    res = true;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                res = false;
            }

            return res;
        }

        /// <summary>
        /// Uploads the local file at path into the remote path folder as fileName, using the values
        /// currently in the editors. Returns true only when the upload call completes.
        /// </summary>
        protected bool TransferFile(string path, string fileName)
        {
            bool res = false;

            try
            {
                // Reads the editors' Text values. The port editor is numeric with at most five
                // digits, and Convert.ToInt32 throws on text it cannot parse, which the catch
                // shows.
                var connectionInfo = new PasswordConnectionInfo(TxtHost.Text, Convert.ToInt32(TxtPort.Text), TxtUserName.Text, TxtPassword.Text);
                // For host myhost and port 22 this gives "[myhost]:22 ". The trailing space keeps
                // it from prefix-matching a line for port 2222.
                string knownHost = "[" + connectionInfo.Host + "]:" + connectionInfo.Port + " ";

                using (var sftpClient = new SftpClient(connectionInfo))
                {
                    // Runs during Connect. The full entry is the prefix, then the key type name, a
                    // space and the Base64 key. When CanTrust is false the connection is not
                    // accepted and the exception reaches the catch.
                    sftpClient.HostKeyReceived += (sender, e) => e.CanTrust = IsKnownHost(knownHost, knownHost + e.HostKeyName + " " + Convert.ToBase64String(e.HostKey));
                    sftpClient.Connect();

                    if (sftpClient.IsConnected)
                    {
                        // FileMode.Open requires the file CreateTxtFile just wrote to exist.
                        using (var localStream = new FileStream(path, FileMode.Open))
                        {
                            // The remote path is a folder, with or without a trailing '/'.
                            sftpClient.UploadFile(localStream, TxtRemotePath.EditValue.ToString().TrimEnd('/') + "/" + fileName);
                            // Set only after UploadFile returns, so an upload exception skips it.
                            res = true;
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Failed Connection", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        res = false;
                    }

                    sftpClient.Disconnect();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                res = false;
            }

            return res;
        }

        /// <summary>
        /// Checks a host key against known_hosts in the working directory, which holds one
        /// "[host]:port type key" line a host. A host with no line yet is trusted and its line
        /// added, so the first connection records the key; a known host must match its line.
        /// </summary>
        private bool IsKnownHost(string host, string entry)
        {
            // known_hosts is relative to the working directory. A missing file counts as having no
            // lines.
            string[] known = File.Exists("known_hosts") ? File.ReadAllLines("known_hosts") : new string[0];
            // No line starts with this host and port, so the key is recorded and trusted for this
            // and later connections.
            if (!known.Any(line => line.StartsWith(host)))
            {
                File.AppendAllText("known_hosts", entry + Environment.NewLine);
                return true;
            }
            // The whole line must match exactly, so a server whose key type or key differs from
            // the recorded line is refused.
            return known.Contains(entry);
        }

        public string RemoveSpecialCharacters(string str)
        {
            // Drops every character outside ASCII letters, digits, '_', '.' and space. Non-ASCII
            // letters vanish, so "Açık port" becomes "Ak port".
            return Regex.Replace(str, "[^a-zA-Z0-9_. ]+", string.Empty, RegexOptions.Compiled);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, with connection editors in one group and the two buttons in another.
        /// It wires both Click handlers and the Load handler, sets the port editor to a
        /// whole-number mask and hides the password characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SFTPForm));
            GenelLayout = new DevExpress.XtraLayout.LayoutControl();
            TxtRemotePath = new DevExpress.XtraEditors.ButtonEdit();
            BtnTxtSftp = new DevExpress.XtraEditors.SimpleButton();
            BtnOnlyTxt = new DevExpress.XtraEditors.SimpleButton();
            TxtPort = new DevExpress.XtraEditors.ButtonEdit();
            TxtPassword = new DevExpress.XtraEditors.ButtonEdit();
            TxtUserName = new DevExpress.XtraEditors.ButtonEdit();
            TxtHost = new DevExpress.XtraEditors.ButtonEdit();
            GenelLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)GenelLayout).BeginInit();
            GenelLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TxtRemotePath.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtPort.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtPassword.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtUserName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtHost.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GenelLayoutControlGroup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            SuspendLayout();
            // 
            // GenelLayout
            // 
            GenelLayout.AllowCustomization = false;
            GenelLayout.Controls.Add(TxtRemotePath);
            GenelLayout.Controls.Add(BtnTxtSftp);
            GenelLayout.Controls.Add(BtnOnlyTxt);
            GenelLayout.Controls.Add(TxtPort);
            GenelLayout.Controls.Add(TxtPassword);
            GenelLayout.Controls.Add(TxtUserName);
            GenelLayout.Controls.Add(TxtHost);
            GenelLayout.Dock = DockStyle.Fill;
            GenelLayout.Location = new System.Drawing.Point(0, 0);
            GenelLayout.Name = "GenelLayout";
            GenelLayout.Root = GenelLayoutControlGroup;
            GenelLayout.Size = new System.Drawing.Size(484, 339);
            GenelLayout.TabIndex = 0;
            GenelLayout.Text = "layoutControl1";
            // 
            // TxtRemotePath
            // 
            TxtRemotePath.Location = new System.Drawing.Point(103, 157);
            TxtRemotePath.Name = "TxtRemotePath";
            TxtRemotePath.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            TxtRemotePath.Properties.Appearance.Options.UseFont = true;
            TxtRemotePath.Size = new System.Drawing.Size(357, 24);
            TxtRemotePath.StyleController = GenelLayout;
            TxtRemotePath.TabIndex = 10;
            // 
            // BtnTxtSftp
            // 
            BtnTxtSftp.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            BtnTxtSftp.Appearance.Options.UseFont = true;
            BtnTxtSftp.ImageOptions.Image = resources.GetObject("simpleButton2.ImageOptions.Image") as System.Drawing.Image;
            BtnTxtSftp.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            BtnTxtSftp.Location = new System.Drawing.Point(24, 272);
            BtnTxtSftp.Name = "BtnTxtSftp";
            BtnTxtSftp.Size = new System.Drawing.Size(436, 38);
            BtnTxtSftp.StyleController = GenelLayout;
            BtnTxtSftp.TabIndex = 9;
            BtnTxtSftp.Text = "Create Txt File And Transfer via Sftp";
            BtnTxtSftp.Click += BtnTxtSftp_Click;
            // 
            // BtnOnlyTxt
            // 
            BtnOnlyTxt.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            BtnOnlyTxt.Appearance.Options.UseFont = true;
            BtnOnlyTxt.ImageOptions.Image = resources.GetObject("simpleButton1.ImageOptions.Image") as System.Drawing.Image;
            BtnOnlyTxt.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            BtnOnlyTxt.Location = new System.Drawing.Point(24, 230);
            BtnOnlyTxt.Name = "BtnOnlyTxt";
            BtnOnlyTxt.Size = new System.Drawing.Size(436, 38);
            BtnOnlyTxt.StyleController = GenelLayout;
            BtnOnlyTxt.TabIndex = 8;
            BtnOnlyTxt.Text = "Create Only Txt File";
            BtnOnlyTxt.Click += BtnOnlyTxt_Click;
            // 
            // TxtPort
            // 
            TxtPort.Location = new System.Drawing.Point(103, 129);
            TxtPort.Name = "TxtPort";
            TxtPort.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            TxtPort.Properties.Appearance.Options.UseFont = true;
            TxtPort.Properties.Mask.EditMask = "f0";
            TxtPort.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            TxtPort.Properties.Mask.UseMaskAsDisplayFormat = true;
            TxtPort.Properties.MaxLength = 5;
            TxtPort.Size = new System.Drawing.Size(357, 24);
            TxtPort.StyleController = GenelLayout;
            TxtPort.TabIndex = 7;
            // 
            // TxtPassword
            // 
            TxtPassword.Location = new System.Drawing.Point(103, 101);
            TxtPassword.Name = "TxtPassword";
            TxtPassword.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            TxtPassword.Properties.Appearance.Options.UseFont = true;
            TxtPassword.Properties.UseSystemPasswordChar = true;
            TxtPassword.Size = new System.Drawing.Size(357, 24);
            TxtPassword.StyleController = GenelLayout;
            TxtPassword.TabIndex = 6;
            // 
            // TxtUserName
            // 
            TxtUserName.Location = new System.Drawing.Point(103, 73);
            TxtUserName.Name = "TxtUserName";
            TxtUserName.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            TxtUserName.Properties.Appearance.Options.UseFont = true;
            TxtUserName.Size = new System.Drawing.Size(357, 24);
            TxtUserName.StyleController = GenelLayout;
            TxtUserName.TabIndex = 5;
            // 
            // TxtHost
            // 
            TxtHost.Location = new System.Drawing.Point(103, 45);
            TxtHost.Name = "TxtHost";
            TxtHost.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            TxtHost.Properties.Appearance.Options.UseFont = true;
            TxtHost.Size = new System.Drawing.Size(357, 24);
            TxtHost.StyleController = GenelLayout;
            TxtHost.TabIndex = 4;
            // 
            // GenelLayoutControlGroup
            // 
            GenelLayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            GenelLayoutControlGroup.GroupBordersVisible = false;
            GenelLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup1, layoutControlGroup2 });
            GenelLayoutControlGroup.Name = "Root";
            GenelLayoutControlGroup.Size = new System.Drawing.Size(484, 382);
            GenelLayoutControlGroup.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.AppearanceGroup.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            layoutControlGroup1.AppearanceGroup.Options.UseFont = true;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem7 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(464, 185);
            layoutControlGroup1.Text = "Connection Info";
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem1.Control = TxtHost;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(440, 28);
            layoutControlItem1.Text = "Host";
            layoutControlItem1.TextSize = new System.Drawing.Size(75, 18);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem2.Control = TxtUserName;
            layoutControlItem2.Location = new System.Drawing.Point(0, 28);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(440, 28);
            layoutControlItem2.Text = "User Name";
            layoutControlItem2.TextSize = new System.Drawing.Size(75, 18);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem3.Control = TxtPassword;
            layoutControlItem3.Location = new System.Drawing.Point(0, 56);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(440, 28);
            layoutControlItem3.Text = "Password";
            layoutControlItem3.TextSize = new System.Drawing.Size(75, 18);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem4.Control = TxtPort;
            layoutControlItem4.Location = new System.Drawing.Point(0, 84);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(440, 28);
            layoutControlItem4.Text = "Port";
            layoutControlItem4.TextSize = new System.Drawing.Size(75, 18);
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.AppearanceGroup.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            layoutControlGroup2.AppearanceGroup.Options.UseFont = true;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem5, layoutControlItem6 });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 185);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(464, 177);
            layoutControlGroup2.Text = "Result";
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = BtnOnlyTxt;
            layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(440, 42);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = BtnTxtSftp;
            layoutControlItem6.Location = new System.Drawing.Point(0, 42);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(440, 47);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // defaultLookAndFeel1
            // 
            defaultLookAndFeel1.LookAndFeel.SkinName = "Office 2010 Blue";
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem7.Control = TxtRemotePath;
            layoutControlItem7.Location = new System.Drawing.Point(0, 112);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(440, 28);
            layoutControlItem7.Text = "Remote Path";
            layoutControlItem7.TextSize = new System.Drawing.Size(75, 18);
            // 
            // SFTPForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(484, 339);
            Controls.Add(GenelLayout);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            Name = "SFTPForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "SFTP";
            Load += SFTPForm_Load;
            ((System.ComponentModel.ISupportInitialize)GenelLayout).EndInit();
            GenelLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TxtRemotePath.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtPort.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtPassword.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtUserName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtHost.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)GenelLayoutControlGroup).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ResumeLayout(false);
        }
    }
}
