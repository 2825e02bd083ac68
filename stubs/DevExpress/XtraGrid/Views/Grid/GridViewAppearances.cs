// Stand-in for DevExpress, which no registry serves: the appearances of a grid view's headers and rows.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridViewAppearances : System.Collections.Generic.IEnumerable<AppearanceObject>
    {
        /// <summary>The appearance of that name (Row, HeaderPanel ...); null for an unknown name.</summary>
        public AppearanceObject GetAppearance(string name) => GetType().GetProperty(name)?.GetValue(this) as AppearanceObject;

        public System.Collections.Generic.IEnumerator<AppearanceObject> GetEnumerator()
        {
            foreach (var property in GetType().GetProperties())
                if (property.PropertyType == typeof(AppearanceObject) && property.GetIndexParameters().Length == 0)
                    yield return (AppearanceObject)property.GetValue(this);
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public DevExpress.Utils.AppearanceObject GroupPanel { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject GroupRow { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject ViewCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject HorzLine { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject VertLine { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Empty { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject HideSelectionRow { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject FixedLine { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject FocusedCell { get; } = new DevExpress.Utils.AppearanceObject();
    }
}
