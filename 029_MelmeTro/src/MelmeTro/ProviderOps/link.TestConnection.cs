/*
 * Describes a connection test in Info, and runs it in Exec by passing itself, the context and the
 * connection input to UY.x.
 */
using rqo40A;
namespace MelmeTro.ProviderOps
{
    public class TestConnection : UM, RSBOperation
    {
        public string Info()
        {
            // The failwitherror input is described with a default of true, and the result output
            // is described as True or False.
            string info = "<rsb:info desc='Tests the connection string parameter by attempting to establish a connection.'>"
                        + UB.adm
                        + UB.adn
                        + "<input name=failwitherror desc='Whether or not the operation should throw an exception if attempt to connect fails.' def='true'/>"
                        + "<output name='result' desc='True or False to indicate if the connection attempt succeded or failed.'/></rsb:info>";
            return info;
        }

        public void Exec(RSBContext ctx)
        {
            UY.x(this, ctx, ctx.GetInput("connection"));
        }
    }
}
