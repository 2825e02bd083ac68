/*
 * Tags a target with a form identifier that is set once through the constructor.
 */
using System;

namespace QuabeRa.Core.Attributes
{
    public class WebApiAttribute : Attribute
    {
        public WebApiAttribute( string formId )
        {
            FormId = formId;
        }

        public string FormId { get; private set; }
    }
}
