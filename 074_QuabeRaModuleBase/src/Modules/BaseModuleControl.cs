/*
 * Base WinForms user control for modules that sit on a view model. It registers with the event
 * publisher when constructed and closes itself when a CloseModuleEvent carries its own view model.
 * Assigning ViewModel resets the binding context and calls the OnViewModelAttached hook, which
 * subclasses use to build their UI. Helpers reach the view model's service container and parent
 * view model. QueueViewModelUpdate merges repeated update requests into one call posted to the UI
 * thread. Dispose unregisters the listener, calls the closing hooks, disposes the view model and
 * blocks further queued updates.
 */
using System;
using System.ComponentModel;
using DevExpress.Mvvm;
using DevExpress.XtraEditors;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.Events;

namespace QuabeRa.ModuleBase.Modules
{       
    /// <summary>
    /// Base UserControl that is used for shared (windows) forms.
    /// </summary>
    public class BaseModuleControl : XtraUserControl, INotifyPropertyChanged, ISupportViewModel, IModule, IEventListener<CloseModuleEvent>
    {                
        private object viewModel;
        protected string caption;
        /// <summary>
        /// 0 means idle, a positive value counts requests since the last posted update, and -1
        /// after disposal blocks queueing.
        /// </summary>
        private int updateQueued = 0;

        protected internal virtual void OnTransitionCompleted() { }

        public BaseModuleControl()
        {
            // Registered here and unregistered in both OnDisposing and Dispose.
            EventPublisher.RegisterListener(this);
        } 
        
        public BaseModuleControl(object viewModel)
            : this()
        {
            this.ViewModel = viewModel;
        }

        public virtual string Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        public object ViewModel
        {
            get
            {
                return viewModel;
            }
            set
            {
                // A fresh BindingContext keeps bindings for the new view model from sharing
                // currency managers created for the previous one.
                BindingContext = new System.Windows.Forms.BindingContext();
                viewModel = value;
                // The field is set first, so the hook can already read ViewModel.
                OnViewModelAttached();
            }
        }

        protected virtual void OnViewModelAttached() { }

        protected virtual void OnParentViewModelAttached() { }

        protected virtual void OnInitServices(IServiceContainer serviceContainer) { }

        protected virtual void OnDisposing() {
            EventPublisher.UnregisterListener(this);
        }
            
        public virtual void Close() { }

        /// <summary>
        /// Does nothing without a view model. Otherwise it unregisters the module, asks the parent
        /// main view model to close it, then disposes it.
        /// </summary>
        protected virtual void Return()
        {
            if (ViewModel != null)
            {
                ModuleBase.Utils.ModuleRepository.Unregister(this);
                this.GetParentViewModel<IMainViewModel>().CloseModule(this);
                Dispose();
            }
        }

        protected TService GetService<TService>() where TService : class
        {
            IServiceContainer serviceContainer = GetServiceContainer();
            if(serviceContainer == null)
                return null;

            return serviceContainer.GetService<TService>();
        }
        
        protected TViewModel GetParentViewModel<TViewModel>() where TViewModel : class
        {
            // The view model must implement ISupportParentViewModel. The result is null when the
            // parent is of another type.
            object vm = ((ISupportParentViewModel)ViewModel).ParentViewModel;
            if (!(vm is TViewModel))
                return null;

            return (TViewModel)vm;
        }
            
        protected IServiceContainer GetServiceContainer()
        {
            // Returns null when the view model offers no services, so GetService then returns null
            // as well.
            if(!(viewModel is ISupportServices))
                return null;
            
            return ((ISupportServices)viewModel).ServiceContainer;
        }

        protected void QueueViewModelUpdate()
        {
            // A missing handle or a disposed control (-1) drops the request. The first call moves
            // the counter from 0 to 1 and posts DoUpdateViewModel. Later calls before that runs
            // only increment the counter, so three quick calls cause one UpdateViewModel.
            if(!IsHandleCreated || updateQueued < 0) return;
            if(updateQueued++ == 0)
                BeginInvoke(new System.Windows.Forms.MethodInvoker(DoUpdateViewModel));
        }

        void DoUpdateViewModel()
        {            
            UpdateViewModel();
            // The reset comes after the update, so requests made while UpdateViewModel runs post
            // nothing new.
            updateQueued = 0;
        }

        protected virtual void UpdateViewModel()
        {
        }

        /// <summary>
        /// Unregistering and ModuleClosing run for both managed and finalizer disposal. The view
        /// model teardown runs only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            EventPublisher.UnregisterListener(this);
            ModuleClosing();
            if (disposing)
            {
                if(viewModel != null)
                {                    
                    // Set before teardown so that QueueViewModelUpdate ignores any later call.
                    updateQueued = -1;
                    ReleaseModule();                    
                    OnDisposing();                                         
                    if(viewModel is IDisposable) ((IDisposable)viewModel).Dispose();
                    viewModel = null;
                }
            }

            base.Dispose(disposing);
        }

        protected virtual void ModuleClosing() { }

        private void ReleaseModule()
        {
            IModuleLocator moduleLocator = GetService<IModuleLocator>();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string property)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(property));
        }

        #region [ ISupportViewModel ]
        public void ParentViewModelAttached()
        {
            OnParentViewModelAttached();
        }
        #endregion

        /// <summary>
        /// Reacts only when the event names this exact view model instance, compared by reference.
        /// </summary>
        void IEventListener<CloseModuleEvent>.Handle(CloseModuleEvent message)
        {
            if(message.ViewModel == this.viewModel)
            {
                Return();
            }                            
        }
    }
}
