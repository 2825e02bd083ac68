// Stand-in for DevExpress, which no registry serves: whether a data layer may create the database and its tables.
namespace DevExpress.Xpo.DB
{
    public enum AutoCreateOption
    {
        DatabaseAndSchema,
        SchemaOnly,
        None,
        SchemaAlreadyExists
    }
}
