/*
 * Holds a pass lane's width and centerline offset, both marked as lengths, and its orientation;
 * the two lengths are written through the inherited SetInput with their property names, while the
 * orientation is a plain auto-property.
 */
using ValmeDor.Calc.Enums;

namespace ValmeDor.ViewModels
{
    public class PasslaneViewModel : MeasurableViewModel
    {
        private double? centerlineOffsetInput;

        private double? width;

#region Settable by Code
        [LengthAttribute]
        public double? WidthCalc
        {
            get
            {
                return width;
            }

            set 
            { 
                SetInput(ref width, value, "WidthCalc");
            }
        }

        [LengthAttribute]
        public double? CenterlineOffsetCalc
        {
            get
            { 
                return centerlineOffsetInput;
            }

            set
            {
                SetInput(ref centerlineOffsetInput, value, "CenterlineOffsetCalc");
            }
        }

        /// <summary>
        /// Unlike the two lengths, this value is not routed through SetInput and has no length
        /// attribute.
        /// </summary>
        public PasslaneOrientation OrientationCalc { get; set; }
#endregion
    }
}
