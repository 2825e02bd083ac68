using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;
using QuabeRa.Data.Interfaces;
using QuabeRa.Data.Sessions;
using System;
using System.Collections;
using System.Collections.Generic;

namespace QuabeRa.Data.Helper
{
    /// <summary>
    /// XpoCloneHelper's copy of XPO objects, for callers that hold a plain XPO session or an
    /// IDbSession. One helper remembers every source it has cloned, so shared or circular
    /// references resolve to a single copy.
    /// </summary>
    public class CloneHelper
    {
        protected Dictionary<Object, Object> clonedObjects;
        protected Session targetSession;

        public CloneHelper(Session target)
        {
            clonedObjects = new Dictionary<Object, Object>();
            targetSession = target;
        }

        public CloneHelper(IDbSession target)
            : this(target is IXpoSession ? ((IXpoSession)target).Session : ((XpoSession)target).Session)
        {
        }

        public virtual Object Clone(Object original, bool synchronize = false, bool cloneReferences = true)
        {
            var source = (IXPSimpleObject)original;
            if (source == null)
            {
                return null;
            }
            if (clonedObjects.ContainsKey(source))
            {
                return clonedObjects[source];
            }

            XPClassInfo classInfo = targetSession.GetClassInfo(source.GetType());
            object clone = GetClone(source, classInfo, synchronize);
            clonedObjects.Add(source, clone);

            CloneProperties(source, clone, classInfo, synchronize, cloneReferences);
            if (cloneReferences)
            {
                CloneCollections(source, clone, classInfo, synchronize, cloneReferences);
            }
            return clone;
        }

        protected virtual object GetClone(IXPSimpleObject source, XPClassInfo info, bool synchronize)
        {
            object clone = null;
            if (synchronize)
            {
                clone = targetSession.GetObjectByKey(info, source.Session.GetKeyValue(source));
            }
            if (clone == null)
            {
                clone = info.CreateNewObject(targetSession);
                if (synchronize)
                {
                    source.Session.SetKeyValue(clone, source.Session.GetKeyValue(source));
                }
            }
            return clone;
        }

        protected virtual void CloneProperties(IXPSimpleObject source, Object clone, XPClassInfo targetClassInfo, bool synchronize = false, bool cloneReferences = true)
        {
            foreach (XPMemberInfo member in targetClassInfo.PersistentProperties)
            {
                if (member is ServiceField || (member.IsKey && !synchronize))
                {
                    continue;
                }

                object value;
                if (member.ReferenceType != null)
                {
                    if (!cloneReferences)
                    {
                        continue;
                    }
                    var clonedValue = member.GetValue(clone);
                    value = clonedValue != null && !synchronize ? clonedValue : Clone(member.GetValue(source), synchronize, true);
                }
                else
                {
                    value = member.GetValue(source);
                }
                member.SetValue(clone, value);
            }
        }

        protected virtual void CloneCollections(IXPSimpleObject source, object clone, XPClassInfo targetClassInfo, bool synchronize, bool references)
        {
            foreach (XPMemberInfo collectionProperty in targetClassInfo.CollectionProperties)
            {
                XPBaseCollection targetCollection = (XPBaseCollection)collectionProperty.GetValue(clone);
                XPBaseCollection sourceCollection = (XPBaseCollection)collectionProperty.GetValue(source);
                if (sourceCollection != null)
                {
                    foreach (IXPSimpleObject item in new ArrayList(sourceCollection))
                    {
                        targetCollection.BaseAdd(Clone(item, synchronize, references));
                    }
                }
            }
        }
    }
}
