/*
 * Attribute recording a form id string, fixed at construction by its private setter.
 */
using System;

namespace QuabeRa.Core.Attributes
{
    public class DatabaseApiAttribute : Attribute
    {
        public DatabaseApiAttribute(string formId)
        {
            this.FormId = formId;
        }

        public string FormId { get; private set; }
    }
}
