// Stand-in for SmartXLS, which no registry serves: the kinds of value a cell holds, as WorkBook.getType reports them.
namespace SmartXLS
{
    public enum eCellValueType
    {
        SmartXLS_NUMERIC = 0,
        SmartXLS_TEXT = 1,
        SmartXLS_LOGICAL = 2,
        SmartXLS_ERROR = 3,
        SmartXLS_BLANK = 4
    }
}
