/*
 * Describes a listing of the provider's tables in Info, and runs it in Exec by passing itself, the
 * context and the connection input to UH.x.
 */
using rqo40A;
namespace MelmeTro.ProviderOps
{
    public class GetTables : UM, RSBOperation
    {
        public string Info()
        {
            // The tableorview input is described with a default of ALL.
            string info = "<rsb:info desc='Gets the tables available in the provider.'>"
                        + UB.adm
                        + UB.adn
                        + "<input name='tableorview' desc='The types (tables or views) that should be listed.' def='ALL' values='ALL, TABLES, VIEWS'/>"
                        + "<output name='*:*' desc='The table listing.'/></rsb:info>";
            return info;
        }

        public void Exec(RSBContext ctx)
        {
            UH.x(this, ctx, ctx.GetInput("connection"));
        }
    }
}
