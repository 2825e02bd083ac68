/*
 * Describes a stored Gantt dependency: predecessor and successor as strings, a lag, an integer
 * type, and its project.
 */
using System;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Office.Gantt.Interfaces
{
    public interface IGanttDependency : IDatabaseObject
    {
        string Predecessor { get; set; }
        string Successor { get; set; }
        TimeSpan LagField { get; set; }
        int DependencyType { get; set; }

        IGanttProject Project { get; }
    }
}
