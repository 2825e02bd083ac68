/*
 * Computes the flange shape and diameter factors from the hub ratio g1Divgo, the ratio hDivho and
 * the flange outside and bore diameters. Every intermediate is stored as a nullable field of the
 * partial class. CalcApp2_2023_Shape_and_Diameter_Factors first calls Initialize, builds A and C,
 * then solves three linear systems that share one 3x3 matrix and combines the solutions into E1 to
 * E6. It derives T, U, Y and Z from K, picks F, V and f by whether the flange is designed as
 * integral, and ends with e, d and CalcL. Missing inputs pass through the lifted double? operators
 * as null instead of throwing.
 */
using ValmeDor.LicenseMonitor;
using System;
using System.Linq;

namespace ValmeDor.Calc
{
    /// <summary>
    /// Shape and diameter factors and related values
    ///    Ф, Таблица 2.2, страница 29
    /// </summary>
    public partial class App2FlangeShapeConstantsCodeCalc
    {
        /// <summary>
        /// Shape and diameter factors and related values
        ///    Ф, Таблица 2.2, страница 29
        /// </summary>
        public void CalcApp2_2023_Shape_and_Diameter_Factors()
        {
            // Must stay first, because every later line reads fields such as g1Divgo, hDivho, g0
            // and h0.
            Initialize();

            //Following are the equations for shape and diameter factors and some related values,


            //A = (g1 / g0) - 1


            A = (g1Divgo.HasValue) ? g1Divgo.Value - 1 : default(double?);
            C = 43.68 * OptimizerMath.Pow(hDivho, 4d);
            // With g1Divgo = 1.5, A = 0.5 and C1 = 1/3 + 0.5/12 = 0.375; a null A leaves C1, C2
            // and C3 null.
            C1 = (A.HasValue) ? 1d / 3d + (A.Value / 12d) : default(double?);
            C2 = (A.HasValue) ? 5d / 42d + (17d * A.Value / 336d) : default(double?);
            C3 = (A.HasValue) ? 1d / 210d + (A.Value / 360d) : default(double?);
            // The explicit HasValue guards stop here. Lifted operators make C4 and the later
            // values null whenever A or C is null, and a zero C gives infinite or NaN results
            // rather than an exception.
            C4 = 11d / 360d + 59d * A / 5040d + (1 + 3 * A) / C;
            C5 = 1d / 90d + 5d * A / 1008d - OptimizerMath.Pow(1 + A, 3d) / C;
            C6 = 1d / 120d + 17d * A / 5040d + 1 / C;
            C7 = 215d / 2772d + 51d * A / 1232d + (60d / 7d + 225d * A / 14d + 75d * A * A / 7d + 5d * A * A * A / 2d) / C;
            C8 = 31d / 6930d + 128d * A / 45045d + (6d / 7d + 15d * A / 7d + 12d * OptimizerMath.Pow(A, 2d) / 7d + 5d * OptimizerMath.Pow(A, 3d) / 11d) / C;
            C9 = 533d / 30240d + 653d * A / 73920d + (0.5 + 33d * A / 14d + 39d * OptimizerMath.Pow(A, 2d) / 28d + 25d * OptimizerMath.Pow(A, 3d) / 84d) / C;
            C10 = 29d / 3780d + 3d * A / 704d - (0.5 + 33d * A / 14d + 81d * OptimizerMath.Pow(A, 2d) / 28d + 13d * OptimizerMath.Pow(A, 3d) / 12d) / C;
            C11 = 31d / 6048d + 1763d * A / 665280d + (0.5 + 6d * A / 7d + 15d * OptimizerMath.Pow(A, 2d) / 28d + 5d * OptimizerMath.Pow(A, 3d) / 42d) / C;
            C12 = 1d / 2925d + 71d * A / 300300d + (8d / 35d + 18d * A / 35d + 156d * OptimizerMath.Pow(A, 2d) / 385d + 6d * OptimizerMath.Pow(A, 3d) / 55d) / C;
            C13 = 761d / 831600d + 937d * A / 1663200d + (1d / 35d + 6d * A / 35d + 11d * OptimizerMath.Pow(A, 2d) / 70d + 3d * OptimizerMath.Pow(A, 3d) / 70d) / C;
            C14 = 197d / 415800d + 103d * A / 332640d - (1d / 35d + 6d * A / 35d + 17d * OptimizerMath.Pow(A, 2d) / 70d + OptimizerMath.Pow(A, 3d) / 10d) / C;
            C15 = 233d / 831600d + 97d * A / 554400d + (1d / 35d + 3d * A / 35d + OptimizerMath.Pow(A, 2d) / 14d + 2d * OptimizerMath.Pow(A, 3d) / 105d) / C;
            // C16 is the determinant of the symmetric matrix with rows (C1, C2, C3), (C2, C7, C8)
            // and (C3, C8, C12), and it is the shared denominator of C17 to C25.
            C16 = C1 * C7 * C12 + C2 * C8 * C3 + C3 * C8 * C2
                      - (OptimizerMath.Pow(C3, 2d) * C7 + OptimizerMath.Pow(C8, 2d) * C1 + OptimizerMath.Pow(C2, 2d) * C12);
            // C17, C20 and C23 solve that matrix by Cramer's rule against the column (C4, C9,
            // C13); C18, C21 and C24 use (C5, C10, C14), and C19, C22 and C25 use (C6, C11, C15).
            // A zero C16 makes all nine infinite or NaN.
            C17 = (C4 * C7 * C12 + C2 * C8 * C13 + C3 * C8 * C9 - (C13 * C7 * C3 + OptimizerMath.Pow(C8, 2d) * C4 + C12 * C2 * C9)) / C16;
            C18 = (C5 * C7 * C12 + C2 * C8 * C14 + C3 * C8 * C10 - (C14 * C7 * C3 + OptimizerMath.Pow(C8, 2d) * C5 + C12 * C2 * C10)) / C16;
            C19 = (C6 * C7 * C12 + C2 * C8 * C15 + C3 * C8 * C11 - (C15 * C7 * C3 + OptimizerMath.Pow(C8, 2d) * C6 + C12 * C2 * C11)) / C16;
            C20 = (C1 * C9 * C12 + C4 * C8 * C3 + C3 * C13 * C2 - (OptimizerMath.Pow(C3, 2d) * C9 + C13 * C8 * C1 + C12 * C4 * C2)) / C16;
            C21 = (C1 * C10 * C12 + C5 * C8 * C3 + C3 * C14 * C2 - (OptimizerMath.Pow(C3, 2d) * C10 + C14 * C8 * C1 + C12 * C5 * C2)) / C16;
            C22 = (C1 * C11 * C12 + C6 * C8 * C3 + C3 * C15 * C2 - (OptimizerMath.Pow(C3, 2d) * C11 + C15 * C8 * C1 + C12 * C6 * C2)) / C16;
            C23 = (C1 * C7 * C13 + C2 * C9 * C3 + C4 * C8 * C2 - (C3 * C7 * C4 + C8 * C9 * C1 + OptimizerMath.Pow(C2, 2d) * C13)) / C16;
            C24 = (C1 * C7 * C14 + C2 * C10 * C3 + C5 * C8 * C2 - (C3 * C7 * C5 + C8 * C10 * C1 + OptimizerMath.Pow(C2, 2d) * C14)) / C16;
            C25 = (C1 * C7 * C15 + C2 * C11 * C3 + C6 * C8 * C2 - (C3 * C7 * C6 + C8 * C11 * C1 + OptimizerMath.Pow(C2, 2d) * C15)) / C16;
            // C26, C29 and C30 are negated OptimizerMath.Pow results of C/4 with exponents 0.25,
            // 0.5 and 0.75, and C35 reuses the 0.75 exponent.
            C26 = -OptimizerMath.Pow((C.HasValue) ? C.Value / 4d : default(double?), 0.25);
            C27 = C20 - C17 - 0.4166666666666667 + C17 * C26;
            C28 = C22 - C19 - 0.08333333333333333 + C19 * C26;
            C29 = (C.HasValue ? -OptimizerMath.Pow((C.HasValue) ? C.Value / 4d : default(double?), 0.5) : default(double?));
            C30 = (C.HasValue ? -OptimizerMath.Pow((C.HasValue) ? C.Value / 4d : default(double?), 3d / 4d) : default(double?));
            C31 = A.HasValue && C17.HasValue && C30.HasValue ? (1.5d * A.Value) - (C17.Value * C30.Value) : default(double?);
            C32 = C19.HasValue && C30.HasValue ? 0.5 - (C19.Value * C30.Value) : default(double?);
            // C33 is the common denominator of the two weights C36 and C37 computed below.
            C33 = 0.5 * C26 * C32 + C28 * C31 * C29 - (0.5 * C30 * C28 + C32 * C27 * C29);
            C34 = 0.08333333333333333 + C18 - C21 - C18 * C26;
            C35 = -C18 * OptimizerMath.Pow(C / 4d, 0.75);
            C36 = (C28 * C35 * C29 - C32 * C34 * C29) / C33;
            C37 = (0.5 * C26 * C35 + C34 * C31 * C29 - (0.5 * C30 * C34 + C35 * C27 * C29)) / C33;
            // E1, E2 and E3 each mix the three solution sets with the weights C36, 1 and C37, in
            // the same order.
            E1 = C17 * C36 + C18 + C19 * C37;
            E2 = C20 * C36 + C21 + C22 * C37;
            E3 = C23 * C36 + C24 + C25 * C37;
            E4 = 0.25 + C37 / 12 + C36 / 4 - E3 / 5 - 3 * E2 / 2 - E1;
            E5 = E1 * (0.5 + A / 6) + E2 * (0.25 + 11 * A / 84) + E3 * (1d / 70d + A / 105);
            E6 = E5 - C36 * (7d / 120d + A / 36 + 3 * A / C) - 0.025 - A / 72 - C37 * (1d / 60d + A / 120 + 1 / C);
            // IsCorroded chooses the corroded or the new bore for K. A missing bore leaves K null,
            // and then T, U, Y and Z are null too.
            if (IsCorroded)
            {
                K = (CodeCalc.Flange.B_Cor.HasValue) ? CodeCalc.Flange.A_OD / CodeCalc.Flange.B_Cor.Value : default(double?);
            }
            else
            {
                K = (CodeCalc.Flange.B_New.HasValue) ? CodeCalc.Flange.A_OD / CodeCalc.Flange.B_New.Value : default(double?);
            }
            // With A_OD = 20 and a bore of 10, K = 2 and Z = (4 + 1) / (4 - 1) ≈ 1.667. K = 1
            // divides by zero in all four factors, giving infinite or NaN values.
            T = (K.HasValue) ? (K.Value * K.Value * (1 + 8.55246 * Math.Log10(K.Value)) - 1) / ((1.0472 + 1.9448 * K.Value * K.Value) * (K.Value - 1)) : default(double?);
            U = (K.HasValue) ? (K.Value * K.Value * (1 + 8.55246 * Math.Log10(K.Value)) - 1) / (1.36136 * (K.Value * K.Value - 1) * (K.Value - 1)) : default(double?);
            Y = (K.HasValue) ? 1 / (K.Value - 1) * (0.66845 + 5.7169 * (K.Value * K.Value * Math.Log10(K.Value) / (K.Value * K.Value - 1))) : default(double?);
            Z = (K.HasValue) ? (K.Value * K.Value + 1) / (K.Value * K.Value - 1) : default(double?);

            // Integral designs take F and V from E6 and E4 and set f through OptimizerMath.Max
            // against 1. Otherwise only the second solution set (C18, C21, C24) enters F and V,
            // and f is fixed at 1.
            if (CodeCalc.Flange.IsDesignedAsIntegral)
            {
                F = -E6 / (OptimizerMath.Pow(C / 2.73, 0.25) * OptimizerMath.Pow(1 + A, 3d) / C);
                V = E4 / (OptimizerMath.Pow(2.73 / C, 0.25) * OptimizerMath.Pow(1 + A, 3d));
                f = OptimizerMath.Max(C36 / (1 + A), 1d);
            }
            else
            {
                F = -(C18 * (0.5 + A / 6) + C21 * (0.25 + 11 * A / 84) + C24 * (1d / 70d + A / 105) - (0.025 + A / 72)) / (OptimizerMath.Pow(C / 2.73, 0.25) * OptimizerMath.Pow(1 + A, 3d) / C);
                V = (0.25 - C24 / 5 - 1.5 * C21 - C18) / (OptimizerMath.Pow(2.73 / C, 0.25) * OptimizerMath.Pow(1 + A, 3d));
                f = 1d;
            }

            // e and d scale F and U/V by the hub dimensions h0 and g0, so they depend on the
            // branch above having set F and V.
            e = F / h0;
            d = U / V * h0 * g0 * g0;

            // CalcL is called only after every factor in this method has been assigned.
            CalcL();
        }
    }
}
