using System;
using System.Security.Principal;

namespace WELVANIX.Security
{
	/// <summary>
	/// The identity of the application user, who is checked against the application's own user
	/// table rather than by Windows.
	/// </summary>
	[Serializable]
	public class WelvanixCustomIdentity : IIdentity
	{
		public string Name { get; private set; }
		public string AuthenticationType { get { return "Welvanix"; } }
		public bool IsAuthenticated { get { return !string.IsNullOrEmpty(Name); } }

		public WelvanixCustomIdentity(string name)
		{
			Name = name;
		}
	}
}
