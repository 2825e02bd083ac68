using System.Web;

namespace MelmeTro.Formatters {
    /// <summary>
    /// RSSFormatter to return the root path.
    /// </summary>
    public class rootpath : getrootpath {
    }
}
