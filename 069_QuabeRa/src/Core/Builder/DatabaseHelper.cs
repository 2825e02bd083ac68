/*
 * Copies XPO objects from one session into another without reloading them from the database. The
 * collection Clone copies each element through the object Clone, which recurses into referenced
 * objects and reuses copies already loaded in the target session. A few VistaDB file operations
 * are also wrapped here; they report failure by returning false instead of throwing.
 */
using System;
using System.Data;
using DevExpress.Xpo;
using VistaDB.DDA;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using System.IO;

namespace QuabeRa.Core.Builder
{
    public class DatabaseHelper
    {
        private DatabaseHelper() { }

        #region Local
        #region DataSet

        #endregion
        #region XPCollection
        /// <summary>
        /// Builds a collection of the same class in the destination session and adds a copy of
        /// every source element; shared references resolve to the same destination object.
        /// </summary>
        public static XPBaseCollection Clone(XPBaseCollection source, Session destination)
        {
            XPClassInfo objClassInfo = source.GetObjectClassInfo();
            XPClassInfo objClassInfoDestination = destination.GetClassInfo(objClassInfo.AssemblyName, objClassInfo.FullName);
            XPBaseCollection destinationCollection = new XPCollection(destination, objClassInfoDestination, false);
            foreach (object obj in source)
            {
                destinationCollection.BaseAdd(DatabaseHelper.Clone(source.Session, obj, destination));
            }
            return destinationCollection;
        }
        #endregion
        #region Object
        public static object Clone(Session srcSession, object obj, Session dstSession)
        {
            if (obj == null)
            {
                return null;
            }
            // Only unmodified objects may be copied, because the copy takes the stored key and
            // values; new, pending-save and pending-delete objects throw.
            if (srcSession.IsNewObject(obj, true) || srcSession.IsObjectToSave(obj, true) || srcSession.IsObjectToDelete(obj, true))
            {
                throw new InvalidOperationException("The object must be non-modified for clonning");
            }
            XPClassInfo objClassInfo = srcSession.GetClassInfo(obj);
            XPClassInfo dstClassInfo = dstSession.GetClassInfo(objClassInfo.AssemblyName, objClassInfo.FullName);
            object objKey = srcSession.GetKeyValue(obj);
            // Returning an object already loaded under this key keeps one copy per key. Because
            // the new copy is registered before its members are filled, a reference cycle that
            // leads back here ends at that copy.
            object dstObj = dstSession.GetLoadedObjectByKey(dstClassInfo, objKey);
            if (dstObj != null)
            {
                return dstObj;
            }
            dstObj = dstClassInfo.CreateObject(dstSession);
            SessionIdentityMap.RegisterObject(dstSession, dstObj, objKey);
            IXPObject xpObject = dstObj as IXPObject;
            if (xpObject != null)
            {
                // OnLoading and OnLoaded bracket the member assignments in the same way they
                // bracket a load from the database.
                xpObject.OnLoading();
            }
            foreach (XPMemberInfo member in objClassInfo.PersistentProperties)
            {
                object propValue = member.GetValue(obj);
                // Reference members are copied recursively into the destination session; other
                // values are cloned when they implement ICloneable and are otherwise assigned as
                // they are.
                if (member.ReferenceType != null)
                {
                    propValue = DatabaseHelper.Clone(srcSession, propValue, dstSession);
                }
                else
                {
                    ICloneable cloneable = propValue as ICloneable;
                    if (cloneable != null)
                    {
                        propValue = cloneable.Clone();
                    }
                }
                // The destination member is looked up by name, so both class infos must expose the
                // same persistent member names.
                XPMemberInfo dstMember = dstClassInfo.GetMember(member.Name);
                dstMember.SetValue(dstObj, propValue);
            }
            if (xpObject != null)
            {
                xpObject.OnLoaded();
            }
            return dstObj;
        }

        #endregion
        #endregion

        #region VistaDB

        public static bool PackDatabase(string path)
        {
            try
            {
                IVistaDBDDA ddaConnect = VistaDBEngine.Connections.OpenDDA();
                ddaConnect.PackDatabase(path, null, false, null);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// A missing source file copies nothing yet still returns true; File.Copy does not
        /// overwrite, so an existing target path throws and yields false.
        /// </summary>
        public static bool BackupDatabase(string origPath, string path)
        {
            try
            {
                if (File.Exists(origPath))
                {
                    File.Copy(origPath, path);
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public static void RestoreDatabase(string path)
        {
            
        }

        #endregion
    }
}
