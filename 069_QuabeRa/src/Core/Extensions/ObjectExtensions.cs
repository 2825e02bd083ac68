/*
 * Detaches an XPO object from its associations by setting the other side's reference to null on
 * every object in each of its association collections. For each collection property, it searches
 * the element class for a member whose AssociationAttribute has the same name. It checks plain
 * persistent properties directly and looks inside the sub-members of struct properties. A
 * collection with no matching member is skipped.
 */
using System.Collections;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Core.Extensions
{
    public static class ObjectExtensions
    {
        public static void ClearReferences(this IXPObject obj)
        {
            foreach (XPMemberInfo memberInfo in obj.ClassInfo.AssociationListProperties)
            {
                var assocation = (AssociationAttribute)memberInfo.GetAttributeInfo(typeof(AssociationAttribute));
                var collection = (XPBaseCollection)memberInfo.GetValue(obj);

                XPMemberInfo inverseMemberInfo = null;

                foreach (XPMemberInfo inverseMember in collection.GetObjectClassInfo().PersistentProperties)
                {
                    if (!inverseMember.IsStruct)
                    {
                        var inverseAssocation = inverseMember.FindAttributeInfo(typeof(AssociationAttribute)) as AssociationAttribute;

                        if (inverseAssocation == null || inverseAssocation.Name != assocation.Name)
                            continue;

                        inverseMemberInfo = inverseMember;
                        break;
                    }

                    // For a struct property, the sub-members are searched, and the outer loop
                    // stops as soon as one of them matches.
                    inverseMemberInfo =
                        inverseMember.SubMembers.OfType<XPMemberInfo>()
                            .FirstOrDefault(subMember =>
                            {
                                var inverseAssociation = subMember.FindAttributeInfo(typeof(AssociationAttribute)) as AssociationAttribute;
                                return inverseAssociation != null && inverseAssociation.Name == assocation.Name;
                            });

                    if (inverseMemberInfo != null)
                        break;
                }

                if (inverseMemberInfo == null) continue;

                // Counting down keeps the remaining indexes valid if an item leaves the collection
                // when its reference is nulled.
                for (var index = collection.Count - 1; index >= 0; index--)
                {
                    inverseMemberInfo.SetValue(((IList)collection)[index], null);
                }
            }
        }
    }
}
