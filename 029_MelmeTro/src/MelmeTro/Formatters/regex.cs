using System.Web;

namespace MelmeTro.Formatters {
    /// <summary>
    /// RSSFormatter to return regular expressions.
    /// </summary>
    public class regex : match {
    }
}
