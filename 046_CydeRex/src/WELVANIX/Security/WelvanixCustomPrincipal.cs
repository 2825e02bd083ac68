using System;
using System.Collections.Generic;
using System.Security.Principal;

namespace WELVANIX.Security
{
	/// <summary>
	/// The application user with the modules that the user's groups grant; a super user is in
	/// every role. Reset takes all of them away at logout.
	/// </summary>
	[Serializable]
	public class WelvanixCustomPrincipal : IPrincipal
	{
		private List<string> _modules;

		public IIdentity Identity { get; private set; }
		public bool IsSuperUser { get; set; }

		public WelvanixCustomPrincipal(IIdentity identity, List<string> modules)
		{
			Identity = identity;
			_modules = modules ?? new List<string>();
		}

		public bool IsInRole(string role)
		{
			return IsSuperUser || _modules.Contains(role);
		}

		public void Reset()
		{
			IsSuperUser = false;
			_modules = new List<string>();
		}
	}
}
