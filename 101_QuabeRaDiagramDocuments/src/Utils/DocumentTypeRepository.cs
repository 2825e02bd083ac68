using System;
using System.Collections.Generic;
using System.Linq;
using QuabeRa.Office.Enums;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Diagram.Documents.Utils
{
    /// <summary>
    /// Holds all the information about the documents in a repository
    /// This class allows any module to populate the repository with document information
    /// </summary>
    public class DocumentTypeRepository
    {
        /// <summary>
        /// Documents added into the repository
        /// </summary>
        private static List<DocumentTypeMapping> documents = new List<DocumentTypeMapping>();

        /// <summary>
        /// Adds a document mapping to the repository
        /// </summary>
        /// <param name="contentType">The type of document content stored</param>
        /// <param name="module">The module to allow the user to edit</param>
        /// <param name="moduleObject">The Object saved into the document</param>
        public static void AddMapping(ContentTypeEnum contentType, Type module, Type moduleObject)
        {
            // Duplicates are not checked; a second mapping for the same content type is added but
            // lookups return the first one.
            documents.Add(new DocumentTypeMapping(contentType, module, moduleObject));
        }

        /// <summary>
        /// Gets the Document Module based on the Content Type
        /// </summary>
        /// <param name="contentType">The content type that the module supports</param>
        /// <returns>A document Module</returns>
        public static IModule GetDocumentModule(ContentTypeEnum contentType)
        {
            // The list is static and shared by every caller, so mappings must be added before any
            // lookup relies on them.
            DocumentTypeMapping mapping = documents.FirstOrDefault(c => c.ContentType == contentType);

            if (mapping != null)
            {
                // A new module instance is created on every call; the type needs a public
                // parameterless constructor, and a type that is not an IModule gives null.
                return Activator.CreateInstance(mapping.DocumentModule) as IModule;
            }
            else
            {
                return null;
            }                
        }

        /// <summary>
        /// Gets the Document object saved based on the supported content type
        /// </summary>
        /// <param name="contentType">The content type to be stored</param>
        /// <returns>A ModuleObject type</returns>
        public static Type GetDocumentObjectType(ContentTypeEnum contentType)
        {
            // Gives null when no mapping exists for the content type.
            DocumentTypeMapping mapping = documents.FirstOrDefault(c => c.ContentType == contentType);

            if (mapping != null)
            {
                return mapping.DocumentObject;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the content type the document supports
        /// </summary>
        /// <param name="documentObject">The type of ModuleObject to check for</param>
        /// <returns>A ContentTypeEnum Type</returns>
        public static ContentTypeEnum GetContentType(Type documentObject)
        {
            // Types are compared exactly, so a subclass of a mapped object type finds no mapping
            // and gets ContentTypeEnum.None.
            DocumentTypeMapping mapping = documents.FirstOrDefault(c => c.DocumentObject == documentObject);

            if (mapping != null)
            {
                return mapping.ContentType;
            }
            else
            {
                return ContentTypeEnum.None;
            }
        }
    }
}
