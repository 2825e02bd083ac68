// Stand-in for DevExpress, which no registry serves: a label appointments can carry: its id, name and colour.
using System.Drawing;

namespace DevExpress.XtraScheduler
{
    public class AppointmentLabel
    {
        internal AppointmentLabel(object id, string displayName, string menuCaption)
        {
            Id = id;
            DisplayName = displayName;
            MenuCaption = menuCaption;
        }

        public object Id { get; }
        public string DisplayName { get; set; }
        public string MenuCaption { get; set; }
        public Color Color { get; private set; }

        public void SetColor(Color color) => Color = color;
    }
}
