// Stand-in for DevExpress, which no registry serves: a message for the application to show.
using System;

namespace DevExpress.ExpressApp
{
    public class MessageOptions
    {
        public string Message { get; set; }

        public InformationType Type { get; set; }

        public int Duration { get; set; }

        public WinMessageOptions Win { get; } = new WinMessageOptions();
    }
}
