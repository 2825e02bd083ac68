/*
 * Deep-copies XPO objects into a target session. Clone records each source object and its clone
 * before copying members. When recursion through references or collections comes back to an object
 * already being cloned, it gets the existing clone instead of looping. The synchronize flag reuses
 * or creates target objects under the source key. Without it, fresh objects with new keys are
 * created.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;
using QuabeRa.Data.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;

namespace QuabeRa.Data.Helper
{
    public class XpoCloneHelper
    {
        /// <summary>
        /// Maps each source object to its clone for the lifetime of the helper. Cloning the same
        /// source again returns the first clone, even when called with different flags.
        /// </summary>
        protected Dictionary<Object, Object> clonedObjects;
        protected IXpoSession targetSession;

        public XpoCloneHelper(IXpoSession target)
        {
            clonedObjects = new Dictionary<Object, Object>();
            targetSession = target;
        }

        public virtual Object Clone(IXPSimpleObject source, bool synchronize = false, bool cloneReferences = true)
        {
            if (source == null)
            {
                return null;
            }

            if (clonedObjects.ContainsKey(source))
            {
                return clonedObjects[source];
            }

            // Class metadata is taken from the target session, so the members copied are those the
            // target dictionary knows for the source type.
            XPClassInfo classInfo = targetSession.Session.GetClassInfo(source.GetType());
            object clone = GetClone(source, classInfo, synchronize);

            // Registered before properties are copied, so cycles such as parent to child to parent
            // resolve to this clone.
            clonedObjects.Add(source, clone);

            CloneProperties(source, clone, classInfo, synchronize, cloneReferences);

            if (cloneReferences)
            {
                CloneCollections(source, clone, classInfo, synchronize, cloneReferences);
            }

            return clone;
        }

        /// <summary>
        /// With synchronize set, an existing target object with the source key is reused and
        /// overwritten. If none exists, a new object is created and given the source key. Without
        /// synchronize, the clone is always new.
        /// </summary>
        protected virtual object GetClone(IXPSimpleObject source, XPClassInfo info, bool synchronize)
        {
            object clone = null;
            if (synchronize)
            {
                clone = targetSession.Session.GetObjectByKey(info, source.Session.GetKeyValue(source));
            }
            if (clone == null)
            {
                clone = info.CreateNewObject(targetSession.Session);
                if (synchronize)
                {
                    source.Session.SetKeyValue(clone, source.Session.GetKeyValue(source));
                }
            }
            return clone;
        }

        protected virtual void CloneProperties(IXPSimpleObject source, Object clone, XPClassInfo targetClassInfo, bool synchronize, bool cloneReferences)
        {
            foreach (XPMemberInfo member in targetClassInfo.PersistentProperties)
            {
                // Service fields are skipped and are never copied onto the clone.
                if (member is ServiceField)
                {
                    continue;
                }
                // Keys are copied only when synchronizing. Otherwise the new object keeps the key
                // it was created with.
                if (member.IsKey && !synchronize)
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

                    // A reference already set on a new clone, for example by its constructor, is
                    // kept when not synchronizing. Otherwise the referenced object is cloned too,
                    // and a null reference gives null.
                    if (clonedValue != null && !synchronize)
                    {
                        value = clonedValue;
                    }
                    else
                    {
                        value = Clone((IXPSimpleObject)member.GetValue(source), synchronize, true);
                    }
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
                    // Loops over an ArrayList copy, so the loop is not affected if the source
                    // collection changes while items are cloned recursively.
                    foreach (IXPSimpleObject item in new ArrayList(sourceCollection))
                    {
                        targetCollection.BaseAdd(Clone(item, synchronize, references));
                    }
                }
            }
        }
    }
}
