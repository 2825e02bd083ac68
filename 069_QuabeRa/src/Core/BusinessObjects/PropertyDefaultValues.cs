/*
 * Holds property name/value pairs for XML serialization and data binding. Each item raises
 * PropertyChanged on every set, even when the value is unchanged, and the collection can clone
 * itself into a new list.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Linq;

namespace QuabeRa.Core.BusinessObjects;

[Serializable]
public class PropertyDefaultValueItem : INotifyPropertyChanged
{
    private string propertyName;

    [XmlElement(ElementName = "PropertyName")]
    public string PropertyName
    {
        get => propertyName;
        set
        {
            propertyName = value;
            RaisePropertyChanged("PropertyName");
        }
    }

    private string propertyValue;

    /// <summary>
    /// Serialized to XML under the element name Value, not PropertyValue.
    /// </summary>
    [XmlElement(ElementName = "Value")]
    public string PropertyValue
    {
        get => propertyValue;
        set
        {
            propertyValue = value;
            RaisePropertyChanged("PropertyValue");
        }
    }

    public event PropertyChangedEventHandler PropertyChanged;
    private void RaisePropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
}

[Serializable]
public class PropertyDefaultCollection : BindingList<PropertyDefaultValueItem>, ICloneable
{
    public object Clone()
    {
        PropertyDefaultCollection clone = new PropertyDefaultCollection();
        // This is a shallow copy. The clone holds the same item instances, so editing an item
        // through either list changes both.
        this.ToList().ForEach(c => clone.Add(c));
        return clone;
    }
}
