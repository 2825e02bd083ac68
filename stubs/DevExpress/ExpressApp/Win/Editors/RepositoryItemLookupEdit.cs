// Stand-in for DevExpress, which no registry serves: the settings of a reference member's editor: an object is shown by its default property, a collection by
// its objects'.
using System.Collections;
using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.ExpressApp.Win.Editors
{
    public class RepositoryItemLookupEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "LookupEdit";

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null)
                return string.Empty;
            if (editValue is IEnumerable several && !(editValue is string))
                return string.Join("; ", several.Cast<object>().Select(GetDisplayText));
            var defaultProperty = XafTypesInfo.Instance.FindTypeInfo(editValue.GetType()).FindAttribute<XafDefaultPropertyAttribute>();
            IMemberInfo member = defaultProperty == null ? null : XafTypesInfo.Instance.FindTypeInfo(editValue.GetType()).FindMember(defaultProperty.Name);
            return member == null ? editValue.ToString() : System.Convert.ToString(member.GetValue(editValue));
        }
    }
}
