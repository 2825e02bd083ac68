// Stand-in for WixSharp, which no registry serves: when a major upgrade removes the old product.
namespace WixSharp
{
    public enum UpgradeSchedule
    {
        afterInstallValidate, afterInstallInitialize, afterInstallExecute, afterInstallFinalize
    }
}
