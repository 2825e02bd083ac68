/*
 * Persists a block of RTF text with a short description and a background colour. It links to forms
 * of four kinds through named association collections. The colour is stored through
 * ColorValueConverter, and new objects get a white background from AfterConstruction.
 */
using System.ComponentModel;
using System.Drawing;

using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;
using QuabeRa.Utils.Converters;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Core.BusinessObjects
{
    /// <summary>
    /// Formatted text block that can be shared across plain, web database, web API and REST forms, with a
    /// short description and unlimited RTF content.
    /// </summary>
    [DesignerObject]
    [MemberDesignTimeVisibility(true)]
    [OptimisticLocking(false)]
    [Browsable(true)]
    [DeferredDeletion(false)]
    public class StaticTextObject : CalneMex, IStaticTextObject
    {
        public StaticTextObject(Session session) : base(session) { }        
        string _Description;
        string _RTF;
        Color _BackGroundColor;
        [Association("Form-StaticTexts")]
        public XPCollection<FormObject> Form
        {
            get
            {
                return GetCollection<FormObject>("Form");
            }
        }
        [Association("DataForm-StaticTexts")]
        public XPCollection<WebDatabaseFormObject> DataForm
        {
            get
            {
                return GetCollection<WebDatabaseFormObject>("DataForm");
            }
        }
        [Association("RestForm-StaticTexts")]
        public XPCollection<RestFormObject> RestForm
        {
            get
            {
                return GetCollection<RestFormObject>("RestForm");
            }
        }
        [Association("WebDataForm-StaticTexts")]
        public XPCollection<WebDataFormObject> WebDataForm
        {
            get
            {
                return GetCollection<WebDataFormObject>("WebDataForm");
            }
        }
        /// <summary>
        /// Size(100) caps the description column at 100 characters, while RTF below uses -1 for
        /// unlimited length.
        /// </summary>
        [Size(100)]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                SetPropertyValue("Description", ref _Description, value);
            }
        }
        [Size(-1)]
        public string RTF
        {
            get
            {
                return _RTF;
            }
            set
            {
                SetPropertyValue("RTF", ref _RTF, value);
            }
        }
        /// <summary>
        /// Stored through ColorValueConverter rather than as a native column type, so the converter
        /// decides the stored form of the colour.
        /// </summary>
        [ValueConverter(typeof(ColorValueConverter))]
        public Color BackGroundColor
        {
            get
            {
                return _BackGroundColor;
            }
            set
            {
                SetPropertyValue<Color>("BackGroundColor", ref _BackGroundColor, value);
            }
        }
        /// <summary>
        /// Without this the colour would be default(Color), which is Color.Empty rather than white.
        /// It runs only for newly created objects, so loaded text keeps its stored colour.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            BackGroundColor = Color.White;
        }
    }
}
