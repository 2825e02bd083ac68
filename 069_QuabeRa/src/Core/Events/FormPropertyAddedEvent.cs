/*
 * Signals that a property editor was added to a form; the base class holds the data.
 */
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Core.Events
{
    public class FormPropertyAddedEvent : FormPropertyEventBase
    {
        public FormPropertyAddedEvent(IForm form, IPropertyEditor editor) : base(form, editor) { }
    }
}
