/*
 * Describes a stored-procedure call in Info and runs it in Exec by passing itself, the context and
 * the context's connection input to NK.x.
 */
using rqo40A;
namespace MelmeTro.ProviderOps
{
    public class ExecuteSP : UM, RSBOperation
    {
        public string Info()
        {
            string info = "<rsb:info desc='Execute a stored procedure.'>"
                        + UB.adm
                        + UB.adn
                        + "<input name='procedure' desc='The name of the procedure to be executed.' req='true'/>"
                        + "<input name='param:*' desc='The parameters to the stored procedure.'/>"
                        + "<output name='*' desc='The results returned by the stored procedure.'/></rsb:info>";
            return info;
        }


        /// <summary>
        /// The connection input is read from the context passed in on each call rather than kept in
        /// a field.
        /// </summary>
        public void Exec(RSBContext ctx)
        {
            NK.x(this, ctx, ctx.GetInput("connection"));
        }
    }
}
