namespace ValmeDor.Calc.Installation
{
    /// <summary>
    /// Instruments and their wiring. InstallationScope creates the subclass that matches the exchanger type, which
    /// fills the parts and activities.
    /// </summary>
    public abstract class InstrumentationInstallation : InstallationSummaryItem
    {
        public override string Id { get { return InstallationItemObjectIds.Instrumentation; } }

        public override string Name { get; set; } = "Instrumentation";
    }
}
