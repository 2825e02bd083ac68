/*
 * Enumerations the import library shares: record actions and action types, record type tags, equal
 * or not-equal modes for skip options, processing and progress-bar tasks for import events, text
 * case conversions, and warning categories.
 */
namespace CydeRex.ImportLib;

public enum ActionCode
{
    Add,
    Change,
    Delete,
    AddChange
}

public enum ActionType
{
    None,
    ADDRPL,
    REMOVE
}

public enum SkipOptionCompareType
{
    Equals,
    NotEquals
}

public enum ImportEventTask
{
    /// <summary>
    /// Members before Reading_File name processing stages; the members from Reading_File on are
    /// progress-bar steps.
    /// </summary>
    Validate,
    Parse,
    ItemProcess,
    CostChangeProcess,
    CalculateRegRetail,
    GenerateRegRetail,
    GenerateTpr,
    AllowanceProcess,
    CalculateTPR,
    PriceChangeProcess,
    LaborScheduleProcess,
    LaborClockProcess,
    ProcessHeaderDct,
    ParseDataValueTableFromTable,
    ParseDataValueTableFromView,
    // Steps of the import screen's progress bars (one event per record or block).
    Reading_File,
    Parsing_File,
    Processing_Item_Records,
    Adding_Cost_Changes,
    Writing_Cost_Changes,
    Adding_Allowances,
    Writing_Allowances,
    Adding_Price_Changes,
    Writing_Price_Changes
}

public enum TextCaseConversion
{
    UpperCase,
    LowerCase,
    TitleCase,
    Leave
}

public enum RecordType
{
    None,
    ITEM,
    FCOST,
    CSTBRK,
    ALLOW,
    FPRICE,
    CATCLS,
    MDSECL,
    ITEMAUTH,
    COUPON
}

/// <summary>
/// Each member has an explicit value, so inserting or reordering members keeps existing numbers
/// unchanged; values run 0 to 13 without gaps.
/// </summary>
public enum ImportWarningEventType
{
    NOF = 0,
    AlreadyExists = 1,
    AlreadyInBatch = 2,
    WrongSupplier = 3,
    NoTargetMargin = 4,
    Misc = 5,
    ValidationWarning = 6,
    ValidationError = 7,
    MultipleSku = 8,
    RemovedFromBatch = 9,
    SkipLine = 10,
    AllowBatchNotFound = 11,
    CstBatchNotFound = 12,
    PriceChangeNotFound = 13
}
