namespace ValmeDor.ViewModels
{
    /// <summary>
    /// How the project shows its installation output; saved with the project. The installation
    /// screens set no option of their own yet.
    /// </summary>
    public class InstallationViewOptions
    {
    }
}
