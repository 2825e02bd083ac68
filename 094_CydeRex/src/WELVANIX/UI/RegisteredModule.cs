/*
 * Describes a module that can be registered: its start-arguments type, module type, caption,
 * access settings and images. Defaults are an empty caption, RequiresSuperUser true and
 * SecurityRole "Unsecured".
 */
using System;
using System.Drawing; 

namespace WELVANIX.UI
{
	public class RegisteredModule
	{
		private Type _startArgsType;
		private Type _moduleType;
		private string _caption = string.Empty;
		private bool _requiresSuperUser = true;
		private string _securityRole = "Unsecured";
		private bool _prohibitAutoStart;


		public Type StartArgsType
		{
			get { return _startArgsType; }
			set { _startArgsType = value; }
		}

		public Type ModuleType
		{
			get { return _moduleType; }
			set { _moduleType = value; }
		}

		public string Caption
		{
			get { return _caption; }
			set { _caption = value; }
		}

		public bool RequiresSuperUser
		{
			get { return _requiresSuperUser; }
			set { _requiresSuperUser = value; }
		}

		public string SecurityRole
		{
			get { return _securityRole; }
			set 
			{ 
				// Null or empty input is ignored, so the role cannot be cleared; it stays
				// "Unsecured" or keeps the last non-empty value.
				if (String.IsNullOrEmpty(value)) return;
				_securityRole = value; 
			}
		}

        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }

		public bool ProhibitAutoStart
		{
			get { return _prohibitAutoStart; }
			set { _prohibitAutoStart = value; }
		}

		public RegisteredModule(Type startArgsType, Type moduleType, string caption)
		{
			_startArgsType = startArgsType;
			_moduleType = moduleType;
			// A null caption passed here replaces the empty-string default.
			_caption = caption;
		}

		/// <summary>
		/// Leaves Caption at its empty-string default.
		/// </summary>
		public RegisteredModule(Type startArgsType, Type moduleType)
		{
			_startArgsType = startArgsType;
			_moduleType = moduleType;
		}
	}
}
