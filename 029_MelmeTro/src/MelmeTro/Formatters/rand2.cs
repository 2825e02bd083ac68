/*
 * Returns a pseudorandom double in [0, 1) as text. With no argument the seed comes from the tick
 * count. With an argument, it is parsed as an int seed, so the same seed always gives the same
 * value.
 */
using MelmeTro;

namespace MelmeTro.Formatters {
	public class rand2 : function, RSBFormatter {

		public string Info() {
			string info = "<rsb:info title='RAND ( [ seed ] )' desc='Returns a pseudorandom float value from 0 through 1, exclusive.'>" + FSQLMATH +
				"<input name='seed' desc='The optional integer expression that specifies the seed value. If seed is not specified, a seed value at random will be assigned.' />" +
				"<output desc='The random number generated.' xs:type='double'/></rsb:info>";
			return info;
		}

		public override string Format(string[] param) {
            if (param.Length == 0)
            {
                return Math12.GetRealRandom().ToString();

            }
            else
            {
                int[] d = new int[1];
                // A seed that is not an integer, such as "1.5", raises an RSBException via
                // CannotCastToInteger; any extra arguments are ignored.
                if (!Math12.GetInt(param[0], d))
                    Math12.CannotCastToInteger("RAND", param[0]);
                return Math12.GetRandom(d[0]).ToString();
            }
		}
	}
}
