// Stand-in for DevExpress, which no registry serves: the user name and password typed at logon.
namespace DevExpress.ExpressApp.Security
{
    public class AuthenticationStandardLogonParameters
    {
        public string UserName { get; set; }

        public string Password { get; set; }
    }
}
