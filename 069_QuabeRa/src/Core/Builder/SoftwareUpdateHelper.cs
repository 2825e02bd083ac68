/*
 * Copies persistent XPO objects, with everything they reference and their association collections,
 * from one session into another session that shares the same dictionary. Objects are matched by
 * key, so existing target objects are overwritten and missing ones are created. Soft deletions are
 * carried over by key, and Software child collections are pruned to match a source.
 */
using System;
using System.Collections;
using DevExpress.Xpo; 
using DevExpress.Xpo.Helpers;

using XPClassInfo = DevExpress.Xpo.Metadata.XPClassInfo;
using XPMemberInfo = DevExpress.Xpo.Metadata.XPMemberInfo;
using DevExpress.Data.Filtering;
using QuabeRa.Builder.Core.BusinessObjects;
using DevExpress.ExpressApp;

namespace QuabeRa.Core.Builder {
    /// <summary>
    /// Instances are created only through Update, one per call.
    /// </summary>
    public sealed class SoftwareUpdateHelper {
        readonly Session Src;
        readonly Session Dst;
        /// <summary>
        /// Maps each source object to its target copy for one Update call, so each object is copied
        /// once and reference cycles stop.
        /// </summary>
        readonly IDictionary Mapping = new ObjectDictionary<object>();

        /// <summary>
        /// The member infos of the source class are applied to the target objects, which only works
        /// when both sessions share the dictionary.
        /// </summary>
        SoftwareUpdateHelper(Session src, Session dst) {
            if (!object.ReferenceEquals(src.Dictionary, dst.Dictionary))
                throw new InvalidOperationException("same dictionary expected!");
            Src = src;
            Dst = dst;
        }
        /// <summary>
        /// The target object is found by the source key in the matching class, or created when
        /// absent. It is recorded in Mapping before its members are copied, so a cycle back to it
        /// returns the same copy.
        /// </summary>
        object Clone(object proto) {
            object clone = Mapping[proto];
            if (clone != null)
                return clone;
            XPClassInfo ci = Src.GetClassInfo(proto),
                cci = Dst.GetClassInfo(ci.AssemblyName, ci.FullName);
            object key = Src.GetKeyValue(proto);
            clone = Dst.GetObjectByKey(cci, key);
            if (clone == null)
                clone = cci.CreateObject(Dst);

            Mapping.Add(proto, clone);

            CloneProperties(ci, proto, clone);
            CloneRelations(ci, proto, clone);

            return clone;
        }
        /// <summary>
        /// TrialPeriodDays, SoftwareAddOn and CreatedBy are skipped by name in every class, as are
        /// service fields. References are copied recursively. ICloneable values such as byte arrays
        /// are cloned so the sessions share no buffers, other values are assigned directly, and a
        /// null source value clears the target.
        /// </summary>
        void CloneProperties(XPClassInfo info, object proto, object clone) {
            foreach (XPMemberInfo mi in info.PersistentProperties) {
                if (mi.Name == "TrialPeriodDays")
                    continue;
                if (mi.Name == "SoftwareAddOn")
                    continue;
                if (mi.Name == "CreatedBy")
                    continue;
                if (mi is DevExpress.Xpo.Metadata.Helpers.ServiceField)
                    continue;
                object value = mi.GetValue(proto);
                if (value != null) {
                    if (mi.ReferenceType != null)
                        value = Clone(value);
                    else {
                        ICloneable cloneable = value as ICloneable;
                        if (cloneable != null)
                            value = cloneable.Clone();
                    }
                }
                mi.SetValue(clone, value);
            }
        }
        /// <summary>
        /// Each item of every association list is copied and added to the target list. Nothing is
        /// removed here; removals come from SyncDeletedObjects and SyncBOObjects.
        /// </summary>
        void CloneRelations(XPClassInfo info, object proto, object clone) {
            foreach (XPMemberInfo mi in info.AssociationListProperties) {
                IList src = (IList)mi.GetValue(proto),
                    dst = (IList)mi.GetValue(clone);
                foreach (object crt in src) {
                    dst.Add(Clone(crt));
                }
            }
        }
        /// <summary>
        /// Throws InvalidOperationException when the sessions use different dictionaries.
        /// </summary>
        public static object Update(Session sourceSession, object sourceObject, Session destinationSession) {
            return new SoftwareUpdateHelper(sourceSession, destinationSession).Clone(sourceObject);
        }
        #region Synchronization
        /// <summary>
        /// The GCRecord criterion with selectDeleted true loads every soft-deleted source object of
        /// the type. Each target object with the same key is marked deleted in uow, and keys
        /// missing in the target are skipped. Nothing is saved until the caller commits uow.
        /// </summary>
        public static void SyncDeletedObjects(Session srcSession, Type type, UnitOfWork uow) {
            var destCrit = new OperandProperty("GCRecord").IsNotNull();
            
                var items = srcSession.GetObjects(srcSession.GetClassInfo(type), destCrit, null, 0, true, true);

                var destClassInfo = uow.GetClassInfo(type);
                foreach (var item in items) {
                    var destinationObject =
                        uow.GetObjectByKey(destClassInfo,
                                           srcSession.GetKeyValue(item));
                    if (destinationObject != null) uow.Delete(destinationObject);
                }
            
        }

