/*
 * Persists a mind map that links to module documents and images, with delete-with-references and
 * deep-copy behaviour built on MindmapObject. Delete loads Content with a DocumentMindmapEditor
 * over a MindmapGraphSource, while Clone loads it with a DocumentDiagramEditor over a
 * MindmapDocumentGraphSource. Both walk IDocumentItem entries and resolve their documents through
 * IDocumentModuleService. Deletion and saving are tied to session commits: OnDeleted commits the
 * session as a UnitOfWork, and CommitDelete and CommitSave commit the transaction right after
 * their operation.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Utils;
using QuabeRa.Data.Helper;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Helpers;
using QuabeRa.Office.Enums;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.Diagram.Documents.Models;
using Telerik.Windows.Diagrams.Core;
using DevExpress.Xpo.Helpers;
using QuabeRa.Diagram.Core.BusinessObjects;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Documents.Editors;
using Telerik.Windows.Controls;
using QuabeRa.Diagram.Core.Models;

namespace QuabeRa.Diagram.Documents.BusinessObjects
{
    [MapInheritance(MapInheritanceType.OwnTable)]

    public class MindmapDocumentObject : MindmapObject
    {
        private string _Category;

        public MindmapDocumentObject()
        {

        }
        public MindmapDocumentObject(Session session) : base(session)
        {
        }

        /// <summary>
        /// The setter goes through SetPropertyValue only, with no extra OnPropertyChanged call.
        /// </summary>
        public string Category
        {
            set
            {
                SetPropertyValue("Category", ref _Category, value);
            }
            get { return _Category; }
        }

        /// <summary>
        /// Commits right after the base deletion handling. This casts Session to UnitOfWork, so it
        /// requires the object to live in a UnitOfWork; any other session type throws
        /// InvalidCastException here.
        /// </summary>
        protected override void OnDeleted()
        {
            base.OnDeleted();
            ((UnitOfWork)Session).CommitChanges();
        }

        /// <summary>
        /// Deletes the mind map alone, leaving linked documents in place, and then commits the
        /// session's transaction.
        /// </summary>
        public void CommitDelete()
        {
            Delete(false);
            Session.CommitTransaction();
        }
        /// <summary>
        /// Calls base.Save and then commits, so the caller needs no separate commit.
        /// </summary>
        public void CommitSave()
        {
            base.Save();
            Session.CommitTransaction();
        }

        /// <summary>
        /// With includeReferences set, first deletes each module document linked from the mind
        /// map's document items, resolved in this object's session. The mind map itself then always
        /// goes to the base Delete with false.
        /// </summary>
        public override void Delete(bool includeReferences = false)
        {
            if (includeReferences)
            {
                var module = TypeRepository.GetItem<IDocumentModuleService>();
                var diagramHelper = new DocumentMindmapEditor() { GraphSource = new MindmapGraphSource() };
                // Loading Content rebuilds the items so their Documents lists can be read.
                diagramHelper.Load(Content);

                foreach (var task in diagramHelper.Items.OfType<IDocumentItem>())
                {
                    foreach (var item in task.Documents)
                    {
                        var document = module.GetModuleObject(Session, item.ContentType, item.Id) as XPCustomObject;
                        if (document != null)
                            document.Delete();
                    }
                }
            }
                base.Delete(false);
        }

        /// <summary>
        /// Returns null when CloneHelper does not produce a MindmapDocumentObject. Otherwise the
        /// clone's Content is the source content with document ids and image ids replaced by those
        /// of the copies.
        /// </summary>
        public override object Clone(Session targetSession, bool sync = false)
        {
            var module = TypeRepository.GetItem<IDocumentModuleService>();

            var helper = new CloneHelper(targetSession);
            var result = helper.Clone(this, sync, false) as MindmapDocumentObject;

            if (result == null)
                return result;

            // The source editor supplies the items to walk. The target editor holds the clone's
            // content, whose ids are rewritten and serialized back.
            var diagramOrgHelper = new DocumentDiagramEditor() { GraphSource = new MindmapDocumentGraphSource() };
            var diagramTargetHelper = new DocumentDiagramEditor() { GraphSource = new MindmapDocumentGraphSource() };
            diagramOrgHelper.Load(Content);
            diagramTargetHelper.Load(result.Content);

            foreach (var item in diagramOrgHelper.Items.OfType<IDocumentItem>())
            {
                foreach (var doc in item.Documents)
                {
                    // Resolved in this object's session; entries that do not resolve to an
                    // XPCustomObject are skipped.
                    var document = module.GetModuleObject(Session, doc.ContentType, doc.Id) as XPCustomObject;
                    if (document != null)
                    {
                        XPCustomObject newDoc = null;
                        // Objects implementing IModuleCloneable copy themselves into
                        // targetSession. Others go through CloneHelper with true as the third
                        // argument.
                        if (document is IModuleCloneable)
                            newDoc = (document as IModuleCloneable).Clone(targetSession, sync) as XPCustomObject;
                        else
                            newDoc = helper.Clone(document, sync, true) as XPCustomObject;

                        if (newDoc != null)
                        {
                            // The target entry is found by the item's id and then by the source
                            // document's id, and is then pointed at the copy's id. For example,
                            // "A" becomes "B" when the copy's Id is "B".
                            string origDocId = document.GetMemberValue("Id").ToString();
                            var document_2 = diagramTargetHelper.Items.OfType<IDocumentItem>()
                                .FirstOrDefault(c => c.Id == item.Id).Documents.FirstOrDefault(c => c.Id == origDocId);

                            document_2.Id = newDoc.GetMemberValue("Id").ToString();
                            newDoc.Save();
                        }

                    }
                }
            }

            foreach(var item in diagramOrgHelper.Items.OfType<IImageShapeItem>())
            {
                // An image not in Images is searched by ImageId in the session. If found, it is
                // attached to this mind map and this object is saved before copying.
                var img = Images.FirstOrDefault(c => c.ImageId == item.ImageId);
                if (img == null)
                {
                    CriteriaOperator cr = new BinaryOperator("ImageId", item.ImageId);

                    img = Session.FindObject(typeof(DiagramImageObject), cr) as DiagramImageObject;

                    if (img != null)
                    {
                        this.AddImageObject(img);
                        this.Save();
                    }
                }
                if(img != null)
                {
                    var diagramImg = helper.Clone(img, sync, false) as DiagramImageObject;
                    var itemImg = diagramTargetHelper.Items.OfType<IImageShapeItem>().FirstOrDefault(c => c.ImageId == item.ImageId);
                    // A fresh Guid string is written to both the target shape and the copied
                    // image, tying the clone's shape to the clone's image.
                    itemImg.ImageId = Guid.NewGuid().ToString();
                    diagramImg.ImageId = itemImg.ImageId;
                    result.AddImageObject(diagramImg);
                }
            }

            // The rewritten content is serialized onto the clone and the target session is
            // committed. The source is committed only when this object has pending changes.
            result.Content = diagramTargetHelper.Save();
            result.Session.CommitTransaction();

            if (Session.IsObjectToSave(this))
                this.Session.CommitTransaction();

            return result;
        }
    }
}
