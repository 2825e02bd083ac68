using System;
using RSSBus.Common;

namespace MelmeTro.Formatters
{
    public class sysutcdatetime : function, MIRORELFormatter
    {
        /// <summary>
        /// <mirorel:info title="SYSUTCDATETIME()" desc="Returns the current system date and time as a UTC datetime value. It is equal to GETUTCDATE.">
        /// </summary>
        public virtual string Info()
        {
            string info = "<mirorel:info title='SYSUTCDATETIME()' desc='Returns the current system date and time as a UTC datetime value. It is equal to GETUTCDATE.'>" +
                FSQLDATE +
                "<output desc='The current system date formatted as specified.' xs:type='datetime'/></mirorel:info>";
            return info;
        }

        public override string Format(string[] param)
        {
            if (param.Length != 0)
            {
                throw new MIRORELException(RuntimeUtils.getFunctionName(this), "Has no arguments.");
            }
            return DateTime.UtcNow.ToString();
        }
    }
}
