using System;
using System.Runtime.CompilerServices;

namespace ValmeDor.Calc
{
    /// <summary>
    /// Класс расчета одной ветви сочетания нагрузок для конструкции теплообменника с неподвижной трубной решеткой
    /// </summary>
    public partial class FixedTubesheetCalcCase : TubesheetCalcCaseBase<FixedTubesheetCodeCalc>
    {
        /// <summary>
        /// Расчет перемещений компенсатора
        /// </summary>
        internal void CalcExpansionJointDisplacements()
        {
            // Проверка на нулевой компенсатор
            if (J == null)
            {
                // With no expansion joint, all three displacements stay null, so later steps must
                // treat null as "no joint" rather than zero.
                delta_j = null;
                delta_sM = null;
                delta_sT = null;
                return;
            }

            // Радиальное перемещение срединной поверхности компенсатора под действием внутреннего давления
            double? delta_sp = sigma_s_m * (ts * (Ds + ts) * Math.PI) / (J * Ks);

            // Перемещение компенсатора под действием давления на кольцевую площадь компенсатора
            double? delta_sF = Math.PI / 8 * (FormatExtensions.Square(TC.Dj) - FormatExtensions.Square(Ds)) * Ps / KJ;

            // Определение результирующих перемещений компенсатора
            delta_j = delta_sp + delta_sF;

            // Если рабочее сочетание нагрузок
            if (IsOperatingCase)
            {
                // An operating case fills only delta_sT. delta_sM is cleared so a value from an
                // earlier case is never reused.
                delta_sM = null;

                // Определение перемещения обечайки теплообменника с учетом температурного расширения
                delta_sT = delta_j
                    + L
                    * alpha_s_m
                    * (Ts_m - Ta)
                    - (Math.PI
                        * FormatExtensions.Square(Ds) * Ps * TC.vs / (2 * Ks));
            }
            else
            {
                // A non-operating case has no thermal term. The shell displacement is the joint
                // displacement less the pressure term Pi*Ds^2*Ps*vs/(2*Ks).
                delta_sM =
                    delta_j
                    - (Math.PI * FormatExtensions.Square(Ds) * Ps * TC.vs / (2 * Ks));
                // delta_sT is cleared here, so each case has exactly one of delta_sM and delta_sT
                // set.
                delta_sT = null;
            }
        }
        /// <summary>
        /// Объект расчета нагрузок на трубный пучок
        /// </summary>
        public TubeJointLoadCalc TubeJointLoadCalc { get; } = new TubeJointLoadCalc();
    }
}
