/*
 * Attribute recording a form id string, set once in the constructor.
 */
using System;

namespace QuabeRa.Core.Attributes
{
    public class RestApiAttribute : Attribute
    {
        public RestApiAttribute(string formId)
        {
            this.FormId = formId;
        }

        public string FormId { get; private set; }
    }
}
