// Stand-in for Chilkat, which no registry serves: an XML element tree. Every use of Chilkat in this program sits behind
// Global.UnlockBundle, which the stand-in refuses, so no caller gets past the licence check to these members; the
// properties keep what is set and the methods report that the library is not there.
using System;

namespace Chilkat
{
    public class Xml : IDisposable
    {
        public void Dispose()
        {
        }

        public dynamic AddOrUpdateAttribute(params object[] args)
        {
            throw Unavailable.Member("Xml.AddOrUpdateAttribute");
        }

        public dynamic AddOrUpdateAttributeI(params object[] args)
        {
            throw Unavailable.Member("Xml.AddOrUpdateAttributeI");
        }

        public dynamic Content { get; set; }


        public dynamic Encoding { get; set; }

        public dynamic FindChild(params object[] args)
        {
            throw Unavailable.Member("Xml.FindChild");
        }

        public dynamic GetAttrValue(params object[] args)
        {
            throw Unavailable.Member("Xml.GetAttrValue");
        }

        public dynamic GetChild(params object[] args)
        {
            throw Unavailable.Member("Xml.GetChild");
        }

        public dynamic GetNthChildWithTag(params object[] args)
        {
            throw Unavailable.Member("Xml.GetNthChildWithTag");
        }

        public dynamic GetParent(params object[] args)
        {
            throw Unavailable.Member("Xml.GetParent");
        }

        public dynamic GetRoot(params object[] args)
        {
            throw Unavailable.Member("Xml.GetRoot");
        }

        public dynamic GetXml(params object[] args)
        {
            throw Unavailable.Member("Xml.GetXml");
        }

        public dynamic HasAttrWithValue(params object[] args)
        {
            throw Unavailable.Member("Xml.HasAttrWithValue");
        }

        public dynamic HasAttribute(params object[] args)
        {
            throw Unavailable.Member("Xml.HasAttribute");
        }

        public dynamic HasChildWithTag(params object[] args)
        {
            throw Unavailable.Member("Xml.HasChildWithTag");
        }

        public dynamic LoadXml(params object[] args)
        {
            throw Unavailable.Member("Xml.LoadXml");
        }

        public dynamic LoadXmlFile(params object[] args)
        {
            throw Unavailable.Member("Xml.LoadXmlFile");
        }

        public dynamic NewChild(params object[] args)
        {
            throw Unavailable.Member("Xml.NewChild");
        }

        public dynamic NumChildren { get; set; }

        public dynamic NumChildrenHavingTag(params object[] args)
        {
            throw Unavailable.Member("Xml.NumChildrenHavingTag");
        }

        public dynamic RemoveAllAttributes(params object[] args)
        {
            throw Unavailable.Member("Xml.RemoveAllAttributes");
        }

        public dynamic RemoveAllChildren(params object[] args)
        {
            throw Unavailable.Member("Xml.RemoveAllChildren");
        }

        public dynamic RemoveAttribute(params object[] args)
        {
            throw Unavailable.Member("Xml.RemoveAttribute");
        }

        public dynamic RemoveChild(params object[] args)
        {
            throw Unavailable.Member("Xml.RemoveChild");
        }

        public dynamic RemoveChildWithContent(params object[] args)
        {
            throw Unavailable.Member("Xml.RemoveChildWithContent");
        }

        public dynamic SaveXml(params object[] args)
        {
            throw Unavailable.Member("Xml.SaveXml");
        }

        public dynamic SearchForAttribute(params object[] args)
        {
            throw Unavailable.Member("Xml.SearchForAttribute");
        }

        public dynamic Tag { get; set; }
    }
}
