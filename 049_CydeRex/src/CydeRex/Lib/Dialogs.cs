using System.Windows.Forms;

namespace CydeRex.Lib
{
	/// <summary>
	/// Starts a handheld program's first screen and shows its dialogs. The Esc key on any screen
	/// that implements IEscKey goes to its HandleEscKey.
	/// </summary>
	public static class Dialogs
	{
		/// <summary>
		/// Runs the program with this first screen until Application.Exit or the screen closes.
		/// An exception a screen leaves uncaught goes to the AppDomain's handler, as on the device.
		/// </summary>
		public static void StartApplication(Form mainForm)
		{
			Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
			Application.AddMessageFilter(new EscKeyFilter());
			Utils.SetStartForm(mainForm);
			Application.Run(mainForm);
		}

		public static DialogResult ShowDialog(Form form)
		{
			return ShowDialog(form, false);
		}

		/// <summary>
		/// Shows the form modally; with dispose set, the form is disposed once it closes, for
		/// dialogs whose caller reads nothing from them afterwards.
		/// </summary>
		public static DialogResult ShowDialog(Form form, bool dispose)
		{
			DialogResult result = form.ShowDialog();
			if (dispose)
				form.Dispose();
			return result;
		}

		class EscKeyFilter : IMessageFilter
		{
			const int WM_KEYDOWN = 0x0100;

			public bool PreFilterMessage(ref Message m)
			{
				if (m.Msg != WM_KEYDOWN || (Keys)(int)m.WParam != Keys.Escape)
					return false;
				IEscKey target = Form.ActiveForm as IEscKey;
				if (target == null)
					return false;
				target.HandleEscKey();
				return true;
			}
		}
	}
}
