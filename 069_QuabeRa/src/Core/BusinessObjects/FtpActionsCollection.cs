/*
 * Bindable, serializable list of FtpAction; Clone builds a new list that holds the same action
 * instances, not copies.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace QuabeRa.Core.BusinessObjects
{
    [Serializable]
    public class FtpActionsCollection : BindingList<FtpAction>, ICloneable
    {
        public object Clone( )
        {
            var clone = new FtpActionsCollection( );
            this.ToList( ).ForEach( c => clone.Add( c ) );
            return clone;
        }
    }
}
