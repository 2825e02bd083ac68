using System;

namespace QuabeRa.Utils.Interfaces
{
    /// <summary>
    /// Shows an error to the user; the application registers its handler in the type repository.
    /// </summary>
    public interface IExceptionHandler
    {
        void ShowError(Exception ex);

        void ShowError(Exception ex, string title);

        void ShowError(Exception ex, string message, string title);
    }
}
