// Stand-in for WixSharp, which no registry serves: a WiX condition expression.
namespace WixSharp
{
    public class Condition
    {
        public Condition(string value)
        {
            Value = value;
        }

        public string Value { get; }

        public override string ToString() => Value;
    }
}
