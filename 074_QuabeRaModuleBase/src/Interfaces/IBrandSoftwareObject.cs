namespace QuabeRa.ModuleBase.Interfaces
{
    /// <summary>
    /// A brand project of the designer: a brand with its own name, category and description.
    /// </summary>
    public interface IBrandSoftwareObject : IBrandObject
    {
        string Name { get; set; }
        string Category { get; set; }
        string Description { get; set; }
    }
}
