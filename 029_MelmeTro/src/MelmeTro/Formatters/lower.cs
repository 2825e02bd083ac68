/*
 * Lowercases its single argument. A null argument returns null, and any other argument count
 * raises an RSBException.
 */
using System;
using MelmeTro;

namespace MelmeTro.Formatters {
	public class lower : function, RSBFormatter {

		public string Info() {
			string info = "<rsb:info title='LOWER ( character_expression )' desc='Returns the character expression with the uppercase character data converted to lowercase.'>" + FSQLSTRING +
				"<input name='character_expression' desc='The character expression.' required='true' />" +
				"<output desc='The string in lowercase.'/></rsb:info>";
			return info;
		}

		public override string Format(string[] param) {
			if (param.Length != 1)
				throw new RSBException("lower", "You must set one parameter.");

			if (param[0] == null)
				return null;

			// ToLower without a culture argument follows the current culture's casing rules.
			return param[0].ToLower();
		}
	}
}
