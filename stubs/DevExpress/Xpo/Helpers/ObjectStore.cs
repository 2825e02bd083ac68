// Stand-in for DevExpress, which no registry serves: what a session asks of the store behind its data layer.
using System.Collections.Generic;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo.Helpers
{
    internal abstract class ObjectStore
    {
        /// <summary>Whether the object is in the store (loaded from it or saved to it through this session).</summary>
        internal abstract bool IsStored(Session session, object theObject);

        /// <summary>Inserts a new object (giving it a generated key where its class asks for one) or updates a stored one.</summary>
        internal abstract void Save(Session session, object theObject);

        /// <summary>Removes a stored object, or only marks it where its class defers deletion.</summary>
        internal abstract void Delete(Session session, object theObject);

        /// <summary>The stored objects of a class and its descendants.</summary>
        internal abstract IEnumerable<object> Select(Session session, XPClassInfo classInfo, bool selectDeleted);

        internal abstract object GetByKey(Session session, XPClassInfo classInfo, object key);

        /// <summary>The stored objects of an owner's association collection.</summary>
        internal virtual IEnumerable<object> LoadAssociation(Session session, object owner, XPMemberInfo member)
        {
            return new object[0];
        }

        /// <summary>The stored objects whose references point at the object.</summary>
        internal abstract IEnumerable<object> CollectReferencing(Session session, object theObject);

        internal virtual void Reload(Session session, object theObject)
        {
        }

        internal virtual void Purge(Session session)
        {
        }

        internal virtual void UpdateSchema(Session session, IEnumerable<XPClassInfo> classes)
        {
        }

        /// <summary>Runs the changes of one commit together.</summary>
        internal virtual void Batch(System.Action changes)
        {
            changes();
        }
    }
}
