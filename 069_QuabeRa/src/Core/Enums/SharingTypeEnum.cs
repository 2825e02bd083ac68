/*
 * Sharing options that take display text from Description; values follow declaration order, so
 * inserting a member shifts the ones after it.
 */
using System.ComponentModel;

namespace QuabeRa.Core.Enums
{
    public enum SharingTypeEnum
    {
        [Description( "No Sharing" )]
        None,
        [Description( "Allow Sharing" )]
        Share,
        [Description( "Private Label" )]
        PrivateLabel,
        [Description( "Offer Private Label" )]
        OfferPrivateLabel
    } 
}
