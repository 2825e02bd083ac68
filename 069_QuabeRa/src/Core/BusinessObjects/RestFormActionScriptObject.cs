/*
 * Persistent action script attached to a REST form: a required caption, an unbounded description,
 * an integer index and unbounded XAML text, linked back to its RestFormObject.
 */
namespace QuabeRa.Core.BusinessObjects
{
    using DevExpress.Persistent.Validation;
    using DevExpress.Xpo;
    using System;
    using System.ComponentModel;
    using QuabeRa.Core.Attributes;
    using QuabeRa.Core.Enums;

    /// <summary>
    /// OptimisticLocking(false) leaves out XPO's lock field, so saving does not check whether
    /// another session changed the same row meanwhile.
    /// </summary>
    [DesignerObject, MemberDesignTimeVisibility(false), OptimisticLocking(false), Browsable(true)]
    public class RestFormActionScriptObject : CalneMex, QuabeRa.Core.Interfaces.IRestScript
    {
        private string _Caption;
        private string _Description;
        private int index;
        private string xaml;
        private RestFormObject _Form;

        public RestFormActionScriptObject(Session session) : base(session)
        {
        }

        /// <summary>
        /// Save validation rejects the object while Caption has no value, showing the message given
        /// here.
        /// </summary>
        [RuleRequiredField("Form Action Script caption required rule.", DefaultContexts.Save, "A caption is required!")]
        public string Caption
        {
            get
            {
                return this._Caption;
            }
            set
            {
                base.SetPropertyValue("Caption", ref this._Caption, value);
            }
        }

        [Size(-1)]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                base.SetPropertyValue("Description", ref this._Description, value);
            }
        }

        /// <summary>
        /// Index is stored as given; nothing in this class orders scripts by it or keeps it unique.
        /// </summary>
        public int Index
        {
            get
            {
                return this.index;
            }
            set
            {
                base.SetPropertyValue<int>("Index", ref this.index, value);
            }
        }

        /// <summary>
        /// Size(-1) stores the XAML as unlimited-length text.
        /// </summary>
        [DevExpress.Xpo.Size(-1)]
        public string Xaml
        {
            get
            {
                return this.xaml;
            }
            set
            {
                base.SetPropertyValue<string>("Xaml", ref this.xaml, value);
            }
        }

        /// <summary>
        /// Other end of RestFormObject.ActionScripts, which is Aggregated there, so a script is
        /// deleted together with its form.
        /// </summary>
        [Association("RestForm-RestActionScripts")]
        public RestFormObject Form
        {
            get
            {
                return this._Form;
            }
            set
            {
                base.SetPropertyValue<RestFormObject>("Form", ref this._Form, value);
            }
        }
    }
}
