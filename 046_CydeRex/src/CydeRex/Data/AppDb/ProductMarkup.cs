/*
 * Holds a markup id, its description and a decimal amount.
 */
namespace CydeRex.Data.AppDb
{
    public class ProductMarkup
    {
        public int MarkupId { get; set; }
        public string? MarkupDescription { get; set; }
        public decimal MarkupAmount { get; set; }
    }
}
