/*
 * A serializable record holding one Id, written to XML as an Id element.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace QuabeRa.Core.BusinessObjects
{
    [Serializable()]    
    public class WebDatabase
    {

        [XmlElement("Id")]
        public string Id { get; set; }
    }    
}
