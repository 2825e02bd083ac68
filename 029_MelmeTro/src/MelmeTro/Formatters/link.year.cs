/*
 * Handles YEAR(date) by passing its single argument to one year instance shared through a static
 * field.
 */
namespace MelmeTro.Formatters
{
    public class year2 : function, RSBFormatter
    {
        /// <summary>
        /// Created once with the class and shared by every year2 instance.
        /// </summary>
        private static year yearFunction = new year();
        
        public string Info()
        {
            string info = "<rsb:info title=\'YEAR(date)\' "
                        + "desc=\'Returns the integer that specifies the year of the specified date.\'>"
                        + function.FSQLDATE
                        + "<input name=\'date\' desc=\'The datetime string.\' req=true/>"
                        + "<output desc=\'The integer that specifies the year of the specified date.\' xs:type=\'int\'/></rsb:info>";
            return info;
        }
        
        public override string Format(string[] param)
        {
            if (param.Length != 1)
            {
                throw new RSBException("YEAR", "You must set one parameter.");
            }
            // The date goes to the two-argument Format of year, with an empty array as the second
            // argument.
            return year2.yearFunction.Format(param[0], new string[0]);
        }
    }
}
