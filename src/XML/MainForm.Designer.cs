namespace GARSATRO.XML
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PictureEdit LogoPictureEdit;
        private DevExpress.XtraEditors.SimpleButton BtnOpenXml;
        private DevExpress.XtraEditors.SearchLookUpEdit Lookup_Zaafiyet;
        private DevExpress.XtraEditors.SimpleButton BtnExportHost;
        private DevExpress.XtraEditors.SimpleButton BtnExportAsWritten;
        private DevExpress.XtraEditors.SimpleButton BtnExportPort;
        private DevExpress.XtraGrid.GridControl gridControl;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.LogoPictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.BtnOpenXml = new DevExpress.XtraEditors.SimpleButton();
            this.Lookup_Zaafiyet = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.BtnExportHost = new DevExpress.XtraEditors.SimpleButton();
            this.BtnExportAsWritten = new DevExpress.XtraEditors.SimpleButton();
            this.BtnExportPort = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.LogoPictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // LogoPictureEdit
            // 
            this.LogoPictureEdit.Location = new System.Drawing.Point(12, 12);
            this.LogoPictureEdit.Name = "LogoPictureEdit";
            this.LogoPictureEdit.Properties.ShowMenu = false;
            this.LogoPictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.LogoPictureEdit.Size = new System.Drawing.Size(150, 106);
            this.LogoPictureEdit.TabIndex = 0;
            // 
            // BtnOpenXml
            // 
            this.BtnOpenXml.Location = new System.Drawing.Point(176, 12);
            this.BtnOpenXml.Name = "BtnOpenXml";
            this.BtnOpenXml.Size = new System.Drawing.Size(150, 30);
            this.BtnOpenXml.TabIndex = 1;
            this.BtnOpenXml.Text = "Open XML";
            this.BtnOpenXml.Click += new System.EventHandler(this.BtnOpenXml_Click);
            // 
            // Lookup_Zaafiyet
            // 
            this.Lookup_Zaafiyet.Location = new System.Drawing.Point(176, 52);
            this.Lookup_Zaafiyet.Name = "Lookup_Zaafiyet";
            this.Lookup_Zaafiyet.Properties.DisplayMember = "title";
            this.Lookup_Zaafiyet.Properties.ValueMember = "ID";
            this.Lookup_Zaafiyet.Size = new System.Drawing.Size(462, 21);
            this.Lookup_Zaafiyet.TabIndex = 2;
            // 
            // BtnExportHost
            // 
            this.BtnExportHost.Location = new System.Drawing.Point(176, 88);
            this.BtnExportHost.Name = "BtnExportHost";
            this.BtnExportHost.Size = new System.Drawing.Size(150, 30);
            this.BtnExportHost.TabIndex = 3;
            this.BtnExportHost.Text = "Export Hosts";
            this.BtnExportHost.Click += new System.EventHandler(this.BtnExportHost_Click);
            // 
            // BtnExportAsWritten
            // 
            this.BtnExportAsWritten.Location = new System.Drawing.Point(332, 88);
            this.BtnExportAsWritten.Name = "BtnExportAsWritten";
            this.BtnExportAsWritten.Size = new System.Drawing.Size(150, 30);
            this.BtnExportAsWritten.TabIndex = 4;
            this.BtnExportAsWritten.Text = "Export As Written";
            this.BtnExportAsWritten.Click += new System.EventHandler(this.BtnExportAsWritten_Click);
            // 
            // BtnExportPort
            // 
            this.BtnExportPort.Location = new System.Drawing.Point(488, 88);
            this.BtnExportPort.Name = "BtnExportPort";
            this.BtnExportPort.Size = new System.Drawing.Size(150, 30);
            this.BtnExportPort.TabIndex = 5;
            this.BtnExportPort.Text = "Export With -p Port";
            this.BtnExportPort.Click += new System.EventHandler(this.BtnExportPort_Click);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.Location = new System.Drawing.Point(12, 130);
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(760, 419);
            this.gridControl.TabIndex = 6;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "XML Files (*.xml)|*.xml";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.BtnExportPort);
            this.Controls.Add(this.BtnExportAsWritten);
            this.Controls.Add(this.BtnExportHost);
            this.Controls.Add(this.Lookup_Zaafiyet);
            this.Controls.Add(this.BtnOpenXml);
            this.Controls.Add(this.LogoPictureEdit);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MainForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.LogoPictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
