// Stand-in for DevExpress, which no registry serves: registers an editor under its type name: the editor, its repository item, view info and painter types.
using System;
using System.Drawing;
using DevExpress.XtraEditors.Drawing;

namespace DevExpress.XtraEditors.Registrator
{
    public class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, BaseEditPainter painter, bool designTimeVisible, Image image)
        {
            Name = name;
            EditorType = editorType;
            PropertiesType = propertiesType;
        }

        /// <summary>Also names the accessibility type that describes the editor.</summary>
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, BaseEditPainter painter, bool designTimeVisible, Image image, Type accessibleType)
            : this(name, editorType, propertiesType, viewInfoType, painter, designTimeVisible, image)
        {
        }

        public string Name { get; }
        public Type EditorType { get; }
        public Type PropertiesType { get; }
    }
}
