/*
 * Signals that a property editor was removed from a form; the base class holds the data.
 */
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Core.Events
{
    public class FormPropertyRemovedEvent : FormPropertyEventBase
    {
        public FormPropertyRemovedEvent(IForm form, IPropertyEditor editor) : base(form, editor) { }
    }
}
