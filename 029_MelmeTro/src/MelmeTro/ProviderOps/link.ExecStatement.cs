/*
 * Describes an operation for an INSERT, UPDATE or DELETE statement in Info, and runs it in Exec by
 * passing itself, the context and the connection input to NB.x.
 */
using rqo40A;
namespace MelmeTro.ProviderOps
{
    public class ExecuteStatement : UM, RSBOperation
    {
        public string Info()
        {
            string info = "<rsb:info desc='Execute a statement - INSERT, UPDATE or DELETE.'>"
                        + UB.adm
                        + UB.adn
                        + "<input name='query' desc='The statement to be executed.' req='true'/>"
                        + UB.ado
                        + "<output name='rows' desc='The number of rows affected by the statement.'/>"
                        + "<output name='*' desc='The other values returned by the statement. E.g. the Id in case of an insert.'/></rsb:info>";
            return info;
        }

        /// <summary>
        /// The connection input is fetched from ctx on each call; this class keeps no state of its
        /// own.
        /// </summary>
        public void Exec(RSBContext ctx)
        {
            NB.x(this, ctx, ctx.GetInput("connection"));
        }
    }
}
