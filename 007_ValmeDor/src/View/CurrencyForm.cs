using System.Collections.Generic;
using ValmeDor.Repository;
using ValmeDor.Units;

namespace ValmeDor.View
{
    /// <summary>
    /// The currencies and their exchange rates; Save keeps the rates as the program's defaults.
    /// </summary>
    public class CurrencyForm : ViewModelGridForm
    {
        public CurrencyForm()
        {
            Text = "Currencies";
            var currencies = CurrencyRepository.GetDefaultCurrencies();
            Grid.DataSource = currencies;
            AddButton("Save", (s, e) => CurrencyRepository.SaveExchangeRatesAsProgramDefaults((List<Currency>)Grid.DataSource));
        }
    }
}
