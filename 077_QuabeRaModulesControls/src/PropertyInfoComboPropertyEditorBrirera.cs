/*
 * Fills an image combo box with the persistent properties of an XPO class that a user may pick.
 * Each item stores the XPMemberInfo as its value and the member name as its text. Keys,
 * collections, associations, aggregated and non-public members are left out. So are members stored
 * as byte arrays, XPObjectType or FileData, and members marked as not browsable.
 */
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;

namespace QuabeRa.Modules.Controls
{
    public class PropertyInfoComboPropertyEditorBrirera : ImageComboBoxEdit
    {
        public void SetPropertyFields(XPClassInfo type)
        {
            // Clearing first lets repeated calls replace the list instead of appending to it.
            Properties.Items.Clear();
            foreach (XPMemberInfo it in type.PersistentProperties)
            {
                if (!it.IsKey && IsBrowsable(it.Attributes) && !(it.StorageType == typeof(byte[])) &&
                    !(it.StorageType == typeof(XPObjectType)) && !(it.StorageType == typeof(FileData)) &&
                    !it.IsCollection && !it.IsAssociation && !it.IsAggregated && it.IsPublic)
                {
                    Properties.Items.Add(new ImageComboBoxItem(it.Name, it));
                }
            }
        }
        public Type SelectedPropertyType
        {
            get
            {
                if (SelectedItem != null)
                {
                    // Returns the chosen member's storage type, or null when nothing is selected.
                    return (((ImageComboBoxItem)SelectedItem).Value as XPMemberInfo).StorageType;
                }
                return null;
            }
        }

        public string SelectedPropertyName
        {
            get { return Text; }
            set { Text = value; }
        }

        private bool IsBrowsable(Attribute[] atts)
        {
            // The first attribute whose type is exactly BrowsableAttribute decides; subclasses are
            // not matched, and a member without one counts as browsable.
            for (int i = 0; i < atts.Length; i++)
            {
                if (atts[i].GetType() == typeof(System.ComponentModel.BrowsableAttribute))
                {
                    return ((System.ComponentModel.BrowsableAttribute)atts[i]).Browsable;
                }
            }
            return true;
        }
    }
}
