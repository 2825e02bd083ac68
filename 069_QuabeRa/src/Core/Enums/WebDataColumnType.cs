/*
 * Web data column kinds, each tagged with the CLR type that it holds.
 */
using System;

namespace QuabeRa.Core.Enums
{
    public enum WebDataColumnType
    {
        [ColumnType( typeof( String ) )]
        Text,

        [ColumnType( typeof( Decimal ) )]
        Decimal,

        [ColumnType( typeof( int ) )]
        Number,

        /// <summary>
        /// Shares decimal with Decimal, while Text, Link, Email and Html all map to string, so the
        /// type alone cannot tell them apart.
        /// </summary>
        [ColumnType( typeof( Decimal ) )]
        Currency,

        [ColumnType( typeof( byte[] ) )]
        Image,

        [ColumnType( typeof( bool ) )]
        Bool,

        [ColumnType( typeof( string ) )]
        Link,

        [ColumnType( typeof( string ) )]
        Email,

        [ColumnType( typeof( DateTime ) )]
        Date,

        [ColumnType( typeof( string ) )]
        Html
    }
}
