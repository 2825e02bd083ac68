/*
 * Plain message objects that carry the data for a single notification. The data can be a released
 * module, a detail view model to close, wait-form text, a status message or splash text. The
 * classes without arguments signal by their type alone.
 */
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.ModuleBase.Events
{
    public class ModuleReleasedEvent
    {
        public ModuleReleasedEvent(IModule module)
        {
            Module = module;
        }
        public IModule Module { get; private set; }
    }

    public class CloseModuleEvent
    {
        public CloseModuleEvent(IModuleDetailViewModel viewModel)
        {
            ViewModel = viewModel;
        }
        public IModuleDetailViewModel ViewModel { get; private set; }
    }

    public class ShowWaitFormEvent
    {
        public ShowWaitFormEvent()
        {

        }
        public ShowWaitFormEvent(string message)
        {
            Message = message;
        }
        public ShowWaitFormEvent(string caption, string message)
        {
            Caption = caption;
            Message = message;
        }
        /// <summary>
        /// Caption and Message stay null when the constructor used does not set them.
        /// </summary>
        public string Caption { get; private set; }
        public string Message { get; private set; }
    }

    public class CloseWaitFormEvent
    {
        public CloseWaitFormEvent()
        {

        }
    }

    public class ShowStatusMessageEvent
    {
        public ShowStatusMessageEvent(string message)
        {
            Message = message;
        }
        public string Message { get; private set; }
    }

    public class SplashDescriptionEvent
    {
        public SplashDescriptionEvent(string description)
        {
            Description = description;
        }
        /// <summary>
        /// Unlike the other events, the description can be changed after construction.
        /// </summary>
        public string Description { get; set; }
    }

    public class SplashCloseEvent
    {
        public SplashCloseEvent()
        {

        }
    }

}
