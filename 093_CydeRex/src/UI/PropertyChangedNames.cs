/*
 * Holds one shared, read-only PropertyChangedEventArgs instance for each property name, so code
 * that raises PropertyChanged can pass a ready-made object instead of allocating one per
 * notification. The 43 fields are created once, when the class is first initialized, and each
 * one's PropertyName equals its own field name. The class has no methods and no mutable state, so
 * callers can only read the fields, and a listener gets the same object each time a given name is
 * raised with it.
 */
namespace CydeRex.UI;
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
[global::System.CodeDom.Compiler.GeneratedCode("PropertyChanged.Fody", "4.0.4.0")]
[global::System.Diagnostics.DebuggerNonUserCode]
internal static class PropertyChangedNames
{
    /// <summary>
    /// The string must match the raised property's name exactly, including case, because listeners
    /// match on PropertyName. For example, if the property were renamed to AddItem and this string
    /// still read "AddItems", a listener filtering on "AddItem" would never see the change.
    /// </summary>
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs AddItems = new global::System.ComponentModel.PropertyChangedEventArgs("AddItems");
    /// <summary>
    /// The entries are kept in ordinal order, which is why AddItems comes before Addr1 ('I' sorts
    /// before 'r'). A new name should go where an ordinal comparison places it.
    /// </summary>
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs Addr1 = new global::System.ComponentModel.PropertyChangedEventArgs("Addr1");
    /// <summary>
    /// Most names end in Col, and each is its own instance, so raising one notifies only that
    /// single name and never a group of related properties.
    /// </summary>
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs BrandCol = new global::System.ComponentModel.PropertyChangedEventArgs("BrandCol");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs CaseCostCol = new global::System.ComponentModel.PropertyChangedEventArgs("CaseCostCol");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs CasePackCol = new global::System.ComponentModel.PropertyChangedEventArgs("CasePackCol");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs City = new global::System.ComponentModel.PropertyChangedEventArgs("City");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs DepartmentCol = new global::System.ComponentModel.PropertyChangedEventArgs("DepartmentCol");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs DepartmentId = new global::System.ComponentModel.PropertyChangedEventArgs("DepartmentId");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs DepositCodeCol = new global::System.ComponentModel.PropertyChangedEventArgs("DepositCodeCol");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs DescriptionCol = new global::System.ComponentModel.PropertyChangedEventArgs("DescriptionCol");
    /// <summary>
    /// EndRow and StartRow are separate entries, and neither name covers the other, so a change
    /// that moves both needs both instances raised.
    /// </summary>
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs EndRow = new global::System.ComponentModel.PropertyChangedEventArgs("EndRow");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs FormatId = new global::System.ComponentModel.PropertyChangedEventArgs("FormatId");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs FormatName = new global::System.ComponentModel.PropertyChangedEventArgs("FormatName");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs IsAssigned = new global::System.ComponentModel.PropertyChangedEventArgs("IsAssigned");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs IsDisplay = new global::System.ComponentModel.PropertyChangedEventArgs("IsDisplay");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs LinkSecondarySupplier = new global::System.ComponentModel.PropertyChangedEventArgs("LinkSecondarySupplier");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs MappedColumns = new global::System.ComponentModel.PropertyChangedEventArgs("MappedColumns");
    /// <summary>
    /// MultPriceCol and PriceMultCol are distinct names with distinct strings. Raising one does
    /// nothing for a listener of the other, so the field chosen must match the property that
    /// changed.
    /// </summary>
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs MultPriceCol = new global::System.ComponentModel.PropertyChangedEventArgs("MultPriceCol");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs OrderCdCol = new global::System.ComponentModel.PropertyChangedEventArgs("OrderCdCol");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs PosDescriptionCol = new global::System.ComponentModel.PropertyChangedEventArgs("PosDescriptionCol");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs PosValidStores = new global::System.ComponentModel.PropertyChangedEventArgs("PosValidStores");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs PriceAmtCol = new global::System.ComponentModel.PropertyChangedEventArgs("PriceAmtCol");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs PriceBatchTypeForNewItems = new global::System.ComponentModel.PropertyChangedEventArgs("PriceBatchTypeForNewItems");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs PriceMultCol = new global::System.ComponentModel.PropertyChangedEventArgs("PriceMultCol");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs ProductGroupCol = new global::System.ComponentModel.PropertyChangedEventArgs("ProductGroupCol");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs ScaleFlagCol = new global::System.ComponentModel.PropertyChangedEventArgs("ScaleFlagCol");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs SizeCol = new global::System.ComponentModel.PropertyChangedEventArgs("SizeCol");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs SizeUomCol = new global::System.ComponentModel.PropertyChangedEventArgs("SizeUomCol");
    /// <summary>
    /// SplitUpc1Col and SplitUpc2Col differ only by their digit, and the digit must stay in each
    /// string or the two notifications would share one name.
    /// </summary>
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs SplitUpc1Col = new global::System.ComponentModel.PropertyChangedEventArgs("SplitUpc1Col");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs SplitUpc2Col = new global::System.ComponentModel.PropertyChangedEventArgs("SplitUpc2Col");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs StartRow = new global::System.ComponentModel.PropertyChangedEventArgs("StartRow");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs State = new global::System.ComponentModel.PropertyChangedEventArgs("State");
    /// <summary>
    /// Because the fields are static readonly, none can be reassigned after initialization, and
    /// PropertyName has only a getter, so a shared instance cannot change between notifications.
    /// </summary>
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs StoreId = new global::System.ComponentModel.PropertyChangedEventArgs("StoreId");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs StripCheckDigit = new global::System.ComponentModel.PropertyChangedEventArgs("StripCheckDigit");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs SupplierId = new global::System.ComponentModel.PropertyChangedEventArgs("SupplierId");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs TemplateUpc = new global::System.ComponentModel.PropertyChangedEventArgs("TemplateUpc");
    /// <summary>
    /// Every string here is non-empty, so none of these instances means "all properties changed",
    /// which an empty or null PropertyName does.
    /// </summary>
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs TextCasing = new global::System.ComponentModel.PropertyChangedEventArgs("TextCasing");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs UnitCostCol = new global::System.ComponentModel.PropertyChangedEventArgs("UnitCostCol");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs UomCol = new global::System.ComponentModel.PropertyChangedEventArgs("UomCol");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs UpcCol = new global::System.ComponentModel.PropertyChangedEventArgs("UpcCol");
    /// <summary>
    /// Each new property needs its own entry whose string equals its field name. Two fields holding
    /// the same string would compile, but they would raise identical notifications.
    /// </summary>
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs UpdateItems = new global::System.ComponentModel.PropertyChangedEventArgs("UpdateItems");
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs UpdateLabelBrand = new global::System.ComponentModel.PropertyChangedEventArgs("UpdateLabelBrand");
    /// <summary>
    /// This is the last entry in ordinal order, so a name that sorts after UpdateLabelDescription
    /// goes below this line.
    /// </summary>
    internal static readonly global::System.ComponentModel.PropertyChangedEventArgs UpdateLabelDescription = new global::System.ComponentModel.PropertyChangedEventArgs("UpdateLabelDescription");
}
