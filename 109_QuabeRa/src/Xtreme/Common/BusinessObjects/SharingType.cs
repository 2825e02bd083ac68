/*
 * Names the sharing modes a viewer brand can have, each with a display text in a Description
 * attribute; None is the enum's default value.
 */
using DevExpress.Xpo;
using QuabeRa.ModuleBase;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Xtreme.Common.Interfaces;

namespace QuabeRa.Xtreme.Common.BusinessObjects
{
    public enum SharingType
    {
        [System.ComponentModel.Description("No Sharing")]
        None,
        [System.ComponentModel.Description("Allow Sharing")]
        Share,
        [System.ComponentModel.Description("Private Label")]
        PrivateLabel,
        [System.ComponentModel.Description("Offer Private Label")]
        OfferPrivateLabel
    }
}
