using System;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace QuabeRa.Builder.Core.PropertyEditor
{
    /// <summary>
    /// CurrencyEditor class
    /// </summary>
    internal class CurrencyPropertyEditor : DXPropertyEditor
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CurrencyPropertyEditor"/> class.
        /// </summary>
        /// <param name="objectType">Type of the object.</param>
        /// <param name="info">The info.</param>
        public CurrencyPropertyEditor(Type objectType, DevExpress.ExpressApp.DictionaryNode info)
            : base(objectType, info)
        {

        }

        /// <summary>
        /// Creates the control core.
        /// </summary>
        /// <returns></returns>
        protected override object CreateControlCore()
        {
            // Creating a CurrencyEdit runs its static constructor, which registers
            // RepositoryCurrencyEdit before the editor is used.
            return new CurrencyEdit();
        }

        /// <summary>
        /// Sets the repository item read only.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="readOnly">if set to <c>true</c> [read only].</param>
        protected override void SetRepositoryItemReadOnly(RepositoryItem item, bool readOnly)
        {
            ((RepositoryCurrencyEdit)item).Init(this.EditMask, this.DisplayFormat);
            item.ReadOnly = readOnly;
        }

        /// <summary>
        /// Creates the repository item.
        /// </summary>
        /// <returns></returns>
        protected override RepositoryItem CreateRepositoryItem()
        {
            // SetRepositoryItemReadOnly casts the item to RepositoryCurrencyEdit, so this method
            // has to keep returning that type.
            return new RepositoryCurrencyEdit();
        }

        /// <summary>
        /// Gets the control.
        /// </summary>
        /// <value>The control.</value>
        public new CalcEdit Control
        {
            // The cast holds for the control from CreateControlCore, because CurrencyEdit derives
            // from CalcEdit.
            get { return (CalcEdit)base.Control; }
        }
    }
}
