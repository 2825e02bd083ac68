/*
 * Rescales a shop's labor rate for one equipment category so that estimated costs match the quoted
 * prices entered for the project. The public method picks the project items in the category whose
 * rate set was passed in, reruns all calculations, and hands those items to a least-squares fit.
 * The fit models each bid as material cost plus a factor times labor cost. The fitted factor
 * multiplies the current labor rate, and the result is rounded to a whole number, shown in a
 * message box and written back to the rate set.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.ViewModels;
using MathNet.Numerics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ValmeDor.MiddleTier
{
    // If a user has entered "actual" fabrication prices,
    // calculate total labor/material for cost and bid and use this to tune the labor rate.
    public static class ShopRateTuner
    {
        public static void CalculateLaborRatesUsingQuotes (ShopViewModel shopViewModel, EquipmentRatesViewModel ratesViewModel)
        {
            var project = IocContainer.Project;
            // Only items with both a total purchase price and a bid price can become fit points.
            var exchViewModels = project.ExchCollectionViewModel
                .Where(x => x.TotalPurchasePrice != null && x.PurchasePriceTotalBid != null)
                .ToList();

            List<ExchViewModel> selectedExchViewModels = null;

            var equipmentDescr = "";
            // The category is chosen by comparing the passed rate set by reference against the
            // shop's four rate sets, and vessels are further split into columns or drums by their
            // type.
            if (ratesViewModel == shopViewModel.ShellTubeRates)
            {
                selectedExchViewModels = exchViewModels.Where(x => x is ShellTubeViewModel).ToList();
                equipmentDescr = "shell and tube heat exchangers";
            }

            if (ratesViewModel == shopViewModel.AirCoolerRates)
            {
                selectedExchViewModels = exchViewModels.Where(x => x is AirCoolerViewModel).ToList();
                equipmentDescr = "air cooled heat exchangers";
            }

            if (ratesViewModel == shopViewModel.VesselColumnRates)
            {
                selectedExchViewModels = exchViewModels
                    .OfType<VesselViewModel>()
                    .Where(x => x.VesselTypeInput == VesselType.Column)
                    .OfType<ExchViewModel>().ToList();

                equipmentDescr = "vessel - columns";
            }

            if (ratesViewModel == shopViewModel.VesselDrumRates)
            {
                selectedExchViewModels = exchViewModels
                    .OfType<VesselViewModel>()
                    .Where(x => x.VesselTypeInput == VesselType.Drum)
                    .OfType<ExchViewModel>().ToList();

                equipmentDescr = "vessel - drums";
            }

            // Calculations run before the fit so that it reads current per-item labor and material
            // prices.
            IocContainer.ProjectController.RunCalcsAllItems();

            var laborRateUom = shopViewModel.Currency.ShortName + "/hr";

            void ShowMessage(double? oldLaborRate, double newLaborRate, string exchType)
            {
                string ComparisonText()
                {
                    // With a null old rate, every comparison is false, so the text falls through
                    // to "increased".
                    if (oldLaborRate == newLaborRate)
                        return $"{oldLaborRate} {laborRateUom} is unchanged";

                    if (oldLaborRate > newLaborRate)
                        return $"{oldLaborRate} {laborRateUom} decreased to {newLaborRate} {laborRateUom}";

                    return $"{oldLaborRate} {laborRateUom} increased to {newLaborRate} {laborRateUom}";
                }

                var messageText =
                    $"The labor rate for {shopViewModel.Location} {exchType} was tuned to match the actual fabrication prices." +
                    $"\n\n<b>Labor rate of {ComparisonText()}";

                MessageBoxService.Show(messageText, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            var laborRateFactor = GetLaborRateFactor(selectedExchViewModels);

            if (laborRateFactor != null)
            {
                // Multiplication binds before ??, so a null current rate gives 0. Otherwise, for
                // example, a factor of 1.2 on a rate of 85 gives 102.
                var newLaborRate = Math.Round(laborRateFactor.Value * ratesViewModel.LaborRate ?? 0, digits: 0);
                ShowMessage(ratesViewModel.LaborRate, newLaborRate, equipmentDescr);

                ratesViewModel.LaborRate = newLaborRate;
            }
        }

        private static double? GetLaborRateFactor (List<ExchViewModel> exchViewModels)
        {
            // Returns null with no message when the category has no items, so the caller leaves
            // the rate unchanged.
            if (exchViewModels.Count == 0)
                return null;

            var X = new List<double[]>();
            var Y = new List<double>();

            foreach (var exch in exchViewModels)
            {
                if (exch.MaterialPricePerExch == null)
                    continue;

                if (exch.LaborPricePerExch == null)
                    continue;

                // Items with a zero total purchase price give no point.
                if (exch.TotalPurchasePrice == 0)
                    continue;

                if (exch.PurchasePriceTotalBid == null)
                    continue;

                // Each point is divided by the bid, giving x = labor/bid and y = 1 - material/bid,
                // both scaled by quantity, so bid = material + factor * labor becomes y = factor *
                // x. For example, material 400, labor 500, bid 1000 and quantity 1 give x 0.5 and
                // y 0.6.
                if (exch is ShellTubeViewModel || exch is VesselViewModel)
                {
                    // ShellTube price for shop = materials * 1 + laborCost * X
                    X.Add(new[] { (exch.LaborPricePerExch * exch.Quantity / exch.PurchasePriceTotalBid).Value });
                    Y.Add(1 - (exch.MaterialPricePerExch * exch.Quantity / exch.PurchasePriceTotalBid).Value);
                }

                if (exch is AirCoolerViewModel)
                {
                    // Air coolers take labor and material from their fabrication cost items named
                    // Total, matched case-insensitively, without multiplying by quantity.
                    var fabCostItems = exch.FabricationCostItemViewModels.Where(x =>
                        x.Name.Equals("Total", StringComparison.InvariantCultureIgnoreCase));
                    X.Add(new[] { (fabCostItems.Sum(x => x.LaborCost) / exch.PurchasePriceTotalBid).Value });
                    Y.Add(1 - (fabCostItems.Sum(x => x.MaterialCost) / exch.PurchasePriceTotalBid).Value);
                }
            }

            if (X.Count == 0)
            {
                // No point survived the filters, so the user is told and the rate is left alone.
                MessageBoxService.Show(
                    "Project has insufficient data to estimate shop labor rate.",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return null;
            }

            // MultiDim fits without an intercept by default, so est[0] is the least-squares slope
            // sum(x*y)/sum(x*x). The single example point above gives 0.3/0.25 = 1.2.
            var est = Fit.MultiDim(X.ToArray(), Y.ToArray());
            return est[0];
        }
    }
}
