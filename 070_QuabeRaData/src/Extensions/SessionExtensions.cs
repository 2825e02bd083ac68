/*
 * Two reflection and XPO helpers: one permanently removes rows that XPO deferred deletion only
 * marked as deleted, the other deep-copies an object graph. The PurgeDeletedRecords overloads, for
 * UnitOfWork or Session and for a generic or runtime type, look up the mapped table in the
 * session's dictionary and run a raw delete of rows whose GCRecord is set, reporting success as a
 * boolean instead of throwing. CloneObject builds a new instance of the same runtime type, copies
 * writable non-indexed public properties, cloning reference-typed values recursively, then copies
 * list items and dictionary entries through CloneItem. Any exception during cloning turns the
 * whole result into null.
 */
using DevExpress.Xpo;
using System.Reflection;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using DevExpress.Xpo.Metadata;

namespace QuabeRa.Data.Extensions
{
    public static class SessionExtensions
    {
        /// <summary>
        /// UnitOfWork derives from Session, so a UnitOfWork-typed argument binds to these overloads
        /// rather than the Session ones; the bodies are the same.
        /// </summary>
        public static bool PurgeDeletedRecords<T>(this UnitOfWork session)
        {
            var classInfo = session.Dictionary.GetClassInfo(typeof(T));

            // A type the dictionary cannot map yields false without touching the database.
            if (classInfo == null)
            {
                return false;
            }

            var tableName = classInfo.TableName;

            var result = true;

            try
            {
                // The statement runs directly against the database, outside the session's object
                // tracking, and removes every soft-deleted row of that table.
                session.ExecuteNonQuery($"delete from {tableName} where GCRecord is not null");
            }
            catch (Exception)
            {
                // Any database error becomes false for the caller instead of propagating.
                result = false;
            }

            return result;
        }

        public static bool PurgeDeletedRecords(this UnitOfWork session, Type type)
        {
            var classInfo = session.Dictionary.GetClassInfo(type);

            if (classInfo == null)
            {
                return false;
            }

            var tableName = classInfo.TableName;

            var result = true;

            try
            {
                session.ExecuteNonQuery($"delete from {tableName} where GCRecord is not null");
            }
            catch (Exception)
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Chosen for Session-typed references, including ones that hold a UnitOfWork at run time,
        /// since overloads bind on the static type.
        /// </summary>
        public static bool PurgeDeletedRecords<T>(this Session session)
        {
            var classInfo = session.Dictionary.GetClassInfo(typeof(T));

            if (classInfo == null)
            {
                return false;
            }

            var tableName = classInfo.TableName;

            var result = true;

            try
            {
                session.ExecuteNonQuery($"delete from {tableName} where GCRecord is not null");
            }
            catch (Exception)
            {
                result = false;
            }

            return result;
        }

        public static bool PurgeDeletedRecords(this Session session, Type type)
        {
            var classInfo = session.Dictionary.GetClassInfo(type);

            if (classInfo == null)
            {
                return false;
            }

            var tableName = classInfo.TableName;

            var result = true;

            try
            {
                session.ExecuteNonQuery($"delete from {tableName} where GCRecord is not null");
            }
            catch (Exception)
            {
                result = false;
            }

            return result;
        }
    }
    public static class CloneExtension
    {

        public static object CloneObject(this object objSource)
        {
            try
            {
                //step : 1 Get the type of source object and create a new instance of that type
                Type typeSource = objSource.GetType();
                // Requires a public parameterless constructor; a type without one throws here and
                // the catch returns null.
                object objTarget = Activator.CreateInstance(typeSource);

                //Step2 : Get all the properties of source object type
                PropertyInfo[] propertyInfo = typeSource.GetProperties(BindingFlags.Public | BindingFlags.Instance);
                //Step : 3 Assign all source property to taget object 's properties
                foreach (PropertyInfo property in propertyInfo)
                {
                    //Check whether property can be written to
                    if (property.CanWrite && property.GetIndexParameters().Length == 0)
                    {
                        //Step : 4 check whether property type is value type, enum or string type
                        if (property.PropertyType.IsValueType || property.PropertyType.IsEnum || property.PropertyType.Equals(typeof(System.String)))
                        {
                            // Strings are immutable, so sharing the reference behaves like a copy.
                            property.SetValue(objTarget, property.GetValue(objSource, null), null);
                        }
                        //Step : 5 else do recursively
                        else
                        {
                            object objPropertyValue = property.GetValue(objSource, null);
                            if (objPropertyValue == null)
                            {
                                property.SetValue(objTarget, null, null);
                            }
                            else
                            {
                                // A nested clone that fails returns null, so this property ends up
                                // null rather than aborting the outer clone.
                                property.SetValue(objTarget, objPropertyValue.CloneObject(), null);
                            }
                        }
                    }
                }
                // Runs after the property pass. For a List<int> with three items, Capacity was
                // copied above while Count (read-only) and the indexer were skipped, so the target
                // starts empty and gets all three items here.
                System.Collections.IList sourceList = objSource as System.Collections.IList;
                System.Collections.IList targetList = objTarget as System.Collections.IList;
                if (sourceList != null && targetList != null)
                {
                    foreach (object item in sourceList)
                    {
                        targetList.Add(CloneItem(item));
                    }
                }
                System.Collections.IDictionary sourceDictionary = objSource as System.Collections.IDictionary;
                System.Collections.IDictionary targetDictionary = objTarget as System.Collections.IDictionary;
                if (sourceDictionary != null && targetDictionary != null)
                {
                    foreach (System.Collections.DictionaryEntry entry in sourceDictionary)
                    {
                        // Keys are cloned as well; the indexer overwrites when two cloned keys
                        // compare equal, where Add would throw.
                        targetDictionary[CloneItem(entry.Key)] = CloneItem(entry.Value);
                    }
                }
                return objTarget;
            }
            catch
            {
                return null;
            }
        }

        private static object CloneItem(object item)
        {
            // Null, value types and strings are returned as they are; everything else goes through
            // CloneObject.
            if (item == null || item.GetType().IsValueType || item is string)
            {
                return item;
            }
            return item.CloneObject();
        }
    }
}