        /// <summary>
        /// Only removes. Any destination custom object whose Oid is absent from the source is
        /// dropped, then, for each pair with equal Oid, the same pruning is applied to Hyperlinks,
        /// StaticImages, StaticTexts and Browser. Loops run backwards so a removal never shifts an
        /// index still to be visited; for Oids A, B, C against a source of A and C, only B at index
        /// 1 goes.
        /// </summary>
        public static void SyncBOObjects(Software source, Software destination) {
            for (int i = destination.CustomObjects.Count - 1; i >= 0; i--) {
                bool found = false;
                foreach (BO srcBO in source.CustomObjects) {
                    if (srcBO.Oid == destination.CustomObjects[i].Oid) {
                        found = true;
                        break;
                    }
                }
                if (!found)
                    destination.CustomObjects.Remove(destination.CustomObjects[i]);
            }
                foreach (BO srcBO in source.CustomObjects) {
                    foreach (BO destBO in destination.CustomObjects) {
                        if (srcBO.Oid == destBO.Oid) {
                            for (int j = destBO.Hyperlinks.Count - 1; j >= 0; j--) {
                                bool found = false;
                                foreach (StaticHyperlink srcLink in srcBO.Hyperlinks) {
                                    if (srcLink.Oid == destBO.Hyperlinks[j].Oid) {
                                        found = true;
                                        break;
                                    }
                                }
                                if (!found)
                                    destBO.Hyperlinks.Remove(destBO.Hyperlinks[j]);
                            }
                            for (int j = destBO.StaticImages.Count - 1; j >= 0; j--) {
                                bool found = false;
                                foreach (StaticImage srcImage in srcBO.StaticImages) {
                                    if (srcImage.Oid == destBO.StaticImages[j].Oid) {
                                        found = true;
                                        break;
                                    }
                                }
                                if (!found)
                                    destBO.StaticImages.Remove(destBO.StaticImages[j]);
                            }
                            for (int j = destBO.StaticTexts.Count - 1; j >= 0; j--) {
                                bool found = false;
                                foreach (StaticText srcText in srcBO.StaticTexts) {
                                    if (srcText.Oid == destBO.StaticTexts[j].Oid) {
                                        found = true;
                                        break;
                                    }
                                }
                                if (!found)
                                    destBO.StaticTexts.Remove(destBO.StaticTexts[j]);
                            }
                            for (int j = destBO.Browser.Count - 1; j >= 0; j--) {
                                bool found = false;
                                foreach (Browser srcBrowser in srcBO.Browser) {
                                    if (srcBrowser.Oid == destBO.Browser[j].Oid) {
                                        found = true;
                                        break;
                                    }
                                }
                                if (!found)
                                    destBO.Browser.Remove(destBO.Browser[j]);
                            }
                        }
                    }
                }   
        }
        #endregion
    }
}
