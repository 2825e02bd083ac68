// Stand-in for DevExpress, which no registry serves: the XAF module of view variants; it adds no type or controller here.
namespace DevExpress.ExpressApp.ViewVariantsModule
{
    public sealed class ViewVariantsModule : ModuleBase
    {
    }
}
