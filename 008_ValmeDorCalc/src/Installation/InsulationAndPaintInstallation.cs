namespace ValmeDor.Calc.Installation
{
    /// <summary>
    /// Field insulation, cladding and paint. InstallationScope creates the subclass that matches the exchanger type, which
    /// fills the parts and activities.
    /// </summary>
    public abstract class InsulationAndPaintInstallation : InstallationSummaryItem
    {
        public override string Id { get { return InstallationItemObjectIds.InsulationAndPaint; } }

        public override string Name { get; set; } = "Insulation and Paint";
    }
}
