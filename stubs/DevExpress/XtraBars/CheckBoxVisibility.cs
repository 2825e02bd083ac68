// Stand-in for DevExpress, which no registry serves: where a bar check item shows its box.
namespace DevExpress.XtraBars
{
    public enum CheckBoxVisibility
    {
        None,
        BeforeText,
        AfterText
    }
}
