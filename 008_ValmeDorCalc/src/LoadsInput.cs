namespace ValmeDor.Calc
{
    /// <summary>
    /// P has no initializer and so starts null, while FA and ME start at zero; consumers must
    /// handle null P separately from zero.
    /// </summary>
    public sealed class LoadsInput
    {
        /// <summary>
        /// Нагрузка теплообменного аппарата, P (Продукты или Р (Попут газ), кВт
        /// </summary>
        public double? P { get; set; }
        /// <summary>
        /// Необходимая или полезная нагрузка ТА со стороны воздуха FA, кВт
        /// </summary>
        public double? FA { get; set; } = 0;
        /// <summary>
        /// Средняя разность энтальпий насыщенного пара ME = (I <sub>S.P</sub> - I <sub>P</sub>) / r, кВт
        /// </summary>
        public double? ME { get; set; } = 0;
    }
}
