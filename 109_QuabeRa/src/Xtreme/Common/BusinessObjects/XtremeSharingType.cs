namespace QuabeRa.Xtreme.Common.BusinessObjects
{
    /// <summary>
    /// The sharing choices of a professional edition in the main window's terms. All hands every right on with the
    /// viewer, its branding included: the private label; such a viewer shares no further.
    /// </summary>
    public static class XtremeSharingType
    {
        public const SharingType All = SharingType.PrivateLabel;
    }
}
