/*
 * Holds one nozzle load case: an NPS value, a flange rating class, and three moments and three
 * forces, each given in both metric and imperial units. The constructor turns an integer rating
 * into a FlangeDesign value, then stores every load value exactly as passed.
 */
using System;

using ValmeDor.Calc.Enums;


namespace ValmeDor.Calc
{
    public class APINozzleLoadCase
    {
        /// <summary>
        /// Nullable, and stored without any range or value check.
        /// </summary>
        public int? NPS { get; set; }
        public FlangeDesign FlangeRating { get; set; }

        /// <summary>
        /// Each metric and imperial pair is kept as two independent nullable values; nothing
        /// converts one into the other, so either or both may be null or may disagree.
        /// </summary>
        public double? Mx_Nm { get; set; }
        public double? Mx_lbft { get; set; }

        public double? My_Nm { get; set; }
        public double? My_lbft { get; set; }

        public double? Mz_Nm { get; set; }
        public double? Mz_lbft { get; set; }

        public double? Fx_N { get; set; }
        public double? Fx_lb { get; set; }

        public double? Fy_N { get; set; }
        public double? Fy_lb { get; set; }

        public double? Fz_N { get; set; }
        public double? Fz_lb { get; set; }

        public APINozzleLoadCase( int? nps, int rating,
                                  double? mx_Nm, double? mx_lbft,
                                  double? my_Nm, double? my_lbft,
                                  double? mz_Nm, double? mz_lbft,
                                  double? fx_N, double? fx_lb,
                                  double? fy_N, double? fy_lb,
                                  double? fz_N, double? fz_lb )
        {

            // Only 150, 300, 600, 900, 1500 and 2500 are accepted; a value such as 400 throws
            // before anything is assigned, so no object is produced.
            switch( rating )
            {
                case 150:
                    FlangeRating = FlangeDesign.Class150;
                    break;
                case 300:
                    FlangeRating = FlangeDesign.Class300;
                    break;
                case 600:
                    FlangeRating = FlangeDesign.Class600;
                    break;
                case 900:
                    FlangeRating = FlangeDesign.Class900;
                    break;
                case 1500:
                    FlangeRating = FlangeDesign.Class1500;
                    break;
                case 2500:
                    FlangeRating = FlangeDesign.Class2500;
                    break;


                default:
                    throw new Exception( "Invalid flange rating" );

            }

            Mx_Nm = mx_Nm;
            Mx_lbft = mx_lbft;
            My_Nm = my_Nm;
            My_lbft = my_lbft;
            Mz_Nm = mz_Nm;
            Mz_lbft = mz_lbft;
            Fx_N = fx_N;
            Fx_lb = fx_lb;
            Fy_N = fy_N;
            Fy_lb = fy_lb;
            Fz_N = fz_N;
            Fz_lb = fz_lb;
            NPS = nps;
        }
    }
}
