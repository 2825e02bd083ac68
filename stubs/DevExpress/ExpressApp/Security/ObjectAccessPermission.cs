// Stand-in for DevExpress, which no registry serves: a permission of the old security system over the objects of a type.
using System;
using System.Security;

namespace DevExpress.ExpressApp.Security
{
    public class ObjectAccessPermission : PermissionBase
    {
        public ObjectAccessPermission(Type objectType, ObjectAccess access)
            : this(objectType, access, ObjectAccessModifier.Allow)
        {
        }

        public ObjectAccessPermission(Type objectType, ObjectAccess access, ObjectAccessModifier modifier)
        {
        }
    }
}
