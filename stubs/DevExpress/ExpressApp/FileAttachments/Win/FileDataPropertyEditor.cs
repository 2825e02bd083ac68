// Stand-in for DevExpress, which no registry serves: the property editor of file members: the file's name, and a button that loads a chosen file into the member's
// file object (made in the view's object space when the member holds none).
using System;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.Persistent.Base;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.ExpressApp.FileAttachments.Win
{
    public class FileDataPropertyEditor : DXPropertyEditor, IComplexViewItem
    {
        private IObjectSpace objectSpace;

        public FileDataPropertyEditor(Type objectType, IModelMemberViewItem model)
            : base(objectType, model)
        {
        }

        public void Setup(IObjectSpace objectSpace, XafApplication application)
        {
            this.objectSpace = objectSpace;
        }

        protected override object CreateControlCore()
        {
            return new FileDataEdit { CreateFileData = () => objectSpace?.CreateObject(GetUnderlyingType()) as IFileData };
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemFileDataEdit();
        }
    }
}
