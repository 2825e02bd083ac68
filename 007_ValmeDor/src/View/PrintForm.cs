using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// The exchangers to print, estimate output or code calculations.
    /// </summary>
    public class PrintForm : ViewModelGridForm
    {
        public PrintForm(IList<ExchViewModel> exchViewModels, Size size, bool isCodeCalcPrint)
        {
            Text = isCodeCalcPrint ? "Print Code Calculations" : "Print";
            Size = size;
            Grid.ReadOnly = true;
            Grid.DataSource = exchViewModels.Select(x => new { Item = x.ItemAndOption, x.CalcStatus }).ToList();
        }
    }
}
