/*
 * A bindable, serializable list of WebDatabase items that adds no members of its own.
 */
using System;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace QuabeRa.Core.BusinessObjects
{    
    [Serializable()]    
    public class WebDatabaseCollection : BindingList<WebDatabase>
    {
    }
}
