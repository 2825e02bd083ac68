/*
 * Detail view items that each show a single clickable hyperlink, taken from a collection of
 * StaticHyperlink objects and chosen by matching the item's ID attribute. One variant takes the
 * links of the custom BO whose name, with spaces removed, equals the view's class name. The other
 * variant takes the brander's links.
 */
using System;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp;
using QuabeRa.Builder.Core.BusinessObjects;
using QuabeRa.Core.Builder;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Xpo;

namespace QuabeRa.Core.DetailItems
{
    [DetailViewItemName("HyperlinkItem")]
    public class HyperlinkDetailItem : DetailViewItem
    {
        HyperLinkEdit link;
        StaticHyperlink boLink;

        public HyperlinkDetailItem(Type classType, DictionaryNode info) : base(info, classType) { }

        /// <summary>
        /// An item matches a hyperlink when its ID attribute contains the hyperlink's Oid as text;
        /// the loop does not stop at a match, so with several matches the last one is shown.
        /// </summary>
        protected void SetHyperlink(XPCollection<StaticHyperlink> hyperlinks)
        {
            foreach(StaticHyperlink h in hyperlinks)
            {
                System.Console.WriteLine("Hyperlink" + h.Oid.ToString());
               if(Info.GetAttribute("ID").Value.IndexOf(h.Oid.ToString()) >= 0)
                {
                    link = new HyperLinkEdit();
                    boLink = h;
                    link.Click += new EventHandler(link_Click);
                    link.Text = ((StaticHyperlink)h).HyperlinkCaption;
                }
            }

        }

        /// <summary>
        /// Opens the stored URL through the shell with Process.Start; a null URL does nothing.
        /// </summary>
        private void link_Click(object sender, EventArgs e)
        {
            if(boLink.HyperlinkURL != null)
            System.Diagnostics.Process.Start(boLink.HyperlinkURL);
        }


        /// <summary>
        /// Returns the prepared link with no border and a transparent background, or null when no
        /// hyperlink matched.
        /// </summary>
        protected override object CreateControlCore()
        {

            if(link != null)
            {
                link.BorderStyle = BorderStyles.NoBorder;
                link.BackColor = System.Drawing.Color.Transparent;
                return link;
            }
            return null;

           
        }

    }

    [DetailViewItemName("HyperlinkItem")]
    public class BOHyperlinkDetailItem : HyperlinkDetailItem
    {
        public BOHyperlinkDetailItem(Type classType, DictionaryNode info) : base(classType, info) 
        {
            foreach(BO customBO in SoftwareSingleton.Software.CustomObjects)
            {
                // A BO named Customer Info matches a class named CustomerInfo; the first matching
                // BO ends the search even when it has no links.
                if(classType.Name == customBO.BOName.Replace(" ", ""))
                {
                    if(customBO.Hyperlinks.Count > 0)
                    {
                        SetHyperlink(customBO.Hyperlinks);
                    }
                    break;
                }
            }
        }

      
    }

    [DetailViewItemName("BranderHyperlinkItem")]
    public class BranderHyperlinkDetailItem : HyperlinkDetailItem
    {
        public BranderHyperlinkDetailItem(Type classType, DictionaryNode info)
            : base(classType, info)
        {
            if (SoftwareSingleton.Brander.Hyperlinks.Count > 0)
            {
                base.SetHyperlink(SoftwareSingleton.Brander.Hyperlinks);
            }
        }

    }
}
