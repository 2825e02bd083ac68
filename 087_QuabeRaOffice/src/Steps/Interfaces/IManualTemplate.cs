/*
 * Declares a persisted manual template with separate string content for the title page, sections,
 * lessons and steps, plus a name and description.
 */
using QuabeRa.Data.Abstraction;
using QuabeRa.Data.Attributes;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Office.Steps.Interfaces
{
    public interface IManualTemplate : IDatabaseObject
    {
        string Name { get; set; }
        string Description { get; set; }
        string TitlePage { get; set; }
        string SectionContent { get; set; }
        string LessonContent { get; set; }
        string StepContent { get; set; }
    }
}
