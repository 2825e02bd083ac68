/*
 * Barcode types with fixed numbers; GetSymbology returns some of them, and Unknown (0) for any
 * code it does not recognise.
 */
namespace CydeRex.Lib
{
    public enum Symbology
    {
        Unknown = 0,
        Code128 = 1,
        Code39 = 2,
        Ean8 = 3,
        Ean13 = 4,
        Msi = 5,
        Plessy = 6,
	    UpcA = 7,
	    UpcE0 = 8,
	    UpcE1 = 9,
	    Interleaved2of5 = 10,
        Code93 = 11,
        Upc13 = 12,
        EanUpc8 = 13,
        EanUpc9 = 14,
        Ean128 = 15,
        Gs1DataBar = 16,
    }
}
