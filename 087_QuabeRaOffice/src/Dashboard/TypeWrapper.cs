/*
 * Wraps a Type as a non-persistent object whose Caption, also returned by ToString, is the class
 * caption looked up by the type's full name.
 */
using DevExpress.Xpo;
using System;
using System.ComponentModel;

namespace QuabeRa.Office.Dashboard
{
    [DefaultProperty("Caption"), NonPersistent]
    public class TypeWrapper : Interfaces.ITypeWrapper
    {
        public TypeWrapper(Type type)
        {
            Type = type;
        }

        public Type Type { get; private set; }
        /// <summary>
        /// Type must not be null, because this reads Type.FullName.
        /// </summary>
        public string Caption => DevExpress.ExpressApp.Utils.CaptionHelper.GetClassCaption(Type.FullName);
        public override string ToString() => Caption;

        public static DevExpress.ExpressApp.Utils.CaptionHelper ClassCaptionProvider = new DevExpress.ExpressApp.Utils.CaptionHelper();
    }
}
