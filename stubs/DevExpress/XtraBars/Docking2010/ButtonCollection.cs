// Stand-in for DevExpress, which no registry serves: the buttons of a buttons panel.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars.Docking2010
{
    public class ButtonCollection : Collection<IButton>
    {
        public void AddRange(IButton[] buttons)
        {
            foreach (var button in buttons) Add(button);
        }
    }
}
