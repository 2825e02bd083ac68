/*
 * Declares a schedule project that exposes its appointments, resources and labels as get-only XPO
 * collections, with a category and an optional start date.
 */
using DevExpress.Xpo;
using System;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Office.Schedule.Interfaces
{
    public interface IScheduleProject : IModuleObject
    {
        String Category { get; set; }
        DateTime? StartDate { get; set; }

        XPCollection<ScheduleAppObject> Appointments { get; }
        XPCollection<ScheduleResourceObject> Resources { get; }
        XPCollection<ScheduleLabelObject> Labels { get; }
    }
}
