/*
 * Declares a persisted record with an active flag and a get-only list of HTML templates.
 */
using System;
using QuabeRa.Data.Abstraction;
using QuabeRa.Data.Attributes;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Office.Steps.Interfaces {
    public interface IManualProjectHtmlTemplate : IDatabaseObject {
        Boolean IsActive { get; set; }

        ISyncList<IManualHtmlTemplate> HtmlTemplates { get; }
    }
}
