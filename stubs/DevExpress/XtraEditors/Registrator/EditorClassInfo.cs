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
            PropertiesType = propertiesType;
        }

        public string Name { get; }
        public Type PropertiesType { get; }
    }
}
