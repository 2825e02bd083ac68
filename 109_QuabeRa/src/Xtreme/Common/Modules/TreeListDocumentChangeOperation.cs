/*
 * Updates the name and description cells of tree-list nodes whose tag is a given document object.
 * The document and the two column keys are fixed by the constructor, and Execute runs once for
 * each node the operation visits.
 */
using System;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using QuabeRa.ModuleBase.Interfaces;
namespace QuabeRa.Xtreme.Common.Modules {
    public class TreeListDocumentChangeOperation : TreeListOperation {
        IModuleViewModelObject document;
        Object nameCol = 0;
        Object descriptionCol = 1;
        public TreeListDocumentChangeOperation(IModuleViewModelObject changedDocument, Object NameColumn, Object DescriptionColumn) {
            document = changedDocument;
            nameCol = NameColumn;
            descriptionCol = DescriptionColumn;
        }
        public override void Execute(TreeListNode node) {
            // The == on these references compares identity, so only nodes tagged with this exact
            // document instance are changed, and every other node is left as it is.
            if (node.Tag != null && node.Tag == document) {
                node.SetValue(nameCol, document.Name);
                node.SetValue(descriptionCol, document.Description);
            }

        }
    }
}
