using QuabeRa.Data.Interfaces;

namespace QuabeRa.Office.Schedule.Interfaces
{
    /// <summary>
    /// A person or room that appointments of a schedule project are shared between.
    /// </summary>
    public interface IScheduleResource : IDatabaseObject
    {
        string Caption { get; set; }
    }
}
