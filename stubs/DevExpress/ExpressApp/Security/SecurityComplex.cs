// Stand-in for DevExpress, which no registry serves: the old security system: user and role types and the authentication in use.
using System;

namespace DevExpress.ExpressApp.Security
{
    public class SecurityComplex
    {
        public Type UserType { get; set; }

        public Type RoleType { get; set; }

        public AuthenticationBase Authentication { get; set; }
    }
}
