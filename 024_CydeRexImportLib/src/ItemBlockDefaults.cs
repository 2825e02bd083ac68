/*
 * Holds fallback item attributes set in the constructor: size, price multiple and package size of
 * one, unit of measure EA, and DEFAULT for brand and description.
 */
namespace CydeRex.ImportLib
{
    public class ItemBlockDefaults
    {
        public decimal ProductSize { get; set; }
        public string ProductUom { get; set; }
        public short PriceMult { get; set; }
        public short PackageSize { get; set; }
        public string BrandName { get; set; }
        public string BrandItemDescription { get; set; }

        public ItemBlockDefaults()
        {
            ProductUom = "EA";
            ProductSize = 1;
            PriceMult = 1;
            PackageSize = 1;
            BrandName = "DEFAULT";
            BrandItemDescription = "DEFAULT";
        }
    }
}
