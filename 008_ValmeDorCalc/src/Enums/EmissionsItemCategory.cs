/*
 * Emissions item categories, labelled with fully qualified Description attributes instead of a
 * using directive. HeatExchanger is 0 and the default, and ExchangerAndUsers is the last member at
 * 6.
 */
namespace ValmeDor.Calc.Enums
{
    public enum EmissionsItemCategory
    {
        [System.ComponentModel.Description("Heat Exchanger Fabrication")]
        HeatExchanger,

        [System.ComponentModel.Description("Transportation")]
        Transportation,

        [System.ComponentModel.Description("Piping")]
        Piping,

        [System.ComponentModel.Description("Foundation and Structure")]
        FoundationAndStructure,

        [System.ComponentModel.Description("Miscellaneous")]
        Miscellaneous,

        [System.ComponentModel.Description("Operation")]
        Operation,
        [System.ComponentModel.Description("Exchanger And Users")]
        ExchangerAndUsers
    }
}
