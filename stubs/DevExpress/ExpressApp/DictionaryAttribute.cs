// Stand-in for DevExpress, which no registry serves: one named value of an application-model node (old model API).
namespace DevExpress.ExpressApp
{
    public class DictionaryAttribute
    {
        public DictionaryAttribute(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public string Value { get; set; }
    }
}
