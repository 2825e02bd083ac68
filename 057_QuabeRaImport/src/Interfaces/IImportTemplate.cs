/*
 * Contract for an import template: source columns, property mappings, update behaviour, and saving
 * or loading templates.
 */
using System.Collections.Generic;

namespace QuabeRa.Import.Interfaces
{
    public interface IImportTemplate
    {

        List<string> Columns { get; }

        List<PropertyMap> PropertyMapping { get; }

        bool UpdateRecords { get; }

        void SaveTemplate();

        void SaveAsTemplate();

        bool IsTemplateNew();

        bool GetSavedTemplate();
    }
}
