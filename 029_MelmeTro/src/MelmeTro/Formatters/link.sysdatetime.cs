/*
 * Describes the SYSDATETIME function. Only Info is overridden, so formatting is inherited
 * unchanged from current_timestamp and gives the same result as that function.
 */
namespace MelmeTro.Formatters
{
    public class sysdatetime : current_timestamp, RSBFormatter
    {
        public override string Info()
        {
            string info = "<rsb:info title=\'SYSDATETIME()\' "
                        + "desc=\'Returns the current time stamp as a datetime value of the database system. It is equal to GETDATE and CURRENT_TIMESTAMP.\'>"
                        + function.FSQLDATE
                        + "<output desc=\'Returns the current time stamp of the database system.\' xs:type=\'datetime\'/></rsb:info>";
            return info;
        }
    }
}
