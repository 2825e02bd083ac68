// Stand-in for DevExpress, which no registry serves: decides who the user is when the application starts.
namespace DevExpress.ExpressApp.Security
{
    public abstract class AuthenticationBase
    {
        public abstract object Authenticate(ObjectSpace objectSpace);

        public virtual bool AskLogonParametersViaUI
        {
            get { return true; }
        }

        public virtual bool IsLogoffEnabled
        {
            get { return true; }
        }
    }
}
