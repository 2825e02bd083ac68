// Stand-in for DevExpress, which no registry serves: logon with a user name from the logon parameters.
using System;
using DevExpress.Data.Filtering;

namespace DevExpress.ExpressApp.Security
{
    public class AuthenticationStandard : AuthenticationBase
    {
        public Type LogonParametersType { get; set; }

        public Type UserType { get; set; }

        public AuthenticationStandardLogonParameters LogonParameters { get; set; } = new AuthenticationStandardLogonParameters();

        public override object Authenticate(ObjectSpace objectSpace)
        {
            object user = objectSpace.FindObject(UserType, new BinaryOperator("UserName", LogonParameters.UserName), false);
            if (user == null)
                throw new InvalidOperationException("The user name is not known.");
            return user;
        }
    }
}
