/*
 * Describes a column listing for one table in Info, and runs it in Exec by passing itself, the
 * context and the connection input to UN.x.
 */
using rqo40A;
namespace MelmeTro.ProviderOps
{
    public class GetTableColumns : UM, RSBOperation
    {
        public string Info()
        {
            // The table input is marked required, and listpseudocolumns is described with a
            // default of FALSE.
            string info = "<rsb:info desc='Gets the column descriptor for the table specified. Uses the internal cache if applicable.'>"
                        + UB.adm
                        + UB.adn
                        + "<input name=table desc='The table for which to list the columns.' req='true'/>"
                        + "<input name=listpseudocolumns desc='Should be listing pseudo column?' value='TRUE, FALSE' def='FALSE'/>"
                        + "<output name='*:*' desc='The column listing.'/></rsb:info>";
            return info;
        }

        public void Exec(RSBContext ctx)
        {
            UN.x(this, ctx, ctx.GetInput("connection"));
        }
    }
}
