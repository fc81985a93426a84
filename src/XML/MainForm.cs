using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GARSATRO.XML
{
    /// <summary>
    /// Main window: shows the findings of an XML file and opens SFTPForm for the finding selected
    /// in Lookup_Zaafiyet. SplashScreenForm sets the public properties from Settings.xml.
    /// </summary>
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        public string COMPANY_NAME { get; set; }
        public string FONTSTYLE { get; set; }
        public int FONTSIZE { get; set; }
        public Image LOGO { get; set; }
        public string LOGOFILENAME { get; set; }
        public string HOST { get; set; }
        public string USERNAME { get; set; }
        public int PORT { get; set; }
        public string REMOTEPATH { get; set; }

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            this.Text = COMPANY_NAME;
            LogoPictureEdit.Image = LOGO;
            if (!string.IsNullOrEmpty(FONTSTYLE) && FONTSIZE > 0)
            {
                gridControl.Font = new Font(FONTSTYLE, FONTSIZE);
            }
        }

        // The splash screen is only hidden, so closing this window has to end the program.
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private void BtnOpenXml_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                LoadFindings(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Binds the file's first table to the grid and lists each finding (ID and title) once in
        /// the lookup.
        /// </summary>
        internal void LoadFindings(string fileName)
        {
            try
            {
                DataSet ds = new DataSet();
                ds.ReadXml(fileName);
                DataTable dt = ds.Tables[0];
                gridControl.DataSource = dt;
                Lookup_Zaafiyet.Properties.DataSource = dt.DefaultView.ToTable(true, "ID", "title");
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BtnExportHost_Click(object sender, EventArgs e)
        {
            Export(1);
        }

        private void BtnExportAsWritten_Click(object sender, EventArgs e)
        {
            Export(2);
        }

        private void BtnExportPort_Click(object sender, EventArgs e)
        {
            Export(3);
        }

        private void Export(int exportStyle)
        {
            using (SFTPForm FormSftp = new SFTPForm())
            {
                FormSftp.HOST = HOST;
                FormSftp.USERNAME = USERNAME;
                FormSftp.PORT = PORT;
                FormSftp.REMOTEPATH = REMOTEPATH;
                FormSftp.gridControl = gridControl;
                FormSftp.Lookup_Zaafiyet = Lookup_Zaafiyet;
                FormSftp.ExportStyle = exportStyle;
                FormSftp.ShowDialog(this);
            }
        }
    }
}
