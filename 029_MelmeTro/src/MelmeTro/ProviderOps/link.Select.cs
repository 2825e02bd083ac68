/*
 * Describes a SELECT query operation in Info, and runs it in Exec by passing itself, the context
 * and the connection input to Uv.x.
 */
using rqo40A;
namespace MelmeTro.ProviderOps
{
    public class Select : UM, RSBOperation
    {
        public string Info()
        {
            // Of the inputs written here, only query is marked required.
            string info = "<rsb:info desc='Executes a SELECT query.'>"
                        + UB.adm
                        + UB.adn
                        + "<input name='query' desc='The query to be executed.' req='true'/>"
                        + UB.ado
                        + "<output name='*:*' desc='The results of the query.'/></rsb:info>";
            return info;
        }

        public void Exec(RSBContext ctx)
        {
            Uv.x(this, ctx, ctx.GetInput("connection"));
        }
    }
}
