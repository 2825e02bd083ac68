/*
 * Answers attribute listing and attribute lookups by delegating to one static CriteriaWriter
 * shared by every instance of this class.
 */
using rqo40A;

namespace MelmeTro.QuickbooksadoOps
{
  public class QuickBooksQueryItem : NY
  {
    private static CriteriaWriter baseItem = new CriteriaWriter();

    public override TypedList<string> ListAttrs()
    {
      TypedList<string> rc = baseItem.ListAttrs();
      return rc;
    }

    public override string GetAttr(string name, J qryContext)
    {
      string result = baseItem.GetAttr(name, qryContext);
      return result;
    }
  }
}
