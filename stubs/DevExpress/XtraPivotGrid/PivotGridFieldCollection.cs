// Stand-in for DevExpress, which no registry serves: the fields of a pivot grid.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridFieldCollection : System.Collections.ObjectModel.Collection<PivotGridField>
    {
        public void AddRange(PivotGridField[] fields)
        {
            foreach (var field in fields) Add(field);
        }

        public PivotGridField this[string fieldName]
        {
            get
            {
                foreach (var field in this)
                    if (field.FieldName == fieldName || field.Name == fieldName) return field;
                return null;
            }
        }
    }
}
