using System.Collections;

namespace WELVANIX.Framework
{
    /// <summary>
    /// Manages custom properties for a PropertyBag object.
    /// This is essentially a hashtable that can be installed in a PropertyBag object, and implements PropertySpecEventHandler to update it's values on get/set. 
	/// It is not recommended to use this class directly, it should be used through a PropertyBag.
    /// </summary>
    public class PropertyTable : PropertyBag
    {
        private Hashtable propValues;

        public PropertyTable()
        {
            propValues = new Hashtable();
        }

        public object this[string key]
        {
            get { return propValues[key]; }
            set { propValues[key] = value; }
        }

        //implement PropertySpecEventHandler
        //this implementation allows the user to update any named value in the table that was added previously on GetValue, and set it on SetValue.
        
        protected override void OnGetValue(PropertySpecEventArgs e)
        {
            // A name never set reads back as null, because the Hashtable indexer returns null for
            // a missing key.
            e.Value = propValues[e.Property.Name];
            base.OnGetValue(e);
        }

        /// <summary>
        /// Stores the edited value under the spec name, so later reads of this[name] see the
        /// change.
        /// </summary>
        protected override void OnSetValue(PropertySpecEventArgs e)
        {
            propValues[e.Property.Name] = e.Value;
            base.OnSetValue(e);
        }
    }
}
