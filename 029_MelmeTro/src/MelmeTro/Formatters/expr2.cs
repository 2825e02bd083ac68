/*
 * Evaluates an expression string with optional extra arguments. The first argument is compiled by
 * ProcessQualifiers.get. The compiled form is cached per instance, keyed by the exact text, and
 * the remaining arguments are passed to its format method. Errors from compiling are wrapped in a
 * MIRORELException, as is a QualifierException from formatting.
 */
using System;
using RSSBus.Common;

namespace MelmeTro.Formatters
{
    public class expr2 : function, MIRORELFormatter
    {
        /// <summary>
        /// <mirorel:info title="EXPR ( expression )" desc="Evaluates the expression.">
        /// </summary>
        public string Info()
        {
            string info = "<mirorel:info title='EXPR ( expression )' desc='Evaluates the expression.'>" +
                FSQLMATH +
                "<input name='expression' desc='The expression. Operators allowed are +, -, *, /, ==, !=, >, <, >=, and <=.' required='true' />" +
                "<output desc='The value of the expression.' xs:type='string'/></mirorel:info>";
            return info;
        }

        /// <summary>
        /// An instance field, so each expr2 object keeps its own cache. Entries are never removed.
        /// </summary>
        private LookupMap<string, ProcessQualifiers> cache = new LookupMap<string, ProcessQualifiers>();

        public override string Format(string[] param)
        {
            if (param.Length < 1)
            {
                throw new MIRORELException("EXPR", "You must set one parameter.");
            }
            string expression = param[0];
            ProcessQualifiers processQualifiers = null;
            if (cache.ContainsKey(expression))
            {
                processQualifiers = cache.get(expression);
            }
            else
            {
                try
                {
                    processQualifiers = ProcessQualifiers.get(expression);
                    // Only successful compilations are stored, so a failing expression is compiled
                    // again on every call.
                    cache.put(expression, processQualifiers);
                }
                catch (Exception err)
                {
                    throw new MIRORELException("EXPR", RuntimeUtils.getMessage(err));
                }
            }
            // Drops the expression itself: four arguments give a three-element array starting at
            // param[1].
            string[] parameters = new string[param.Length - 1];
            ArrayUtils.copy(param, 1, parameters, 0, param.Length - 1);
            try
            {
                // Only a QualifierException is wrapped below. Any other exception type from format
                // propagates unchanged.
                return processQualifiers.format(parameters);
            }
            catch (QualifierException err)
            {
                throw new MIRORELException("EXPR", RuntimeUtils.getMessage(err));
            }
        }
    }
}
