// Stand-in for Gigasoft ProEssentials, which no registry serves: user permissions.
namespace Gigasoft.ProEssentials
{
    public class PeUserInterfaceAllow
    {
        public bool FocalRect { get; set; }
        public Enums.AllowZooming Zooming { get; set; }
    }
}
