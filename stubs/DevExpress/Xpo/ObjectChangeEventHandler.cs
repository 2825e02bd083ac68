// Stand-in for DevExpress, which no registry serves: handler of a persistent object's Changed event.
namespace DevExpress.Xpo
{
    public delegate void ObjectChangeEventHandler(object sender, ObjectChangeEventArgs e);
}
