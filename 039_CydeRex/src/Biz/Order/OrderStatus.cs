/*
 * Three order states, which XmlSerializer writes by member name, such as Open.
 */
namespace CydeRex.Biz.Order {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum OrderStatus {
        
        Open,
        
        Closed,
        
        Sent,
    }
}
