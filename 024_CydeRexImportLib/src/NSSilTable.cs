namespace CydeRex.ImportLib;

/// <summary>
/// Table names of the incoming file; None means no table was matched.
/// </summary>
public enum NSSilTable
{
    None,
    ITEM_DCT, //Item and Cost Update
    ALLOW_DCT, // Allowance Update
    FCOST_DCT,
    PRICE_DCT, //Price Change
}
