// Stand-in for DevExpress.XtraEditors (DevExpress is served by no registry here): the editors
// that GARSATRO's forms use, over System.Windows.Forms, with only the members that they call.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Controls
{
    public enum PictureSizeMode
    {
        Clip,
        Stretch
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        None,
        Numeric
    }
}

namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText
    {
        None,
        LeftCenter
    }

    public class XtraForm : Form
    {
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// This stub shows the standard Windows Forms message box, not the skinned dialog that
        /// DevExpress draws for XtraMessageBox.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public object StyleController { get; set; }

        protected override void OnCreateControl()
        {
            Font = Appearance.GetFont(Font);
            Image = ImageOptions.Image;
            if (ImageOptions.ImageToTextAlignment == ImageAlignToText.LeftCenter)
            {
                ImageAlign = ContentAlignment.MiddleLeft;
                TextImageRelation = TextImageRelation.ImageBeforeText;
            }
            base.OnCreateControl();
        }
    }

    public class SimpleButtonImageOptions
    {
        public Image Image { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
    }

    /// <summary>
    /// A text editor whose EditValue follows what is typed; setting EditValue shows it as Text.
    /// </summary>
    public class ButtonEdit : TextBox
    {
        private object editValue;

        public RepositoryItemButtonEdit Properties { get; } = new RepositoryItemButtonEdit();
        public object StyleController { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                Text = Convert.ToString(value);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (Text != Convert.ToString(editValue))
            {
                editValue = Text;
            }
            base.OnTextChanged(e);
        }

        /// <summary>
        /// This stub ignores EditMask and UseMaskAsDisplayFormat. A Numeric mask lets only digits
        /// and control keys through, whereas DevExpress shapes typing by the EditMask pattern.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // A numeric mask takes digits only.
            if (Properties.Mask.MaskType == MaskType.Numeric && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnCreateControl()
        {
            Font = Properties.Appearance.GetFont(Font);
            if (Properties.MaxLength > 0)
            {
                MaxLength = Properties.MaxLength;
            }
            UseSystemPasswordChar = Properties.UseSystemPasswordChar;
            base.OnCreateControl();
        }
    }

    public class RepositoryItemButtonEdit : ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get; set; }
        public bool UseSystemPasswordChar { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }

    public class PictureEdit : PictureBox
    {
        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();

        protected override void OnCreateControl()
        {
            if (Properties.SizeMode == PictureSizeMode.Stretch)
            {
                SizeMode = PictureBoxSizeMode.StretchImage;
            }
            base.OnCreateControl();
        }
    }

    public class RepositoryItemPictureEdit : ISupportInitialize
    {
        public bool ShowMenu { get; set; }
        public PictureSizeMode SizeMode { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// A drop-down list of the rows of Properties.DataSource, showing each row's DisplayMember;
    /// EditValue is the ValueMember of the picked row.
    /// </summary>
    public class SearchLookUpEdit : ComboBox
    {
        /// <summary>
        /// This stub is a plain drop-down list with no search box, unlike the DevExpress editor,
        /// whose popup grid filters rows as the user types.
        /// </summary>
        public SearchLookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemSearchLookUpEdit(this);
        }

        public RepositoryItemSearchLookUpEdit Properties { get; }

        public object EditValue
        {
            get { return SelectedIndex < 0 ? null : Properties.Table.Rows[SelectedIndex][Properties.ValueMember]; }
            set { SelectedIndex = Properties.IndexOf(value); }
        }
    }

    public class RepositoryItemSearchLookUpEdit
    {
        private readonly ComboBox owner;

        internal RepositoryItemSearchLookUpEdit(ComboBox owner)
        {
            this.owner = owner;
        }

        internal DataTable Table { get; private set; }
        public string ValueMember { get; set; }
        public string DisplayMember { get; set; }

        public object DataSource
        {
            get { return Table; }
            set
            {
                // Only a DataTable is accepted here, and other sources throw on this cast, while
                // DevExpress also binds lists and other data sources.
                Table = (DataTable)value;
                owner.Items.Clear();
                foreach (DataRow row in Table.Rows)
                {
                    owner.Items.Add(Convert.ToString(row[DisplayMember]));
                }
            }
        }

        public string GetDisplayText(object value)
        {
            int index = IndexOf(value);
            return index < 0 ? string.Empty : Convert.ToString(Table.Rows[index][DisplayMember]);
        }

        internal int IndexOf(object value)
        {
            for (int i = 0; value != null && Table != null && i < Table.Rows.Count; i++)
            {
                if (Convert.ToString(Table.Rows[i][ValueMember]) == Convert.ToString(value))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
