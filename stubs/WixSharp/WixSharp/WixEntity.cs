// Stand-in for WixSharp, which no registry serves: the base of WiX items with an identifier; one not given is made from the name.
using System.Linq;

namespace WixSharp
{
    public abstract class WixEntity
    {
        private string id;

        public string Name { get; set; }

        public string Id
        {
            get => id ?? Compiler.ToId(Name);
            set => id = value;
        }
    }
}
