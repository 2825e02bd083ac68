/*
 * Persists a diagram whose content links to module documents and images, and keeps those linked
 * records in step when the diagram is deleted or copied. Delete and Clone both load the stored
 * Content into a DocumentDiagramEditor over a DocumentGraphSource. They walk every IDocumentItem's
 * Documents list and resolve each entry through the IDocumentModuleService by content type and id.
 * Clone also copies each resolved document and each referenced DiagramImageObject into the target
 * session. It then rewrites the ids inside a second loaded copy of the content and saves that
 * content onto the clone before committing.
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

namespace QuabeRa.Diagram.Documents.BusinessObjects
{
    /// <summary>
    /// Stored in its own table, separate from the columns inherited from DiagramObject.
    /// </summary>
    [MapInheritance(MapInheritanceType.OwnTable)]

    public class DiagramDocumentObject : DiagramObject
    {
        private string _Category;

        public DiagramDocumentObject()
        {

        }
        public DiagramDocumentObject(Session session) : base(session)
        {
        }

        /// <summary>
        /// Besides SetPropertyValue, the setter raises OnPropertyChanged for "Category" itself.
        /// </summary>
        public string Category
        {
            set
            {
                SetPropertyValue("Category", ref _Category, value);
                OnPropertyChanged("Category");
            }
            get { return _Category; }
        }

        /// <summary>
        /// With includeReferences set, first deletes every module document linked from the
        /// diagram's document items, resolved in this object's session. The diagram itself then
        /// always goes to the base Delete with false, whatever was passed in.
        /// </summary>
        public override void Delete(bool includeReferences = false)
        {
            if (includeReferences)
            {
                var module = TypeRepository.GetItem<IDocumentModuleService>();
                // The editor is used here to load Content and expose its items so their Documents
                // lists can be read.
                var diagramHelper = new DocumentDiagramEditor() { GraphSource = new DocumentGraphSource() };
                diagramHelper.Load(Content);

                foreach (var task in diagramHelper.Items.OfType<IDocumentItem>())
                {
                    foreach (var item in task.Documents)
                    {
                        // Entries whose content type and id do not resolve to an XPCustomObject
                        // are skipped.
                        var document = module.GetModuleObject(Session, item.ContentType, item.Id) as XPCustomObject;
                        if (document != null)
                            document.Delete();
                    }
                }
            }
                base.Delete(false);
        }

        /// <summary>
        /// Returns null when CloneHelper does not produce a DiagramDocumentObject. Otherwise the
        /// clone's Content is the source content with document ids and image ids replaced by those
        /// of the copies.
        /// </summary>
        public override object Clone(Session targetSession, bool sync = false)
        {
            var module = TypeRepository.GetItem<IDocumentModuleService>();

            var helper = new CloneHelper(targetSession);
            var result = helper.Clone(this, sync, false) as DiagramDocumentObject;

            if (result == null)
                return result;

            // The source editor supplies the items to walk. The target editor holds the clone's
            // content, whose ids are rewritten and later serialized back.
            var diagramOrgHelper = new DocumentDiagramEditor() { GraphSource = new DocumentGraphSource() };
            var diagramTargetHelper = new DocumentDiagramEditor() { GraphSource = new DocumentGraphSource() };
            diagramOrgHelper.Load(Content);
            diagramTargetHelper.Load(result.Content);

            foreach (var item in diagramOrgHelper.Items.OfType<IDocumentItem>())
            {
                foreach (var doc in item.Documents)
                {
                    // Documents are resolved in this object's session, not in targetSession.
                    var document = module.GetModuleObject(Session, doc.ContentType, doc.Id) as XPCustomObject;
                    if (document != null)
                    {
                        XPCustomObject newDoc = null;
                        // Objects implementing IModuleCloneable copy themselves. Others go through
                        // the shared CloneHelper with true as the third argument, unlike the false
                        // used for the diagram itself.
                        if (document is IModuleCloneable)
                            newDoc = (document as IModuleCloneable).Clone(targetSession, sync) as XPCustomObject;
                        else
                            newDoc = helper.Clone(document, sync, true) as XPCustomObject;

                        if (newDoc != null)
                        {
                            // The matching entry in the target content is found by item id and
                            // then by the source document's id, and is pointed at the copy's id.
                            // For example, an entry with Id "A" whose copy gets Id "B" reads "B"
                            // in the clone's content.
                            string origDocId = document.GetMemberValue("Id").ToString();
                            var document_2 = diagramTargetHelper.Items.OfType<IDocumentItem>()
                                .FirstOrDefault(c => c.Id == item.Id).Documents.FirstOrDefault(c => c.Id == origDocId);

                            document_2.Id = newDoc.GetMemberValue("Id").ToString();
                            newDoc.Save();
                        }

                    }
                }
            }

            // An image is looked up by ImageId in this diagram's Images first. If it is missing
            // there, a DiagramImageObject with that ImageId is searched in the session, attached
            // to this diagram and saved, so the source gains the link as a side effect.
            foreach(var item in diagramOrgHelper.Items.OfType<IImageShapeItem>())
            {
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
                    // The copied image gets a fresh Guid string as ImageId, written to both the
                    // target shape and the copied image object, so the clone's shape points at the
                    // clone's own image.
                    itemImg.ImageId = Guid.NewGuid().ToString();
                    diagramImg.ImageId = itemImg.ImageId;
                    result.AddImageObject(diagramImg);
                }
            }

            // The rewritten content is serialized onto the clone and the target session is
            // committed. The source session is committed only if this object still has pending
            // changes, such as the image links added above.
            result.Content = diagramTargetHelper.Save();
            result.Session.CommitTransaction();

            if (Session.IsObjectToSave(this))
                this.Session.CommitTransaction();

            return result;
        }
    }
}
