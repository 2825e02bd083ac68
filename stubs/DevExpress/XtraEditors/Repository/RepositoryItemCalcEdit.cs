// Stand-in for DevExpress, which no registry serves: the settings of a calculator editor.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "CalcEdit";
        /// <summary>Decimal places the calculator keeps (kept as set).</summary>
        public int Precision { get; set; } = 2;
        public bool ValidateOnEnterKey { get; set; }
    }
}
