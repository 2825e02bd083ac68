// Stand-in for DevExpress, which no registry serves: the settings of a text editor; the length and password
// character reach the editor's TextBox, the mask is kept as set.
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        /// <summary>Milliseconds an editor waits after typing before raising EditValueChanged; kept as set.</summary>
        public int EditValueChangedDelay { get; set; }
        int maxLength;
        char passwordChar;
        bool useSystemPasswordChar;

        public override string EditorTypeName => "TextEdit";

        public MaskProperties Mask { get; } = new MaskProperties();

        /// <summary>0 for no limit.</summary>
        public int MaxLength
        {
            get { return maxLength; }
            set { maxLength = value; if (OwnerEdit != null) OwnerEdit.MaxLength = value > 0 ? value : 32767; }
        }

        public char PasswordChar
        {
            get { return passwordChar; }
            set { passwordChar = value; if (OwnerEdit != null) OwnerEdit.PasswordChar = value; }
        }

        public bool UseSystemPasswordChar
        {
            get { return useSystemPasswordChar; }
            set { useSystemPasswordChar = value; if (OwnerEdit != null) OwnerEdit.UseSystemPasswordChar = value; }
        }
        public bool UseReadOnlyAppearance { get; set; }
        public DevExpress.XtraEditors.Mask.MaskSettings MaskSettings { get; } = new DevExpress.XtraEditors.Mask.MaskSettings();
        public DevExpress.XtraEditors.TextEditContextImageOptions ContextImageOptions { get; } = new DevExpress.XtraEditors.TextEditContextImageOptions();
        public event System.ComponentModel.CancelEventHandler Validating;
    }
}
