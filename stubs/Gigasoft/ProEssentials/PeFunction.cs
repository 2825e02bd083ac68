// Stand-in for Gigasoft ProEssentials, which no registry serves: the control's actions: rebuilding its image works out the y-axis range of the data.
using System;
using System.Linq;

namespace Gigasoft.ProEssentials
{
    public class PeFunction
    {
        private readonly Pego _owner;

        internal PeFunction(Pego owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// The y-axis range is the data's lowest and highest value (and zero, for bars), widened by
        /// AutoMinMaxPadding percent of the span on each side.
        /// </summary>
        public void ReinitializeResetImage()
        {
            var values = new System.Collections.Generic.List<double>();
            for (int s = 0; s < _owner.PeData.Subsets; s++)
                for (int p = 0; p < _owner.PeData.Points; p++)
                    values.Add(_owner.PeData.Y[s, p]);
            if (values.Count == 0) values.Add(0);
            double min = values.Min(), max = values.Max();
            if (_owner.PePlot.Method == Enums.GraphPlottingMethod.Bar) { min = Math.Min(min, 0); max = Math.Max(max, 0); }
            double pad = (max - min) * _owner.PeGrid.Configure.AutoMinMaxPadding / 100.0;
            _owner.PeGrid.Configure.SetRange(min - pad, max + pad);
            _owner.Invalidate();
        }
    }
}
