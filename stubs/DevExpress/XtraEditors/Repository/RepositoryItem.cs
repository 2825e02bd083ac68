// Stand-in for DevExpress, which no registry serves: the settings of an editor (an editor owns one; grid columns share one); they keep what is set and reach the editor that owns them.
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;

        public virtual string EditorTypeName => "";

        /// <summary>The editor whose Properties this is; null for an item held by a repository or column.</summary>
        public BaseEdit OwnerEdit { get; internal set; }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; if (OwnerEdit != null) OwnerEdit.ReadOnly = value; }
        }

        public string NullText { get; set; } = "";
        public string NullValuePrompt { get; set; } = "";
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool ShowNullValuePromptWhenFocused { get; set; }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public bool AllowFocused { get; set; } = true;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        /// <summary>Whether the editor's text may carry HTML tags; kept as set.</summary>
        public DefaultBoolean AllowHtmlDraw { get; set; }

        /// <summary>A new editor of the type registered under this item's EditorTypeName, with these settings.</summary>
        public virtual BaseEdit CreateEditor()
        {
            var info = DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors[EditorTypeName];
            var edit = info == null ? new TextEdit() : (BaseEdit)System.Activator.CreateInstance(info.EditorType);
            edit.Properties.Assign(this);
            return edit;
        }

        /// <summary>The text the editor shows for a value.</summary>
        /// <summary>The text the value shows, as the format gives it, then as CustomDisplayText handlers change it.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            string text = DisplayFormat.GetDisplayText(editValue);
            if (CustomDisplayText == null) return text;
            var e = new DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs(editValue, text);
            CustomDisplayText(this, e);
            return e.DisplayText;
        }

        public event DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler CustomDisplayText;

        public virtual BaseEditViewInfo CreateViewInfo() => new BaseEditViewInfo(this);

        public virtual void Assign(RepositoryItem item)
        {
            ReadOnly = item.ReadOnly;
            NullText = item.NullText;
            NullValuePrompt = item.NullValuePrompt;
            NullValuePromptShowForEmptyValue = item.NullValuePromptShowForEmptyValue;
            AllowFocused = item.AllowFocused;
            DisplayFormat.FormatString = item.DisplayFormat.FormatString;
            DisplayFormat.FormatType = item.DisplayFormat.FormatType;
            EditFormat.FormatString = item.EditFormat.FormatString;
            EditFormat.FormatType = item.EditFormat.FormatType;
        }

        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
        /// <summary>Raised when the value of an editor made from this item changes.</summary>
        public event System.EventHandler EditValueChanged;
        public event System.Windows.Forms.KeyEventHandler KeyDown;
        public event System.Windows.Forms.MouseEventHandler MouseDown;
        public event System.EventHandler Click;

        internal void RaiseEditValueChanged(object editor) => EditValueChanged?.Invoke(editor, System.EventArgs.Empty);
    }
}
