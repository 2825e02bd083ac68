/*
 * Overrides the factory's creation step so callers receive query items.
 */
namespace QuickBooksAdo
{
    internal sealed class QueryItemFactory : ItemFactory
    {
        public override QueryItem CreateItem()
        {
            // Each call builds a new instance.
            QueryItem item = new MelmeTro.QuickbooksadoOps.QuickBooksQueryItem();
            return item;
        }
    }
}
