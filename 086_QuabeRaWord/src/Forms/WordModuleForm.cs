using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.ModuleBase.Events;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils.Events;
using QuabeRa.Word.Modules;

namespace QuabeRa.Word.Forms
{
    /// <summary>
    /// The window of one Word document: the module in a module container, its ribbon merged into the window's. The
    /// module's Close (its view model's CloseModuleEvent) closes the window; a user's close asks the view model first.
    /// </summary>
    public class WordModuleForm : RibbonForm, IRibbonControl, IEventListener<CloseModuleEvent>
    {
        private readonly WordModule module;

        public WordModuleForm(WordModule module)
        {
            this.module = module;
            Ribbon = new RibbonControl();
            var container = new ModuleContainer { Dock = DockStyle.Fill };
            Controls.Add(container);
            Controls.Add(Ribbon);
            module.Parent = container;
            Ribbon.MergeRibbon(module.Ribbon);
            EventPublisher.RegisterListener(this);
        }

        RibbonControl IRibbonControl.Ribbon => Ribbon;

        private IModuleDetailViewModel ViewModel => (IModuleDetailViewModel)module.ViewModel;

        void IEventListener<CloseModuleEvent>.Handle(CloseModuleEvent message)
        {
            if (message.ViewModel == ViewModel)
                Close();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && ViewModel.NeedSave)
                e.Cancel = !ViewModel.QueryCanClose();
            base.OnFormClosing(e);
        }

        protected override void Dispose(bool disposing)
        {
            EventPublisher.UnregisterListener(this);
            base.Dispose(disposing);
        }
    }
}
