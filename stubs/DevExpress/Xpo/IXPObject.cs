// Stand-in for DevExpress, which no registry serves: a persistent object that takes part in the save and delete life cycle.
namespace DevExpress.Xpo
{
    public interface IXPObject : IXPSimpleObject
    {
        void OnSaving();

        void OnSaved();

        void OnDeleting();

        void OnDeleted();

        void OnLoading();

        void OnLoaded();
    }
}
