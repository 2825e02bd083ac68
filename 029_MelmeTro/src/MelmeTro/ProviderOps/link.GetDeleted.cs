/*
 * Describes a lookup of deleted rows for a table in Info, and runs it in Exec by passing itself,
 * the context and the connection input to NZ.x.
 */
using rqo40A;
namespace MelmeTro.ProviderOps
{
    public class GetDeleted : UM, RSBOperation
    {
        public string Info()
        {
            // No table input is written here; the inputs listed are the shared UB entries and the
            // param:* values.
            string info = "<rsb:info desc='Gets deleted rows for a table.'>"
                        + UB.adm
                        + UB.adn
                        + "<input name='param:*' desc='The parameters to the stored procedure.'/>"
                        + "<output name='*' desc='The results returned by the stored procedure.'/></rsb:info>";
            return info;
        }
        
        public void Exec(RSBContext ctx)
        {
            NZ.x(this, ctx, ctx.GetInput("connection"));
        }
    }
}
