using DevExpress.XtraEditors;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;

namespace QuabeRa.Builder.Core.PropertyEditor
{
    /// <summary>
    /// Currency Editor
    /// </summary>
    [ToolboxItem(false)]
    public class CurrencyEdit : CalcEdit
    {
        /// <summary>
        /// The static constructor runs once, before the first CurrencyEdit is created, so the
        /// repository item is registered before any instance needs it.
        /// </summary>
        static CurrencyEdit()
        {
            RepositoryCurrencyEdit.Register();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CurrencyEdit"/> class.
        /// </summary>
        public CurrencyEdit()
            : base()
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CurrencyEdit"/> class.
        /// </summary>
        /// <param name="editMask">The edit mask.</param>
        /// <param name="displayFormat">The display format.</param>
        public CurrencyEdit(string editMask, string displayFormat)
            : base()
        {
            ((RepositoryCurrencyEdit)this.Properties).Init(editMask, displayFormat);
        }

        /// <summary>
        /// Gets the name of the editor type.
        /// </summary>
        /// <value>The name of the editor type.</value>
        public override string EditorTypeName
        {
            get
            {
                // A DevExpress editor is tied to its repository item by this type name, so it has
                // to stay in step with RepositoryCurrencyEdit.
                return "CurrencyEdit";
            }
        }
    }
}
