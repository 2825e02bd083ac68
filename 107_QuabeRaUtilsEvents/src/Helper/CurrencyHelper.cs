using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace QuabeRa.Utils.Helper
{
    /// <summary>
    /// The ISO 4217 currencies of the regions the framework knows.
    /// </summary>
    public static class CurrencyHelper
    {
        /// <summary>
        /// One entry per currency code, named in English.
        /// </summary>
        public static IEnumerable<CurrencySymbol> GetIso4217Symbols()
        {
            return CultureInfo.GetCultures(CultureTypes.SpecificCultures)
                .Select(culture => GetRegion(culture))
                .Where(region => region != null && !string.IsNullOrEmpty(region.ISOCurrencySymbol))
                .GroupBy(region => region.ISOCurrencySymbol)
                .Select(group => new CurrencySymbol { Symbol = group.Key, Name = group.First().CurrencyEnglishName })
                .ToList();
        }

        /// <summary>
        /// The currency of the current region; null when the region is not known.
        /// </summary>
        public static CurrencySymbol GetLocalIso4217Symbol()
        {
            RegionInfo region = GetRegion(CultureInfo.CurrentCulture);
            return region == null ? null : new CurrencySymbol { Symbol = region.ISOCurrencySymbol, Name = region.CurrencyEnglishName };
        }

        private static RegionInfo GetRegion(CultureInfo culture)
        {
            try
            {
                return culture.IsNeutralCulture || culture.LCID == CultureInfo.InvariantCulture.LCID ? null : new RegionInfo(culture.Name);
            }
            catch (System.ArgumentException)
            {
                return null;
            }
        }
    }
}
