namespace ValmeDor.Calc.Installation
{
    /// <summary>
    /// Electrical work. InstallationScope creates the subclass that matches the exchanger type, which
    /// fills the parts and activities.
    /// </summary>
    public abstract class ElectricalInstallation : InstallationSummaryItem
    {
        public override string Id { get { return InstallationItemObjectIds.Electrical; } }

        public override string Name { get; set; } = "Electrical";
    }
}
