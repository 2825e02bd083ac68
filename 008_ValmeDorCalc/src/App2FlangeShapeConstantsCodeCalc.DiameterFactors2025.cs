/*
 * Computes the flange shape constants for the 2025 calculation. Initialize sets the hub length for
 * the flange type and copies the new or corroded geometry into g0, g1, B, h0 and h. It must run
 * first, because CalcApp2_2025_DiameterFactors reads g0 and h0. That method turns the ratio K into
 * the factors Y, T, U and Z, then picks the V/F pair for the flange kind to get e and d. It ends
 * by calling CalcL, which combines T, e and d into L.
 */
using ValmeDor.Calc.Enums;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace ValmeDor.Calc
{
    #region Соответствия код приложения 2
    public partial class App2FlangeShapeConstantsCodeCalc
    {
        #region L

        #region L методы
        /// <summary>
        /// Works only after T, e and d are set, so it is called as the last step of
        /// CalcApp2_2025_DiameterFactors: L = (t·e + 1)/T + t³/d.
        /// </summary>
        internal void CalcL()
        {
            var e_Calc = (CodeCalc.t * e + 1) / T;
            var d_Calc = FormatExtensions.Cube(CodeCalc.t) / d;
            L = e_Calc + d_Calc;
        }


        #endregion
        #endregion

        /// <summary>
        /// Обобщённый метод расчёта основных вспомогательных параметров и поправочных коэффициентов для фланцевого соединения, изготовленного из углеродистого или низколегированных сталей со значением временного предела текучести или условным пределом текучести меньше или равным
        /// 345 Н/мм^2 по категориям во 2025 году
        /// </summary>
        public void CalcApp2_2025_DiameterFactors()
        {
            A = CodeCalc.Flange.A_OD;
            // Example: A = 500 with B = 400 gives K = 1.25, so 1/(K − 1) below is 4.
            K = !IsCorroded ? A / CodeCalc.Flange.B_New : A / CodeCalc.Flange.B_Cor;
            var logK = NullMath.Log10(K);
            var e_Calc = 1 / (K - 1);
            var y1 = 0.66845 + 5.7169 * (K * K * logK / (K * K - 1));
            Y = e_Calc * y1;

            var t1 = K * K * (1 + 8.55246 * logK) - 1;
            var t2 = (1.0472 + 1.94448 * K * K) * (K - 1);
            T = t1 / t2;

            //Получения U
            var u1 = K * K * (1 + 8.55246 * logK) - 1;
            // U has the same numerator as T; only the denominator differs, 1.36136(K² − 1)(K − 1).
            var u2 = 1.36136 * (K * K - 1) * (K - 1);
            U = u1 / u2;

            // With K = 1.25, K² = 1.5625 and Z = 2.5625 / 0.5625 ≈ 4.56.
            Z = (K * K + 1) / (K * K - 1);

            /*Если ХОТЬ ОДИН из факторов носит характер моментной нагрузки, фактор F заменяется
            функцией, которая входит в слагаемые, вычисляемые по уравнению (2.8–4), а именно:
            для цельных ---------------------------------------------------------------— FV; 
            для свободных с приварной обечайкой --------------------------------------— FsVs; 
            для свободных с надставным кольцом фланца ---------------------------------— FLVL.
        */


            var b = CodeCalc.IsIntegral ? V : CodeCalc.IsLooseWithHub ? VL : CodeCalc.IsSlipOn ? Vs : null;

            // The kinds are tested in order: integral, loose with hub, then slip-on. If none
            // matches, b and c are null, and the lifted arithmetic below makes e and d null.
            var c = CodeCalc.IsIntegral ? F : CodeCalc.IsLooseWithHub ? FL : CodeCalc.IsSlipOn ? Fs : null;

            //----Производные----
            e = c / h0;
            //Находим "d"
            var d2 = U * g0;
            var d3 = d2 * g0;
            var d4 = d3 * h0;
            // Altogether d = U·g0²·h0 / V for the chosen V.
            d = d4 / b;

            //Вычисления завершены
            CalcL();




        }


        #region Инициализация конструктора формы фланца. Назначение высоты обечайки h
        public void Initialize()
        {
            if (CodeCalc.Flange.FlangeType == FlangeType.WeldNeck)
            {
                // Example: g0Cor = 10 and g1Cor = 12 give max(15, 6, 1.25) = 15.
                CodeCalc.Flange.HubLengthCalc = OptimizerMath.Max(1.5 * CodeCalc.Flange.g0Cor, OptimizerMath.Max(3 * (CodeCalc.Flange.g1Cor - CodeCalc.Flange.g0Cor), 1.25));
            }
            if (CodeCalc.Flange.FlangeType == FlangeType.RingIntegral)
            {
                CodeCalc.Flange.HubLengthCalc = CodeCalc.Flange.CornerWeldSize;
            }

            if (CodeCalc.Flange.FlangeType == FlangeType.RingLoose)
            {
                // A loose ring has no hub, so both the computed and the entered length are
                // cleared.
                CodeCalc.Flange.HubLengthCalc = null;
                CodeCalc.Flange.HubLength_Input = null;
            }

            if (IsCorroded)
            {
                g1 = CodeCalc.Flange.g1Cor;
                g0 = CodeCalc.Flange.g0Cor;
                B = CodeCalc.Flange.B_Cor;
                g1Divgo = CodeCalc.Flange.g1Cor / CodeCalc.Flange.g0Cor;
                // h0 = √(B·g0); for example, B = 400 and g0 = 10 give about 63.2.
                h0 = OptimizerMath.Pow(CodeCalc.Flange.B_Cor * CodeCalc.Flange.g0Cor, 0.5);
                // When HubLength is null, the corner weld size stands in for the hub height in
                // both h/h0 and h.
                hDivho = (CodeCalc.Flange.HubLength == null ? CodeCalc.Flange.CornerWeldSize : CodeCalc.Flange.HubLength) / h0;
                h = CodeCalc.Flange.HubLength == null ? CodeCalc.Flange.CornerWeldSize : CodeCalc.Flange.HubLength;
            }
            else
            {
                g1 = CodeCalc.Flange.g1New;
                g0 = CodeCalc.Flange.g0New;
                B = CodeCalc.Flange.B_New;
                g1Divgo = CodeCalc.Flange.g1New / CodeCalc.Flange.g0New;
                h0 = OptimizerMath.Pow(CodeCalc.Flange.B_New * CodeCalc.Flange.g0New, 0.5);
                hDivho = (CodeCalc.Flange.HubLength == null ? CodeCalc.Flange.CornerWeldSize : CodeCalc.Flange.HubLength) / h0;
                h = CodeCalc.Flange.HubLength == null ? CodeCalc.Flange.CornerWeldSize : CodeCalc.Flange.HubLength;
            }

        }
        #endregion



    }
    #endregion
}
