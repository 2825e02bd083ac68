/*
 * Computes e raised to a float given as text. Format checks for one argument and parses it into a
 * one-element float array via ArithmeticUtils.TryParseFloat. A failure is reported through
 * ArithmeticUtils.throwFloatValueError. Otherwise it returns Math.Pow(Math.E, x) as text.
 */
using System;
using RSSBus.Common;

namespace MelmeTro.Formatters
{
    public class exp : function, MIRORELFormatter
    {
        /// <summary>
        /// <mirorel:info title="EXP ( float_expression )" desc="Returns the exponential value of the specified float expression. For example, EXP(LOG(20)) is 20.">
        /// </summary>
        public string Info()
        {
            string info = "<mirorel:info title='EXP ( float_expression )' desc='Returns the exponential value of the specified float expression. For example, EXP(LOG(20)) is 20.'>" +
                FSQLMATH +
                "<input name='float_expression' desc='The float expression.' req=true />" +
                "<output desc='The exponent of the float expression.' xs:type='float''/></mirorel:info>";
            return info;
        }

        public override string Format(string[] param)
        {
            if (param.Length != 1)
            {
                throw new MIRORELException("EXP", "You must set one parameter.");
            }
            // TryParseFloat writes into this array, and the float is widened to double when it is
            // passed to Math.Pow.
            float[] args = new float[1];
            if (!ArithmeticUtils.TryParseFloat(param[0], args))
            {
                ArithmeticUtils.throwFloatValueError("EXP", param[0]);
            }
            // Large inputs such as 1000 overflow to positive infinity instead of throwing.
            return System.Math.Pow(System.Math.E, args[0]).ToString();
        }
    }
}
