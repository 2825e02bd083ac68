/*
 * Provides a calculator editor for percentage values that is hidden from the toolbox. Its static
 * constructor registers the matching repository item under the editor name "PercentageEdit".
 */
using DevExpress.XtraEditors;
using System.ComponentModel;

namespace QuabeRa.Builder.Core.PropertyEditor 
{
    [ToolboxItem(false)]
    public class PercentageEdit : CalcEdit
    {
        static PercentageEdit()
        {
            RepositoryPercentageEdit.Register();
        }

        public PercentageEdit()
            : base()
        {

        }

        /// <summary>
        /// The arguments go to the repository item's Init, which sets the "p" pattern whatever they
        /// contain.
        /// </summary>
        public PercentageEdit(string editMask, string displayFormat)
            : base()
        {
            ((RepositoryPercentageEdit)Properties).Init(editMask, displayFormat);
        }

        /// <summary>
        /// Must equal the registered editor name so this control is paired with
        /// RepositoryPercentageEdit.
        /// </summary>
        public override string EditorTypeName
        {
            get { return "PercentageEdit"; }
        }
    }
}
