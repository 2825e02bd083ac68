// Stand-in for DevExpress, which no registry serves: logon with the user name and password of the logon parameters.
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
            if (user == null || !((DevExpress.Persistent.BaseImpl.User)user).ComparePassword(LogonParameters.Password))
                throw new InvalidOperationException("The user name or password is not correct.");
            return user;
        }
    }
}
