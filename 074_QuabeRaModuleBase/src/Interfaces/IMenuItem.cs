/*
 * Menu entry contract: ShowItem opens whatever the entry stands for.
 */
namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IMenuItem
    {
        void ShowItem();
    }
}
