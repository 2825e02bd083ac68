namespace QuabeRa.Capture.Enums
{
    /// <summary>
    /// What a capture takes: the whole screen or a region the user draws.
    /// </summary>
    public enum ScreenCaptureType
    {
        FullScreen,
        Regional
    }
}
