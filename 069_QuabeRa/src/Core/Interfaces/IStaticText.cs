/*
 * Holds a description, RTF text and a background colour on a data object, and declares a container
 * that keeps a read-only list of them with add and remove calls and a parameterless factory.
 */
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace QuabeRa.Core.Interfaces
{
    public interface IStaticTextObject : IDataObject
    {
        String Description { get; set; }
        String RTF { get; set; }
        Color BackGroundColor { get; set; }
    }

    public interface IStaticText
    {
        IList<IStaticTextObject> StaticTexts { get; }

        void AddStaticText(IStaticTextObject text);
        void RemoveStaticText(IStaticTextObject text);

        IStaticTextObject GetNewStaticText();
    }
}
