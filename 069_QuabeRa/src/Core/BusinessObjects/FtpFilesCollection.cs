/*
 * Bindable list of FtpFile; Clone copies the list but not its items, so both lists hold the same
 * file objects.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace QuabeRa.Core.BusinessObjects
{
    [Serializable]
    public class FtpFilesCollection : BindingList<FtpFile>, ICloneable
    {
        public object Clone( )
        {
            var clone = new FtpFilesCollection( );
            this.ToList( ).ForEach( c => clone.Add( c ) );
            return clone;
        }
    }
}
