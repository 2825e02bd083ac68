/*
 * Inherits all behaviour except Info from sysutcdatetime. The override returns an rsb:info XML
 * block with the FSQLDATE fragment spliced in after the opening tag, describing the title, purpose
 * and datetime output.
 */
using MelmeTro;

namespace MelmeTro.Formatters {
    public class getutcdate : sysutcdatetime, RSBFormatter {
        public override string Info() {
            string info = "<rsb:info title='GETUTCDATE()' desc='Returns the current time stamp of the database system formatted as a UTC datetime value. This value is equal to SYSUTCDATETIME.'>" + function.FSQLDATE +
				"<output desc='The current time stamp of the database system formatted as a UTC datetime value.' xs:type='datetime'/></rsb:info>";
            return info;
        }
    }
}
