/*
 * Holds an image together with a URL on a data object, and declares a container that keeps a
 * read-only list of them with add and remove calls and a parameterless factory.
 */
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace QuabeRa.Core.Interfaces
{
    public interface IStaticImageObject : IDataObject
    {
        Image Image { get; set; }
        String URL { get; set; }
    }

    public interface IStaticImages
    {
        IList<IStaticImageObject> StaticImages { get; }

        void AddStaticImage(IStaticImageObject browser);
        void RemoveStaticImage(IStaticImageObject browser);

        IStaticImageObject GetNewStaticImage();
    }
}
