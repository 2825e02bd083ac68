/*
 * Factory methods that return blur effects with fixed radii of 0, 10, 15, 25, 35 and 50, each
 * named after its radius.
 */
using System.Windows.Media.Effects;

namespace QuabeRa.Diagram.Core.Styles
{
    public class SoftEdgeStyles
    {

        public static BlurEffect None()
        {
            // Each call builds a new BlurEffect, so a caller can change the result without
            // affecting other shapes. A radius of 0 gives no visible blur.
            return new BlurEffect
            {
                Radius = 0,

            };
        }

        public static BlurEffect Edge10()
        {
            return new BlurEffect
            {
                Radius = 10,
            };
        }

        public static BlurEffect Edge15()
        {
            return new BlurEffect
            {
                Radius = 15,
            };
        }

        public static BlurEffect Edge25()
        {
            return new BlurEffect
            {
                Radius = 25,
            };
        }

        public static BlurEffect Edge35()
        {
            return new BlurEffect
            {
                Radius = 35,
            };
        }

        public static BlurEffect Edge50()
        {
            return new BlurEffect
            {
                Radius = 50,
            };
        }

    }
}
