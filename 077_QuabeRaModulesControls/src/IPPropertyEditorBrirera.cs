/*
 * Binds a string property to a WebIPControl through the control's IP property. Each
 * AddressChangedEvent from the control's view model writes the control's IP straight back to the
 * property. Reading copies the property into the control and turns null or empty into an empty
 * string. Both directions do nothing until the control has been created and a current object is
 * set.
 */
using System;
using System.Drawing;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.Xpo;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;

using QuabeRa.Modules.Browser.Controls;
using QuabeRa.ModuleBase.Helper;

namespace QuabeRa.Modules.Controls
{
    [PropertyEditor(typeof(string),false)]
    public class IPPropertyEditorBrirera : WinPropertyEditor
    {

        WebIPControl cntrl;
        public IPPropertyEditorBrirera(Type objectType, IModelMemberViewItem info) : base(objectType, info)
        {
            // Names the control property that the framework binds to the edited value.
            ControlBindingProperty = "IP";
        }

        protected override object CreateControlCore()
        {
            cntrl = new WebIPControl();
            cntrl.FontStyle = SystemHelper.SystemFont;
            cntrl.WebViewModel.AddressChangedEvent += Cntrl_AddressChangedEvent;
            return cntrl;
        }

        /// <summary>
        /// Pushes every address change to the current object as soon as the control reports it.
        /// </summary>
        private void Cntrl_AddressChangedEvent(object sender, EventArgs e)
        {
            WriteValueCore();
        }

        /// <summary>
        /// An exception thrown while assigning PropertyValue is caught and dropped here, so it
        /// never reaches the control's event that called this method.
        /// </summary>
        protected override void WriteValueCore()
        {
            if (cntrl != null && CurrentObject != null)
            {
                try
                {
                    PropertyValue = cntrl.IP;
                }
                catch (Exception)
                {
                }
            }
        }

        protected override void ReadValueCore()
        {
            if (cntrl != null && CurrentObject != null)
            {
                // A null value or an empty string clears the control.
                if (PropertyValue == null)
                {
                    cntrl.IP = "";
                    return;
                }
                else
                {
                    if (!string.IsNullOrEmpty((string)PropertyValue))
                    {
                        cntrl.IP = (string)PropertyValue;

                    }
                    else
                    {
                        cntrl.IP = "";
                    }
                }


            }
        }

        /// <summary>
        /// Builds a plain string repository item that uses the system font in all four appearance
        /// states.
        /// </summary>
        protected DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem()
        {
            RepositoryItemStringEdit repositoryItem = new RepositoryItemStringEdit();
            Font font = SystemHelper.SystemFont;
            repositoryItem.Appearance.Font = font;
            repositoryItem.AppearanceDisabled.Font = font;
            repositoryItem.AppearanceFocused.Font = font;
            repositoryItem.AppearanceReadOnly.Font = font;
            return repositoryItem;
        }
    }

}
