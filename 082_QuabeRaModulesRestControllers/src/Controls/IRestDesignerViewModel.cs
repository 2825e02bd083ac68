using System;

namespace QuabeRa.Modules.Rest.Controls
{
    /// <summary>
    /// The script editor of a REST form's script (RestDesignerController): it shows the script's
    /// XAML and tells of save, save and close, delete and close; the caller stores the XAML.
    /// </summary>
    public interface IRestDesignerViewModel
    {
        string Xaml { get; set; }

        bool NeedSave { get; }

        event EventHandler SaveEvent;
        event EventHandler SaveAndCloseEvent;
        event EventHandler DeleteEvent;
        event EventHandler CloseEvent;

        /// <summary>
        /// Shows the editor and returns once it is closed.
        /// </summary>
        void ShowForm();

        void CloseForm();
    }
}
