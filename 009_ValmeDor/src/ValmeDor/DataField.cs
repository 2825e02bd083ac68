/*
 * A COM-visible record of entity name, attribute name and value that exposes one flattened project
 * field.
 */
using System;
using System.Runtime.InteropServices;

namespace ValmeDor
{
    [ComVisible(true)]
    [Guid("9C24472D-0AD3-43E4-A5EA-C4141AB414F7")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ValmeDor.DataField")]
    public class DataField : IDataField
    {
        public string EntityName { get; set; }
        public string AttributeName { get; set; }
        public object Value { get; set; }
    }
}
