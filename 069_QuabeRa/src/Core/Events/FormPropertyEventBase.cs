/*
 * Holds the form and editor passed to the constructor; they are read-only afterwards and are not
 * checked for null.
 */
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Core.Events
{
    public abstract class FormPropertyEventBase
    {
        public FormPropertyEventBase(IForm form, IPropertyEditor editor)
        {
            Form = form;
            Editor = editor;
        }
        public IForm Form { get; private set; }
        public IPropertyEditor Editor { get; private set; }
    }
}
