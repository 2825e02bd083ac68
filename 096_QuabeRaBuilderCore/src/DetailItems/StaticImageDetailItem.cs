using System;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp;
using QuabeRa.Builder.Core.BusinessObjects;

namespace QuabeRa.Builder.Core.DetailItems
{
    /// <summary>
    /// StaticImageDetailItem class
    /// </summary>
    [DetailViewItemName("TigerStaticImage")]
    class StaticImageDetailItem : DetailViewItem
    {
        private Type type;
        private DictionaryNode node;

        /// <summary>
        /// Initializes a new instance of the <see cref="StaticImageDetailItem"/> class.
        /// </summary>
        /// <param name="classType">Type of the class.</param>
        /// <param name="info">The info.</param>
        public StaticImageDetailItem(Type classType, DictionaryNode info) : base(info, classType)
        {
            // The item is selected in the model by the name "TigerStaticImage" given in the
            // attribute above.
            type = classType;
            node = info;
        }

        /// <summary>
        /// Creates the control core.
        /// </summary>
        /// <returns></returns>
        protected override object CreateControlCore()
        {
            // No control is created for this item, so it takes up a layout entry without showing
            // anything.
            return null;
        }
    }
}
