/*
 * Copies data from a source XPO session into a target session, building on the cloning in
 * CloneHelper. CloneProperties decides per persistent property whether it is skipped, copied or
 * cloned as a reference. SyncDeletedObjects replays soft deletes from the source into a unit of
 * work. SyncForms prunes a destination software's forms, and their child collections, down to the
 * items that still exist in the source, matched by Oid. The source session is kept in this class,
 * and the target session is handed to the base class.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;
using System;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Services;
using QuabeRa.Data.Helper;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Core.Helpers
{
    public class SyncUpdateHelper : CloneHelper
    {
        /// <summary>
        /// Session that SyncDeletedObjects reads soft-deleted objects from.
        /// </summary>
        private Session sourceSession;
        public SyncUpdateHelper(Session source, Session target) : base(target)
        {
            sourceSession = source;
            targetSession = target;
        }
        /// <summary>
        /// Walks the target class's persistent properties and writes each one onto clone from
        /// source. Scalar values are copied as they are. Reference values are either kept or
        /// rebuilt through the inherited Clone, depending on synchronize.
        /// </summary>
        protected override void CloneProperties(IXPSimpleObject source, object clone, XPClassInfo targetClassInfo, bool synchronize = false, bool cloneReferences = true)
        {
            var members = targetClassInfo.PersistentProperties;
            foreach (XPMemberInfo item in members)
            {
                // Service fields, keys, TrialPeriodDays, SoftwareAddOn and CreatedBy are never
                // written, so the values already on the target object survive a copy.
                if (item is ServiceField || item.IsKey || item.Name == "TrialPeriodDays" || item.Name == "SoftwareAddOn" || item.Name == "CreatedBy")
                {
                    continue;
                }
                if (item.ReferenceType != null)
                {
                    var value = item.GetValue(clone);
                    // With synchronize false, a reference already set on the clone stays as it is.
                    // With synchronize true, the reference is always replaced from the source.
                    if (value != null && !synchronize)
                    {
                        item.SetValue(clone, value);
                        continue;
                    }
                    // The referenced source object is passed to the inherited Clone with
                    // references enabled, and whatever that returns is stored on the clone.
                    item.SetValue(clone, this.Clone((IXPSimpleObject)item.GetValue(source), synchronize, true));
                }
                else
                {
                    item.SetValue(clone, item.GetValue(source));
                }
            }
        }

        /// <summary>
        /// Queues deletes in uow for target objects of the given type whose source counterparts are
        /// soft-deleted, meaning their GCRecord is set. When the source session returns no class
        /// info for the type, nothing happens. Committing uow is left to the caller.
        /// </summary>
        public void SyncDeletedObjects(Type type, Session uow)
        {
            if (this.sourceSession.GetClassInfo(type) != null)
            {
                // The arguments are: no sorting, a top count of 0 (no row limit), and
                // selectDeleted true. The last one is required because XPO otherwise leaves out
                // rows whose GCRecord is set.
                foreach (var item in this.sourceSession.GetObjects(sourceSession.GetClassInfo(type), (new OperandProperty("GCRecord")).IsNotNull(), null, 0, true, true))
                {
                    var key = sourceSession.GetKeyValue(item);
                    // The source key is used directly against the target, so matching relies on
                    // both sides sharing keys. A target with no matching object is skipped.
                    var targetObject = uow.GetObjectByKey(type, key);
                    if (targetObject != null)
                    {
                        uow.Delete(targetObject);
                    }
                }
            }
        }

        /// <summary>
        /// Removes from destination every form whose Oid is absent in source. For each form present
        /// on both sides, it also removes Hyperlinks, StaticImages, StaticTexts and WebBrowser
        /// items whose Oid is absent in the source form. Nothing is added or updated. Example:
        /// source forms {A, B} and destination {A, C} leave destination with {A}. A's child lists
        /// are then pruned against source A.
        /// </summary>
        public void SyncForms(SoftwareObject source, SoftwareObject destination)
        {
            // Iterates backwards so that removing the item at index i does not shift the items
            // still waiting to be checked.
            for (var i = destination.Forms.Count - 1; i >= 0; i--)
            {
                var isExist = false;
                foreach (var item in source.Forms)
                {
                    if (item.Oid == destination.Forms[i].Oid)
                    {
                        isExist = true;
                        break;
                    }
                }

                if (!isExist)
                {
                    destination.Forms.Remove(destination.Forms[i]);
                }
            }
            //Items
            foreach (var sourceForm in source.Forms)
            {
                // Runs after the form pruning, so removed forms are not visited. Only forms with
                // equal Oids on both sides have their child lists pruned, each list with the same
                // backwards loop.
                foreach (var destinationForm in destination.Forms)
                {
                    if (sourceForm.Oid == destinationForm.Oid)
                    {
                        for (var i = destinationForm.Hyperlinks.Count - 1; i >= 0; i--)
                        {
                            var isExist = false;
                            foreach (var sourceHyperlink in sourceForm.Hyperlinks)
                            {
                                if (sourceHyperlink.Oid == destinationForm.Hyperlinks[i].Oid)
                                {
                                    isExist = true;
                                    break;
                                }
                            }

                            if (!isExist)
                            {
                                destinationForm.Hyperlinks.Remove(destinationForm.Hyperlinks[i]);
                            }
                        }

                        for (var i = destinationForm.StaticImages.Count - 1; i >= 0; i--)
                        {
                            var isExist = false;
                            foreach (var sourceStaticImage in sourceForm.StaticImages)
                            {
                                if (sourceStaticImage.Oid == destinationForm.StaticImages[i].Oid)
                                {
                                    isExist = true;
                                    break;
                                }
                            }

                            if (!isExist)
                            {
                                destinationForm.StaticImages.Remove(destinationForm.StaticImages[i]);
                            }
                        }

                        for (var i = destinationForm.StaticTexts.Count - 1; i >= 0; i--)
                        {
                            var isExist = false;
                            foreach (var sourceStaticText in sourceForm.StaticTexts)
                            {
                                if (sourceStaticText.Oid == destinationForm.StaticTexts[i].Oid)
                                {
                                    isExist = true;
                                    break;
                                }
                            }

                            if (!isExist)
                            {
                                destinationForm.StaticTexts.Remove(destinationForm.StaticTexts[i]);
                            }
                        }

                        for (var i = destinationForm.WebBrowser.Count - 1; i >= 0; i--)
                        {
                            var isExist = false;
                            foreach (var sourceWebBrowser in sourceForm.WebBrowser)
                            {
                                if (sourceWebBrowser.Oid == destinationForm.WebBrowser[i].Oid)
                                {
                                    isExist = true;
                                    break;
                                }
                            }

                            if (!isExist)
                            {
                                destinationForm.WebBrowser.Remove(destinationForm.WebBrowser[i]);
                            }
                        }
                    }
                }
            }
        }
    }
}
