/*
 * Copies the persistent state of one XPO object into another object held by a UnitOfWork, and
 * creates the target when none is given. Copy walks the source's persistent properties and then
 * its collection properties. Each referenced or contained object is resolved by key in the target
 * session, and everything is committed once at the end. CreateNewXpoObjectWithSession builds new
 * instances through each type's Session-taking constructor. Those constructors are cached per type
 * in a static dictionary shared by every call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace QuabeRa.Builder.Core.Builder
{
    public class CloneObject
    {
        /// <summary>
        /// Maps an XPO type to its constructor that takes one Session; an entry is added the first
        /// time each type is requested.
        /// </summary>
        private static Dictionary<Type, ConstructorInfo> s_xpoConstructors = new Dictionary<Type, ConstructorInfo>(16);
        private static Type[] s_xpoSessionConstructorArgTypes = new Type[] { typeof(Session) };

        public CloneObject()
        {
        }

        /// <summary>
        /// Returns null for a null source. Otherwise the result is copy, or a new object given the
        /// source's key, so source and copy share an identity across sessions.
        /// </summary>
        public static XPBaseObject Copy(IXPSimpleObject source, IXPSimpleObject copy, UnitOfWork session)
        {
            if (source == null) return null;

            if (copy == null)
            {
                copy = CreateNewXpoObjectWithSession(source.ClassInfo.ClassType, session);
                XPMemberInfo keyProperty = source.ClassInfo.KeyProperty;
                keyProperty.SetValue(copy, keyProperty.GetValue(source));
            }

            foreach (XPMemberInfo member in source.ClassInfo.PersistentProperties)
            {
                // The key is set only when the copy is created here, so an existing copy keeps its
                // own key.
                if (member.IsKey) continue;

                // A reference is not copied as an object: its key is looked up in session, and if
                // no object with that key exists there, the copy's property keeps the value it
                // already had.
                if (member.ReferenceType != null)
                {
                    object value = member.GetValue(source);
                    if (value is XPBaseObject)
                    {
                        object id = ((XPBaseObject)value).ClassInfo.GetId(value);
                        object existing = session.GetObjectByKey(member.ReferenceType.ClassType, id);
                        if (existing != null)
                            member.SetValue(copy, existing);
                    }
                }
                else
                {
                    Console.WriteLine(string.Format("Copying regular field:({0})", member.Name));
                    object value = member.GetValue(source);
                    member.SetValue(copy, value);
                }
            }

            foreach (XPMemberInfo member in source.ClassInfo.CollectionProperties)
            {
                XPBaseCollection targetCollection = (XPBaseCollection)member.GetValue(copy);
                // The source collection is copied into an ArrayList first, so the loop iterates a
                // snapshot rather than the live XPO collection.
                foreach (IXPSimpleObject item in new ArrayList((XPBaseCollection)member.GetValue(source)))
                {
                    if (!(item is XPBaseObject)) continue;

                    object id = ((XPBaseObject)item).ClassInfo.GetId(item);
                    object target = session.GetObjectByKey(item.ClassInfo.ClassType, id);
                    // A contained item that is missing from session becomes a new object with only
                    // its key set; its other properties are not copied.
                    if (target == null)
                    {
                        target = CreateNewXpoObjectWithSession(item.ClassInfo.ClassType, session);
                        XPMemberInfo itemKeyProperty = item.ClassInfo.KeyProperty;
                        itemKeyProperty.SetValue(target, itemKeyProperty.GetValue(item));
                    }

                    // The index check stops the same target from being added twice when Copy runs
                    // again on the same objects.
                    if (targetCollection.BaseIndexOf(target) == -1)
                        targetCollection.BaseAdd(target);
                }
            }

            // All changes, including the new objects created above, are saved in a single commit.
            session.CommitChanges();
            return (XPBaseObject)copy;
        }

        public static XPBaseObject CreateNewXpoObjectWithSession(Type xpoType, Session session)
        {
            try
            {
                // When the type has no Session constructor, GetConstructor stores null here and
                // the Invoke below fails inside the try.
                if (!s_xpoConstructors.ContainsKey(xpoType))
                    s_xpoConstructors[xpoType] = xpoType.GetConstructor(s_xpoSessionConstructorArgTypes);

                ConstructorInfo constructor = s_xpoConstructors[xpoType];
                Console.WriteLine("Constructing new ({0}) with session database ({1})", xpoType.FullName, session.Connection.Database);
                return (XPBaseObject)constructor.Invoke(new object[] { session });
            }
            catch (Exception ex)
            {
                // Any failure, from reflection or from the constructor itself, is rethrown as an
                // ApplicationException that names the type and the session's database, with the
                // original exception kept as inner exception.
                string message = string.Format("Cannot create new Xpo object of type ({0}) with session having database ({1})", xpoType.FullName, session.Connection.Database);
                throw new ApplicationException(message, ex);
            }
        }
    }
}
