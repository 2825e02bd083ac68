/*
 * Extends the shape-linked image with catalogue data (a category, a name and a description), so a
 * library image is stored with the same ShapeId and content as its base type.
 */
using DevExpress.Xpo;
using System;
using System.ComponentModel;
using System.Drawing;
using QuabeRa.ModuleBase.BusinessObjects;

namespace QuabeRa.Modules.Diagram.BusinessObjects
{
    public class OldLibraryImageObject : OldImageObject
    {
        private string _Category;
        private String _DocumentName;
        private String _DocumentDescription;

        public OldLibraryImageObject()
        {

        }

        public OldLibraryImageObject(Session session)
            : base(session)
        {

        }

        public String Category
        {
            get { return _Category; }
            // Unlike the base ShapeId setter, these setters make no extra OnPropertyChanged call
            // and rely only on what SetPropertyValue does.
            set { base.SetPropertyValue(nameof(Category), ref _Category, value); }
        }
        
        public String DocumentName
        {
            get { return _DocumentName; }
            set { base.SetPropertyValue(nameof(DocumentName), ref _DocumentName, value); }
        }

        /// <summary>
        /// A size of -1 tells XPO to map this column with unlimited length instead of the default
        /// 100-character string column.
        /// </summary>
        [Size(-1)]
        public String DocumentDescription
        {
            get { return _DocumentDescription; }
            set { base.SetPropertyValue(nameof(DocumentDescription), ref _DocumentDescription, value); }
        }
    }
}
