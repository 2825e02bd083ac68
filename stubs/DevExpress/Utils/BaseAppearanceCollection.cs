// Stand-in for DevExpress, which no registry serves: the named appearances of a control or view, enumerable and found by name.
namespace DevExpress.Utils
{
    public class BaseAppearanceCollection : System.Collections.Generic.IEnumerable<AppearanceObject>
    {
        /// <summary>The appearance of that name (Row, HeaderPanel ...); null for an unknown name.</summary>
        public AppearanceObject GetAppearance(string name) => GetType().GetProperty(name)?.GetValue(this) as AppearanceObject;

        public System.Collections.Generic.IEnumerator<AppearanceObject> GetEnumerator()
        {
            foreach (var property in GetType().GetProperties())
                if (typeof(AppearanceObject).IsAssignableFrom(property.PropertyType) && property.GetIndexParameters().Length == 0)
                    yield return (AppearanceObject)property.GetValue(this);
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
