/*
 * Signs in without a logon dialog by returning the stored User whose UserName equals "Admin", and
 * still allows logging off.
 */
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Data.Filtering;
namespace QuabeRa.Builder.Core.Security
{
    public class AutoLoginAuthentication : AuthenticationBase
    {
        public override object Authenticate(ObjectSpace objectSpace)
        {
            // A BinaryOperator with two arguments builds an equality criterion on UserName.
            return objectSpace.FindObject<User>(new BinaryOperator("UserName","Admin"));
        }
        public override bool AskLogonParametersViaUI
        {
            get
            {
                return false;
            }
        }

        public override bool IsLogoffEnabled
        {
            get
            {
                return true;
            }
        }

    }
}
