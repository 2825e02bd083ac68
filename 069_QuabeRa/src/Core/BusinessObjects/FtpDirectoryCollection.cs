/*
 * Bindable list of FtpDirectory; Clone returns a new list that shares the same directory objects,
 * so edits to them show in both.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace QuabeRa.Core.BusinessObjects
{
    [Serializable]
    public class FtpDirectoryCollection : BindingList<FtpDirectory>, ICloneable
    {
        public object Clone( )
        {
            var clone = new FtpDirectoryCollection( );
            this.ToList( ).ForEach( c => clone.Add( c ) );
            return clone;
        }
    }
}
