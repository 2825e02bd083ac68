/*
 * Dialog contract that returns its field parameters combined into a single string.
 */
using System.Windows.Forms;

namespace QuabeRa.Word.Variables {
	public interface IFieldParametersDialog {
		string GenerateFieldParametersString();
	}
}
