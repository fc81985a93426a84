/*
 * Reads display and connection settings from Settings.xml while the splash form is being
 * constructed. It then fades the form in, holds it, fades it out and opens XML.MainForm with those
 * settings. GetSettings runs in the constructor, before Load, so the size and logo are set before
 * the form first appears. Load starts timer1, and the tick that finds Opacity at 1 handles the
 * wait, the fade-out and the hand-off all at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace GARSATRO
{
    public partial class SplashScreenForm : DevExpress.XtraEditors.XtraForm
    {
        public string Host { get; set; }
        public string UserName { get; set; }
        public int Port { get; set; }
        public string RemotePath { get; set; }

        /// <summary>
        /// Hold time in milliseconds once the form is fully visible; it stays 1000 when
        /// Settings.xml has no StandBy element.
        /// </summary>
        public int StandByTime = 1000;
        public string CompanyName = string.Empty;
        public string FontStyle = string.Empty;
        public int FontSize = 0;
        public Image Logo = null;
        public string LogoFileName = string.Empty;

        public SplashScreenForm()
        {
            InitializeComponent();
            GetSettings();
        }

        /// <summary>
        /// With the default Timer interval of 100 ms and a step of 0.1 per tick, the fade-in takes
        /// about ten ticks, roughly one second.
        /// </summary>
        private void SplashScreenForm_Load(object sender, EventArgs e)
        {
            this.Opacity = 0;
            timer1.Enabled = true;
            
        }

        /// <summary>
        /// Each tag is searched anywhere in the document. A missing tag leaves the current value,
        /// and a repeated tag is applied in order, so the last one wins. Any exception, such as
        /// Convert.ToInt32 failing on a non-numeric FormHeight, shows its message and skips every
        /// setting after the failing one.
        /// </summary>
        private void GetSettings()
        {
            try {

                // The relative path resolves against the current working directory.
                if (!System.IO.File.Exists("Settings.xml"))
                {
                    MessageBox.Show("Ayarlar Dosyası Bulunamadı.");
                    return;
                }

                XmlDocument XmlDoc = new XmlDocument();
                XmlDoc.Load("Settings.xml");

                XmlNodeList XmlHeight = XmlDoc.GetElementsByTagName("FormHeight");
                foreach (XmlNode xml_node in XmlHeight)
                {
                    this.Height = Convert.ToInt32(xml_node.InnerText);
                }

                XmlNodeList XmlWidth = XmlDoc.GetElementsByTagName("FormWidth");
                foreach (XmlNode xml_node in XmlWidth)
                {
                    this.Width = Convert.ToInt32(xml_node.InnerText);
                }

                XmlNodeList xmlFileName = XmlDoc.GetElementsByTagName("FileName");
                foreach (XmlNode xml_node in xmlFileName)
                {
                    // The same Image instance is kept in Logo so it can be passed on to MainForm.
                    Logo = Image.FromFile(xml_node.InnerText);
                    LogoPictureEdit.Image = Logo;
                    LogoFileName = xml_node.InnerText;
                }

                XmlNodeList xmlStandByTime = XmlDoc.GetElementsByTagName("StandBy");
                foreach (XmlNode xml_node in xmlStandByTime)
                {
                    StandByTime = Convert.ToInt32(xml_node.InnerText);
                }

                XmlNodeList xmlCustomerName = XmlDoc.GetElementsByTagName("CustomerName");
                foreach (XmlNode xml_node in xmlCustomerName)
                {
                    CompanyName = xml_node.InnerText;
                }

                XmlNodeList xmlFontStyle = XmlDoc.GetElementsByTagName("FontStyle");
                foreach (XmlNode xml_node in xmlFontStyle)
                {
                    FontStyle = xml_node.InnerText;
                }

                XmlNodeList xmlSize = XmlDoc.GetElementsByTagName("FontSize");
                foreach (XmlNode xml_node in xmlSize)
                {
                    FontSize = Convert.ToInt32(xml_node.InnerText);
                }

                XmlNodeList xmlHost = XmlDoc.GetElementsByTagName("Host");
                foreach (XmlNode xml_node in xmlHost)
                {
                    Host = xml_node.InnerText;
                }

                XmlNodeList xmlUserName = XmlDoc.GetElementsByTagName("UserName");
                foreach (XmlNode xml_node in xmlUserName)
                {
                    UserName = xml_node.InnerText;
                }

                XmlNodeList xmlPort = XmlDoc.GetElementsByTagName("Port");
                foreach (XmlNode xml_node in xmlPort)
                {
                    Port = Convert.ToInt32(xml_node.InnerText);
                }

                XmlNodeList xmlRemotePath = XmlDoc.GetElementsByTagName("RemotePath");
                foreach (XmlNode xml_node in xmlRemotePath)
                {
                    RemotePath = xml_node.InnerText;
                }

                this.StartPosition = FormStartPosition.CenterScreen;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.Opacity < 1)
            {
                this.Opacity = this.Opacity + 0.1;
            }
            else
            {

                // The timer is stopped so no further ticks arrive. The hold and fade-out below
                // block the UI thread for StandByTime plus about 100 × 10 ms, which is 2000 ms
                // with the defaults.
                timer1.Enabled = false;
                System.Threading.Thread.Sleep(StandByTime);

                // 100 steps of 0.01, 10 ms apart, fade Opacity from 1 down to 0 in about a second.
                for (int i = 0; i < 100; i++)
                {
                    this.Opacity = this.Opacity - 0.01;
                    System.Threading.Thread.Sleep(10);
                }
                // The form is hidden, not closed, so it stays alive while MainForm runs.
                this.Hide();

                // Settings whose tags were missing pass on their defaults: empty strings, 0, a
                // null Logo and null Host, UserName and RemotePath.
                XML.MainForm FormMain = new XML.MainForm();
                FormMain.COMPANY_NAME = CompanyName;
                FormMain.FONTSTYLE = FontStyle;
                FormMain.FONTSIZE = FontSize;
                FormMain.LOGO = Logo;
                FormMain.LOGOFILENAME = LogoFileName;
                FormMain.HOST = Host;
                FormMain.USERNAME = UserName;
                FormMain.PORT = Port;
                FormMain.REMOTEPATH = RemotePath;
                FormMain.Show();
            }
        }
    }
}
