/*
 * Tags a target with a form identifier string that is fixed at construction.
 */
using System;

namespace QuabeRa.Core.Attributes
{
    public class SoftwareFormAttribute : Attribute
    {
        public SoftwareFormAttribute( string formId )
        {
            FormId = formId;
        }

        public string FormId { get; private set; }
    }
}
