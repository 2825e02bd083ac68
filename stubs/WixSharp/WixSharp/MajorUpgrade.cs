// Stand-in for WixSharp, which no registry serves: the major-upgrade rule of a product.
namespace WixSharp
{
    public class MajorUpgrade
    {
        public UpgradeSchedule Schedule { get; set; }

        public bool AllowSameVersionUpgrades { get; set; }

        public string DowngradeErrorMessage { get; set; }
    }
}
