/*
 * A bindable list of FormPropertyOption items that can be copied through ICloneable.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace QuabeRa.Core.BusinessObjects
{
    [Serializable()]
    public class FormPropertyOptionCollection : BindingList<FormPropertyOption> , System.ICloneable
    {        
        public object Clone()
        {
            FormPropertyOptionCollection clone = new FormPropertyOptionCollection();
            // Shallow copy: the clone holds the same item instances, so editing an item through
            // one list changes it in both.
            this.ToList().ForEach(c => clone.Add(c));
            return clone; 
        }
    }
}
