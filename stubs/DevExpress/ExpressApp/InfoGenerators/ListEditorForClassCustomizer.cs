// Stand-in for DevExpress, which no registry serves: old API: names the list editor of a class in the application model
// (the Class node of BOModel, by the class's full name, gets DefaultListEditor).
using System;

namespace DevExpress.ExpressApp.InfoGenerators
{
    public class ListEditorForClassCustomizer<TListEditor>
    {
        private readonly Type classType;

        public ListEditorForClassCustomizer(Type classType)
        {
            this.classType = classType;
        }

        public void Customize(Dictionary model)
        {
            DictionaryNode boModel = model.RootNode.GetChildNode("BOModel");
            DictionaryNode classNode = boModel.ChildNodes.Find(n => n.Name == "Class" && n.GetAttributeValue("Name") == classType.FullName);
            if (classNode == null)
            {
                classNode = boModel.AddChildNode("Class");
                classNode.SetAttribute("Name", classType.FullName);
            }
            classNode.SetAttribute("DefaultListEditor", typeof(TListEditor).FullName);
        }
    }
}
