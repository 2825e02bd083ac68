/*
 * Keeps the error-report directory as a static setting, stored with system scope in the database.
 */
using System.ComponentModel;
using WELVANIX.Framework;

namespace WELVANIX.Framework.Settings
{


	/////////////////////////////////////////////////////////////////////////////////////////
	///<summary>
	/// Various properties for error handling configuration
	///</summary>
	[System.Serializable]
	[TypeConverter(typeof(ErrorHandlingSettings))]
	[PropertySet(PropertySetScope.System, PropertySetStorageType.Database)]
	[DisplayName("{Error Handling}")]
	public class ErrorHandlingSettings : WELVANIX.Framework.ApplicationOptions
	{


		/// <summary>
		/// The initializer is the value in effect, and DefaultValue must repeat it because that
		/// attribute never assigns it.
		/// </summary>
		private static string _errorReportsPath = @"D:\CydeRex\Errors";
		[DefaultValue(@"D:\CydeRex\Errors")]
		[Category("Error Handling")]
		public static string ErrorReportsPath
		{
			get
			{
				return _errorReportsPath; 
			}
			set 
			{ 
				_errorReportsPath = value;
			}
		}



	}
}
