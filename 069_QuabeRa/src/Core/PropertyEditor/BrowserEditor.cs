/*
 * Property editor that shows a string property as HTML in a uiBrowser control and lets the user
 * replace it through a frmHTML dialog. The framework reads and writes the bound value through
 * HTMLText, and EditHTML pushes the dialog's text back to the edited object.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win.Editors;
using QuabeRa.Core.Forms;

namespace QuabeRa.Core.PropertyEditor
{
    public class BrowserEditor : WinPropertyEditor
    {
        private uiBrowser _Browser;
        public BrowserEditor(Type objectType, DictionaryNode info) : base(objectType, info) { }
        /// <summary>
        /// Binding names HTMLText, so every bound read and write goes through that property, which
        /// relies on _Browser being created here.
        /// </summary>
        protected override object CreateControlCore()
        {
            _Browser = new uiBrowser();
            base.ControlBindingProperty = "HTMLText";
            return _Browser;
        }
        public void EditHTML()
        {
            frmHTML x = new frmHTML();
            if (x.ShowDialog() == DialogResult.OK)
            {
                // Setting HTMLText only updates the control, and WriteValue then copies it into
                // the object; a cancelled dialog changes nothing.
                HTMLText = x.HTMLText;
                base.WriteValue();
            }
        }
        public String HTMLText
        {
            get
            {
                return _Browser.HTMLText;
            }
            set
            {
                // A null or empty value is skipped, so the control keeps the HTML it already
                // showed.
                if (!String.IsNullOrEmpty(value))
                {
                    SetWebsite(value);
                }
            }
        }
        /// <summary>
        /// The HTML is assigned before a request to a fixed web address is made, so it is shown
        /// whether or not that request gets a response; a failed request is ignored.
        /// </summary>
        private void SetWebsite(String website)
        {
            _Browser.HTMLText = website;
            Uri x = new Uri("http://Google.com");
            System.Net.WebRequest myRequest = System.Net.WebRequest.Create(x);
            try
            {
                System.Net.WebResponse myResp = myRequest.GetResponse();
                myResp.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
