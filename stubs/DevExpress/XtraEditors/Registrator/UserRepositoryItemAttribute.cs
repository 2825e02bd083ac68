// Stand-in for DevExpress, which no registry serves: names the static method that registers a custom editor.
using System;

namespace DevExpress.XtraEditors.Registrator
{
    [AttributeUsage(AttributeTargets.Class)]
    public class UserRepositoryItemAttribute : Attribute
    {
        public UserRepositoryItemAttribute(string registerMethodName)
        {
        }
    }
}
