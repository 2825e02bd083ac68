/*
 * Holds one system-scope option, the directory for error reports, defaulting to D:\CydeRex\Errors.
 * The field initializer and the DefaultValue attribute carry the same path and must be changed
 * together.
 */
using System;
using System.ComponentModel;
using WELVANIX.Framework;

namespace CydeRex.Core.Settings
{
    [Serializable]
    [TypeConverter( typeof( ErrorHandlingSettings ) )]
    [PropertySet( PropertySetScope.System, PropertySetStorageType.Database )]
    [DisplayName( "{Error Handling}" )]
    public class ErrorHandlingSettings : ApplicationOptions
    {
        private string _errorReportsPath = @"D:\CydeRex\Errors";

        [Category( "Error Handling" )]
        [DefaultValue( @"D:\CydeRex\Errors" )]
        public string ErrorReportsPath
        {
            get { return _errorReportsPath; }
            set { _errorReportsPath = value; }
        }

    }
}
