using RSSBus.Common;

namespace MelmeTro.Formatters
{
    public class getdate : current_timestamp, MIRORELFormatter
    {
        /// <summary>
        /// <mirorel:info title="GETDATE()" desc="Returns the current time stamp of the database system as a datetime value. This value is equal to CURRENT_TIMESTAMP and SYSDATETIME.">
        /// </summary>
        public override string Info()
        {
            string info = "<mirorel:info title='GETDATE()' desc='Returns the current time stamp of the database system as a datetime value. This value is equal to CURRENT_TIMESTAMP and SYSDATETIME.'>" +
                FSQLDATE +
                "<output desc='Returns current time stamp of the database system.' xs:type='datetime'/></mirorel:info>";
            return info;
        }
    }
}
