namespace Updater
{
    /// <summary>
    /// Shows a progress message on the form's thread.
    /// </summary>
    public delegate void UpdateDelegate(string msg);

    /// <summary>
    /// Ends the update on the form's thread.
    /// </summary>
    public delegate void UpdateCompleteDelegate();
}
