using System;
using QuabeRa.Office.Enums;

namespace QuabeRa.Diagram.Documents.Utils
{
    /// <summary>
    /// The Mapping document from a content Type to a Module and Object type are stored in this reference
    /// </summary>
    public class DocumentTypeMapping
    {
        /// <summary>
        /// Creates a new Mapping for Content Type
        /// </summary>
        /// <param name="contentType">The Content Type to Map</param>
        /// <param name="module">The Module to Edit the content</param>
        /// <param name="moduleObject">The type of object saved in the module</param>
        public DocumentTypeMapping(ContentTypeEnum contentType, Type module, Type moduleObject)
        {
            // No check is made here; null types are stored as given and only fail when used later.
            ContentType = contentType;
            DocumentModule = module;
            DocumentObject = moduleObject;
        }

        /// <summary>
        /// The ContentType to Handle
        /// </summary>
        public ContentTypeEnum ContentType { get; set; }

        /// <summary>
        /// The Module that will edit the content
        /// </summary>
        public Type DocumentModule { get; set; }

        /// <summary>
        /// The object that will be stored with the content
        /// </summary>
        public Type DocumentObject { get; set; }

    }
}
