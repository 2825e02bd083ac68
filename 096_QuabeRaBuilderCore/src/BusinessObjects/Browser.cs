/*
 * Persistent XPO object that stores a URL and takes part in the "BO-Browser" association with BO
 * records.
 */
using System;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
namespace QuabeRa.Builder.Core.BusinessObjects
{
    [ImageName("TigerBrowser")]
    public class Browser : CalneMex
    {
        private String _URL;
          public Browser(Session session) : base(session) { }

          public String URL
        {
               get { return _URL;}
               // SetPropertyValue stores the value and raises the change notification the session
               // needs to track the edit.
               set { SetPropertyValue<String>("URL", ref _URL, value); }
        }

          [Association("BO-Browser")]
        public XPCollection<BO> BO
        {
               get
               {
                    // The name passed here must match the property name for XPO to resolve the
                    // association.
                    return GetCollection<BO>("BO");
               }
        }

          }
}
