namespace ValmeDor.Calc.Tests
{
    /// <summary>
    /// Runs the estimate stages that RunCalculations runs once its licence check has added its
    /// warning, in the same order; with no licence key here, RunCalculations itself withholds the
    /// totals (see ReadmeExampleTests).
    /// </summary>
    internal static class BehindLicenceCheck
    {
        internal static void Run(HeatExchanger exchanger)
        {
            Validator.ValidateInput(exchanger);
            exchanger.Initialize();
            if (!exchanger.Messages.IsCalcCancelled)
                exchanger.CalcPurchasePrice();
            if (!exchanger.Messages.IsCalcCancelled && exchanger.IncludeInstallationCost)
                exchanger.CalcInstallationCost();
            if (!exchanger.Messages.IsCalcCancelled && exchanger.IncludeOperatingCost)
                exchanger.CalcOperatingCost();
        }
    }
}
