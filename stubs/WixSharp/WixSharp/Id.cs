// Stand-in for WixSharp, which no registry serves: an explicit WiX identifier of a directory or file.
namespace WixSharp
{
    public class Id
    {
        public Id(string value)
        {
            Value = value;
        }

        public string Value { get; }

        public override string ToString() => Value;
    }
}
