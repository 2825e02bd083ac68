/*
 * Plugs the percentage editor into XAF for decimal properties. It creates a PercentageEdit as the
 * control and a RepositoryPercentageEdit as the repository item. It also exposes the control typed
 * as CalcEdit.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraEditors.Repository;

namespace QuabeRa.Builder.Core.PropertyEditor
{
    [PropertyEditor(typeof(decimal))]
    class PercentagePropertyEditor : DXPropertyEditor
    {
        public PercentagePropertyEditor(Type objectType, DictionaryNode info)
            : base(objectType, info)
        {

        }

        /// <summary>
        /// The control must be a PercentageEdit so that its registration runs and the Control
        /// getter's cast holds.
        /// </summary>
        protected override object CreateControlCore()
        {
            return new PercentageEdit();
        }

        /// <summary>
        /// Each call applies the readOnly flag and reapplies the percentage mask and display
        /// format through Init.
        /// </summary>
        protected override void SetRepositoryItemReadOnly(RepositoryItem item, bool readOnly)
        {
            ((RepositoryPercentageEdit)item).Init(EditMask, DisplayFormat);
            item.ReadOnly = readOnly;
        }

        /// <summary>
        /// Supplies the item that SetRepositoryItemReadOnly later casts to
        /// RepositoryPercentageEdit.
        /// </summary>
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryPercentageEdit();
        }

        /// <summary>
        /// Hides the base Control with a CalcEdit-typed view of the same object; the cast holds
        /// because CreateControlCore returns a PercentageEdit.
        /// </summary>
        public new DevExpress.XtraEditors.CalcEdit Control
        {
            get { return (DevExpress.XtraEditors.CalcEdit)base.Control; }
        }
    
    }

}
