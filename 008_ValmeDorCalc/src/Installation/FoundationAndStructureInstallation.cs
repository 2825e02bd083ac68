namespace ValmeDor.Calc.Installation
{
    /// <summary>
    /// Foundations, supports and structural steel. InstallationScope creates the subclass that matches the exchanger type, which
    /// fills the parts and activities.
    /// </summary>
    public abstract class FoundationAndStructureInstallation : InstallationSummaryItem
    {
        public override string Id { get { return InstallationItemObjectIds.FoundationAndSteel; } }

        public override string Name { get; set; } = "Foundation and Structure";
    }
}
