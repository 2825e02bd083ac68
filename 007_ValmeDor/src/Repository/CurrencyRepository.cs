/*
 * Keeps a built-in table of currencies with their rates against the US dollar, and hands out
 * copies of it with any rates saved in the app settings laid over them. The static constructor
 * builds the table once: it sorts the entries by name and moves USD to the front.
 * GetDefaultCurrencies and GetCurrencyByName read the table but never reassign it.
 * GetInternetExchangeRates writes fresh web rates into a list the caller passes in.
 * SaveExchangeRatesAsProgramDefaults stores such a list as JSON in the settings, and the next
 * GetDefaultCurrencies call reads that JSON back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ValmeDor.Serialization;
using ValmeDor.Units;
using ValmeDor.WebApiCommon;
using ValmeDor.WebClient;
using Newtonsoft.Json;

namespace ValmeDor.Repository
{
    public static class CurrencyRepository
    {
        #region static fields

        /// <summary>
        /// Built once in the static constructor, with USD at index 0 and the other entries in Name
        /// order. The list itself is never returned; callers get the result of Clone.
        /// </summary>
        private static readonly List<Currency> _currencies;

        #endregion

        #region static properties

        /// <summary>
        /// Builds a new instance on every access, so one caller changing it cannot affect later
        /// reads. Its rate is 1 because every other rate in the table is relative to the US dollar.
        /// </summary>
        internal static Currency UnitedStatesCurrency => new Currency("USD - US Dollar", 1, "USD");

        #endregion

        #region constructor

        static CurrencyRepository()
        {
            // Each entry has a display name that starts with its three-letter code, its units per
            // US dollar, and the code itself. For example, EUR 0.921 means one dollar converts to
            // 0.921 euros.
            var currencies = new List<Currency> {
                new Currency("AED - UAE Dirham", 3.673, "AED"), new Currency("AFN - Afghani", 72.5, "AFN"),
                new Currency("ALL - Lek", 95.876, "ALL"), new Currency("AMD - Armenian Dram", 403.973, "AMD"),
                new Currency("ANG - Netherlands Antillean Guilder", 1.803, "ANG"),
                new Currency("AOA - Kwanza", 828.522, "AOA"),
                new Currency("ARS - Argentine Peso", 845.241, "ARS"),
                new Currency("AUD - Australian Dollar", 1.538, "AUD"), new Currency("AWG - Aruban Florin", 1.802, "AWG"),
                new Currency("AZN - Azerbaijan Manat", 1.7, "AZN"), new Currency("BAM - Convertible Mark", 1.803, "BAM"),
                new Currency("BBD - Barbados Dollar", 2, "BBD"), new Currency("BDT - Taka", 109.779, "BDT"),
                new Currency("BGN - Bulgarian Lev", 1.802, "BGN"), new Currency("BHD - Bahraini Dinar", 0.377, "BHD"),
                new Currency("BIF - Burundi Franc", 2867.5, "BIF"), new Currency("BMD - Bermudian Dollar", 1, "BMD"),
                new Currency("BND - Brunei Dollar", 1.344, "BND"), new Currency("BOB - Boliviano", 6.911, "BOB"),
                new Currency("BRL - Brazilian Real", 4.955, "BRL"), new Currency("BSD - Bahamian Dollar", 1, "BSD"),
                new Currency("BTN - Ngultrum", 82.917, "BTN"), new Currency("BWP - Pula", 13.744, "BWP"),
                new Currency("BYN - Belarusian Ruble", 3.273, "BYN"), new Currency("BZD - Belize Dollar", 2.016, "BZD"),
                new Currency("CAD - Canadian Dollar", 1.359, "CAD"),
                new Currency("CDF - Congolese Franc", 2770, "CDF"),
                new Currency("CHF - Swiss Franc", 0.884, "CHF"),
                new Currency("CLF - Unidad de Fomento", 0.035, "CLF"),
                new Currency("CLP - Chilean Peso", 977.5, "CLP"),
                new Currency("CNY - Chinese Yuan Renminbi", 7.197, "CNY"),
                new Currency("COP - Colombian Peso", 3943.599, "COP"),
                new Currency("CRC - Costa Rican Colon", 513.951, "CRC"), new Currency("CUC - Peso Convertible", 1, "CUC"),
                new Currency("CUP - Cuban Peso", 25.75, "CUP"),
                new Currency("CVE - Cabo Verde Escudo", 101.652, "CVE"),
                new Currency("CZK - Czech Koruna", 23.351, "CZK"),
                new Currency("DJF - Djibouti Franc", 177.828, "DJF"), new Currency("DKK - Danish Krone", 6.868, "DKK"),
                new Currency("DOP - Dominican Peso", 58.844, "DOP"),
                new Currency("DZD - Algerian Dinar", 134.609, "DZD"),
                new Currency("EGP - Egyptian Pound", 30.898, "EGP"), new Currency("ERN - Nakfa", 15, "ERN"),
                new Currency("ETB - Ethiopian Birr", 56.77, "ETB"), new Currency("EUR - Euro", 0.921, "EUR"),
                new Currency("FJD - Fiji Dollar", 2.249, "FJD"),
                new Currency("FKP - Falkland Islands Pound", 0.787, "FKP"),
                new Currency("GBP - Pound Sterling", 0.787, "GBP"), new Currency("GEL - Lari", 2.65, "GEL"),
                new Currency("GHS - Ghana Cedi", 12.753, "GHS"), new Currency("GIP - Gibraltar Pound", 0.787, "GIP"),
                new Currency("GMD - Dalasi", 67.975, "GMD"), new Currency("GNF - Guinean Franc", 8598.502, "GNF"),
                new Currency("GTQ - Quetzal", 7.812, "GTQ"), new Currency("GYD - Guyana Dollar", 209.27, "GYD"),
                new Currency("HKD - Hong Kong Dollar", 7.824, "HKD"), new Currency("HNL - Lempira", 24.702, "HNL"),
                new Currency("HRK - Kuna", 6.942, "HRK"), new Currency("HTG - Gourde", 132.614, "HTG"),
                new Currency("HUF - Forint", 362.896, "HUF"), new Currency("IDR - Rupiah", 15744.884, "IDR"),
                new Currency("ILS - New Israeli Sheqel", 3.589, "ILS"),
                new Currency("INR - Indian Rupee", 82.894, "INR"), new Currency("IQD - Iraqi Dinar", 1310.245, "IQD"),
                new Currency("IRR - Iranian Rial", 42030, "IRR"), new Currency("ISK - Iceland Krona", 137.38, "ISK"),
                new Currency("JMD - Jamaican Dollar", 155.523, "JMD"), new Currency("JOD - Jordanian Dinar", 0.709,
                    "JOD"), new Currency("JPY - Japanese Yen", 149.934, "JPY"),
                new Currency("KES - Kenyan Shilling", 143, "KES"), new Currency("KGS - Som", 89.43, "KGS"),
                new Currency("KHR - Riel", 4064.638, "KHR"), new Currency("KMF - Comorian Franc ", 454.525, "KMF"),
                new Currency("KPW - North Korean Won", 900, "KPW"),
                new Currency("KRW - South Korean Won", 1335.908, "KRW"), new Currency("KWD - Kuwaiti Dinar", 0.308,
                    "KWD"), new Currency("KYD - Cayman Islands Dollar", 0.834, "KYD"), new Currency("KZT - Tenge",
                    448.399, "KZT"), new Currency("LAK - Lao Kip", 20886.042, "LAK"), new Currency("LBP - Lebanese Pound",
                    89568.774, "LBP"), new Currency("LKR - Sri Lanka Rupee", 308.189, "LKR"),
                new Currency("LRD - Liberian Dollar", 192, "LRD"), new Currency("LSL - Loti", 18.978, "LSL"),
                new Currency("LYD - Libyan Dinar", 4.832, "LYD"), new Currency("MAD - Moroccan Dirham", 10.063, "MAD"),
                new Currency("MDL - Moldovan Leu", 17.731, "MDL"),
                new Currency("MGA - Malagasy Ariary", 4505.213, "MGA"), new Currency("MKD - Denar", 56.796, "MKD"),
                new Currency("MMK - Kyat", 2100.53, "MMK"), new Currency("MNT - Tugrik", 3450, "MNT"),
                new Currency("MOP - Pataca", 8.06, "MOP"),
                new Currency("MRU - Ouguiya", 39.809, "MRU"), new Currency("MUR - Mauritius Rupee", 45.81, "MUR"),
                new Currency("MVR - Rufiyaa", 15.4, "MVR"), new Currency("MWK - Malawi Kwacha", 1683.836, "MWK"),
                new Currency("MXN - Mexican Peso", 16.946, "MXN"), new Currency("MYR - Malaysian Ringgit", 4.731, "MYR"),
                new Currency("MZN - Mozambique Metical", 63.85, "MZN"), new Currency("NAD - Namibia Dollar", 18.978,
                    "NAD"), new Currency("NGN - Naira", 1561.01, "NGN"), new Currency("NIO - Cordoba Oro", 36.811,
                    "NIO"), new Currency("NOK - Norwegian Krone", 10.572, "NOK"),
                new Currency("NPR - Nepalese Rupee", 132.667, "NPR"),
                new Currency("NZD - New Zealand Dollar", 1.643, "NZD"), new Currency("OMR - Rial Omani", 0.385, "OMR"),
                new Currency("PAB - Balboa", 1, "PAB"), new Currency("PEN - Sol", 3.778, "PEN"),
                new Currency("PGK - Kina", 3.817, "PGK"),
                new Currency("PHP - Philippine Peso", 55.949, "PHP"), new Currency("PKR - Pakistan Rupee", 279.391,
                    "PKR"), new Currency("PLN - Zloty", 3.975, "PLN"), new Currency("PYG - Guarani", 7288.777,
                    "PYG"), new Currency("QAR - Qatari Rial", 3.647, "QAR"), new Currency("RON - Romanian Leu", 4.582,
                    "RON"), new Currency("RSD - Serbian Dinar", 107.999, "RSD"),
                new Currency("RUB - Russian Ruble", 90.992, "RUB"), new Currency("RWF - Rwanda Franc", 1279.399, "RWF"),
                new Currency("SAR - Saudi Riyal", 3.75, "SAR"),
                new Currency("SBD - Solomon Islands Dollar", 8.476, "SBD"),
                new Currency("SCR - Seychelles Rupee", 13.628, "SCR"),
                new Currency("SDG - Sudanese Pound", 601, "SDG"), new Currency("SEK - Swedish Krona", 10.384, "SEK"),
                new Currency("SGD - Singapore Dollar", 1.343, "SGD"),
                new Currency("SHP - Saint Helena Pound", 0.787, "SHP"),
                new Currency("SLL - Leone", 20969.5, "SLL"),
                new Currency("SOS - Somali Shilling", 571.66, "SOS"),
                new Currency("SRD - Surinam Dollar", 35.323, "SRD"),
                new Currency("SSP - South Sudanese Pound", 130.26, "SSP"), new Currency("STN - Dobra", 22.586, "STN"),
                new Currency("SVC - El Salvador Colon", 8.752, "SVC"), new Currency("SYP - Syrian Pound", 2512.53,
                    "SYP"), new Currency("SZL - Lilangeni", 18.971, "SZL"), new Currency("THB - Baht", 35.836, "THB"),
                new Currency("TJS - Somoni", 10.943, "TJS"),
                new Currency("TMT - Turkmenistan New Manat", 3.51, "TMT"),
                new Currency("TND - Tunisian Dinar", 3.117, "TND"), new Currency("TOP - Pa’anga", 2.371, "TOP"),
                new Currency("TRY - Turkish Lira", 31.594, "TRY"),
                new Currency("TTD - Trinidad and Tobago Dollar", 6.782, "TTD"),
                new Currency("TWD - New Taiwan Dollar", 31.59, "TWD"),
                new Currency("TZS - Tanzanian Shilling", 2550.683, "TZS"), new Currency("UAH - Hryvnia", 38.413,
                    "UAH"), new Currency("UGX - Uganda Shilling", 3916.225, "UGX"),
                new Currency("USD - US Dollar", 1, "USD"), new Currency("UYU - Peso Uruguayo", 39.015, "UYU"),
                new Currency("UZS - Uzbekistan Sum", 12528.846, "UZS"),
                new Currency("VES - Bolívar Soberano", 36.035, "VES"), new Currency("VND - Dong", 24703.563, "VND"),
                new Currency("VUV - Vatu", 118.722, "VUV"), new Currency("WST - Tala", 2.8, "WST"),
                new Currency("XAF - CFA Franc BEAC", 604.41, "XAF"),
                new Currency("XCD - East Caribbean Dollar", 2.703, "XCD"),
                new Currency("XDR - SDR (Special Drawing Right)", 0.754, "XDR"),
                new Currency("XOF - CFA Franc BCEAO", 604.41, "XOF"), new Currency("XPF - CFP Franc", 109.954, "XPF"),
                new Currency("YER - Yemeni Rial", 250.4, "YER"), new Currency("ZAR - Rand", 18.98, "ZAR"),
                new Currency("ZMW - Zambian Kwacha", 23.831, "ZMW"), new Currency("ZWL - Zimbabwe Dollar", 322, "ZWL")
            }.OrderBy(x=>x.Name).ToList();
            // Sorting by Name puts USD after UGX, so it is taken out here and placed at the head
            // below. Without this step the table would hold USD twice.
            currencies.RemoveAll(x => x.ShortName == "USD");
            // USD goes first, so the list always starts with the base currency and the others keep
            // their name order.
            _currencies = new List<Currency> {UnitedStatesCurrency};
            _currencies.AddRange(currencies);
        }

        #endregion
        
        #region static methods

        /// <summary>
        /// Returns the built-in table with rates replaced by any saved in the settings. Entries are
        /// matched by ShortName and only ConvRateFromUSD is copied, so a saved list cannot add,
        /// remove or rename currencies.
        /// </summary>
        public static List<Currency> GetDefaultCurrencies()
        {
            // Starts empty, so a missing or unreadable setting leaves nothing to overlay and the
            // built-in rates stand.
            var savedCurrencies = new List<Currency>();
            
            if (IocContainer.AppSettings.CurrencyListJson != null)
            {
                // Any exception while reading the JSON is caught and ignored, which leaves
                // savedCurrencies empty. Corrupt settings therefore fall back to the built-in
                // rates instead of failing the call.
                try
                {
                    using (var stringReader = new StringReader(IocContainer.AppSettings.CurrencyListJson))
                    using (var jsonReader = new JsonTextReader(stringReader))
                        savedCurrencies = JsonTransformer.Deserialize<List<Currency>>(jsonReader);
                }
                catch
                {
                }
            }

            // Later steps work on the result of Clone rather than on _currencies, so the static
            // list is not what the caller receives.
            var result = _currencies.Clone();

            // The deserializer can return null without throwing; in that case the built-in rates
            // are returned unchanged.
            if (savedCurrencies == null) 
                return result;
            
            // Saved codes that are not in the table are skipped. If a code appears twice in the
            // saved list, the later rate wins because it is applied last. For example, a saved EUR
            // 0.95 replaces the built-in 0.921.
            foreach (var defaultCurrency in savedCurrencies)
            {
                var currencyToSetup = result.FirstOrDefault(x => x.ShortName == defaultCurrency.ShortName);
                if (currencyToSetup!=null)
                    currencyToSetup.ConvRateFromUSD = defaultCurrency.ConvRateFromUSD;
            }

            return result;
        } 
        
        /// <summary>
        /// Compares the first three characters of both strings, so "EUR" and "EUR - Euro" both find
        /// the euro. A name shorter than three characters makes Substring throw
        /// ArgumentOutOfRangeException, and a null name matches nothing, giving null. The match
        /// comes from the built-in table without saved rates and passes through Clone before it is
        /// returned.
        /// </summary>
        internal static Currency GetCurrencyByName(string currencyName)
        {
            var result = _currencies.FirstOrDefault(x => x.Name?.Substring(0,3) == currencyName?.Substring(0,3));
            return result == null ? null : result.Clone();
        }

        /// <summary>
        /// Fetches current rates from the web and writes them into the given currencies in place;
        /// the ExchangeRates object is returned as well. If the fetch yields null, the list is left
        /// untouched and null is returned, so callers must check before saving.
        /// </summary>
        internal static async Task<ExchangeRates> GetInternetExchangeRates(List<Currency> currenciesToUpdate)
        {
            var exchangeRates = await WebApi.GetExchangeRates();
            if (exchangeRates == null)
                return null;

            foreach (var currency in currenciesToUpdate)
                currency.ConvRateFromUSD = Math.Round(exchangeRates.Rates[currency.Name.Substring(0, 3)],3);
            
            return exchangeRates;

        }

        /// <summary>
        /// Writes the whole list into the settings string, then saves the settings to disk, so the
        /// new JSON is what gets stored. GetDefaultCurrencies reads back only ShortName and
        /// ConvRateFromUSD from it.
        /// </summary>
        public static void SaveExchangeRatesAsProgramDefaults(List<Currency> currencies)
        {
            using (var stringWriter = new StringWriter())
            {
                JsonTransformer.Serialize(stringWriter, currencies);
                IocContainer.AppSettings.CurrencyListJson = stringWriter.ToString();
                IocContainer.AppSettingsRepository.SaveToDisk();
            }
        }
        #endregion
    }
}
