// Stand-in for DevExpress, which no registry serves: a time by which a reminder can be put off.
using System;

namespace DevExpress.ExpressApp.SystemModule.Notifications
{
    public class PostponeTime
    {
        public string Id { get; set; }

        public TimeSpan RemindIn { get; set; }
    }
}
