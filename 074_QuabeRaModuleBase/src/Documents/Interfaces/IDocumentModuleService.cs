/*
 * Contract that maps content types to object types and SVG icons, and loads or shows document
 * objects. The GetModuleObject overloads differ in three ways: whether a session is passed in,
 * whether the type comes as a ContentTypeEnum or a Type, and whether an id selects a particular
 * object.
 */
using System;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Enums;
using DevExpress.Utils.Svg;

namespace QuabeRa.ModuleBase.Documents.Interfaces
{
    public interface IDocumentModuleService
    {
        Type GetObjectType(ContentTypeEnum type);
        IModuleObject GetModuleObject(ContentTypeEnum type);
        IModuleObject GetModuleObject(ContentTypeEnum type, string id);
        IModuleObject GetModuleObject(IDbSession session, ContentTypeEnum type);
        IModuleObject GetModuleObject(IDbSession session, Type type, string id);
        IModuleObject GetModuleObject(IDbSession session, ContentTypeEnum type, string id);
        ContentTypeEnum GetContentType(Type type);
        void ShowDocumentForm(IModuleObject moduleObject, bool readOnly = false);
        string SetDocumentId(IModuleObject document, string id);
        SvgImage GetSvgImage(ContentTypeEnum type);
        SvgImage GetResourceSvg(string imageName);
    }
}
