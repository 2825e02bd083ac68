/*
 * Converts between content types and CLR types, and resolves module objects by content type,
 * optionally by id and optionally inside a given XPO Session. It also opens a document form,
 * optionally read-only, sets document ids, and supplies SVG icons by content type or by resource
 * name.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils.Svg;
using DevExpress.Xpo;
using QuabeRa.Office.Enums;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Diagram.Documents.Interfaces
{
    public interface IDocumentModuleService
    {
        Type GetObjectType(ContentTypeEnum type);

        IModuleViewModelObject GetModuleObject(ContentTypeEnum type);

        IModuleViewModelObject GetModuleObject(ContentTypeEnum type, string id);

        IModuleViewModelObject GetModuleObject(Session session, ContentTypeEnum type);

        /// <summary>
        /// This is the only overload keyed by a CLR Type rather than a content type, and it always
        /// needs a session.
        /// </summary>
        IModuleViewModelObject GetModuleObject(Session session, Type type, string id);

        IModuleViewModelObject GetModuleObject(Session session, ContentTypeEnum type, string id);

        ContentTypeEnum GetContentType(Type type);

        void ShowDocumentForm(IModuleViewModelObject moduleObject, bool readOnly = false);

        String SetDocumentId(IModuleViewModelObject document, String id);

        SvgImage GetSvgImage(ContentTypeEnum type);

        SvgImage GetResourceSvg(string imageName);
    }
}
