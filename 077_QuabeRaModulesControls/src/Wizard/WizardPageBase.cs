/*
 * A base user control for wizard pages shown in a WindowsUI navigation view. It keeps two builder
 * references: the one passed to the constructor, which subclasses see as viewModel, and the one
 * taken from the navigation parameter each time the page is navigated to, which they see as
 * WizardViewModel. IsComplete and CanReturn are flags that subclasses may override or set. The
 * constructor that takes only a model creates a page that can return and is not complete.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;

using QuabeRa.Modules.Controls.Interfaces;

namespace QuabeRa.Modules.Controls.Wizard
{
    /// <summary>
    /// Base Wizard page docking user control.
    /// Implements ISupportNavigation &amp; IWizardBuilderPageView interface.
    /// </summary>
    public class WizardPageBase : DevExpress.XtraEditors.XtraUserControl, ISupportNavigation, IWizardBuilderPageView
    {
        /// <summary>
        /// Set only by the constructors that take a model; it stays null when the parameterless
        /// constructor is used.
        /// </summary>
        protected IWizardBuilder viewModel;
        bool isComplete;
        /// <summary>
        /// Filled only by OnNavigatedTo, so it is null until the page has been navigated to.
        /// </summary>
        IWizardBuilder wizardViewModel;

        public WizardPageBase() : base()
        {
        }

        public WizardPageBase(IWizardBuilder model) : this(model, true, false)
        {

        }

        /// <summary>
        /// Chains to the parameterless constructor first, then stores the flags and the model.
        /// </summary>
        public WizardPageBase(IWizardBuilder model, bool canReturn, bool isComplete) : this()
        {
            IsComplete = isComplete;
            this.canReturn = canReturn;
            this.viewModel = model;
        }

        protected IWizardBuilder WizardViewModel => wizardViewModel;

        public virtual bool IsComplete
        {
            get => isComplete;
            protected set
            {
                isComplete = value;
            }
        }

        /// <summary>
        /// Replaces the stored builder on every arrival; a parameter that is not an IWizardBuilder
        /// makes WizardViewModel null.
        /// </summary>
        void DevExpress.XtraBars.Docking2010.Views.WindowsUI.ISupportNavigation.OnNavigatedTo(INavigationArgs args)
        {
            wizardViewModel = args.Parameter as IWizardBuilder;
        }


        /// <summary>
        /// Starts as true even when the parameterless constructor is used.
        /// </summary>
        protected bool canReturn = true;
        public virtual bool CanReturn
        {
            get => canReturn;
            protected set
            {
                canReturn = value;
            }
        }

        /// <summary>
        /// Leaving the page changes no state.
        /// </summary>
        void DevExpress.XtraBars.Docking2010.Views.WindowsUI.ISupportNavigation.OnNavigatedFrom(INavigationArgs args)
        {

        }



        /// <summary>
        /// Disposes the designer container only on an explicit Dispose and only if one exists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BaseWizardPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "BaseWizardPage";
            this.Size = new System.Drawing.Size(163, 159);
            this.ResumeLayout(false);

        }
        #endregion
    }

}
