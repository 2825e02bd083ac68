using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using QuabeRa.Commands.Binders;
using QuabeRa.Commands.Interfaces;

namespace QuabeRa.Commands
{
    /// <summary>
    /// Binds a module's commands to its ribbon items through the binder for each item's type, and
    /// refreshes the items' state whenever the view model raises UpdateUI or the application goes
    /// idle, so that each item follows its command's CanExecute as the user works.
    /// </summary>
    public class CommandManager : IDisposable
    {
        private static readonly List<ICommandBinder> Binders = new List<ICommandBinder> { new ColorPopupBinder(), new BarItemBinder(), new RibbonPageGroupBinder(), new RibbonPageBinder() };

        private readonly IUpdateUI updateUI;
        private readonly List<KeyValuePair<ICommand, object>> bindings = new List<KeyValuePair<ICommand, object>>();

        public CommandManager(IUpdateUI updateUI)
        {
            this.updateUI = updateUI;
            if (updateUI != null)
                updateUI.UpdateUI += OnUpdateUI;
            System.Windows.Forms.Application.Idle += OnUpdateUI;
        }

        public void Bind(ICommand command, object source)
        {
            ICommandBinder binder = Binders.FirstOrDefault(b => b.SourceType.IsInstanceOfType(source));
            if (binder == null)
                throw new ArgumentException("No command binder for " + source?.GetType().Name, nameof(source));
            binder.Bind(command, source);
            bindings.Add(new KeyValuePair<ICommand, object>(command, source));
        }

        private void OnUpdateUI(object sender, EventArgs e)
        {
            foreach (var binding in bindings)
                if (binding.Value is BarItem item)
                    BarItemBinder.Update(binding.Key, item);
                else if (binding.Value is DevExpress.XtraBars.Ribbon.RibbonPageGroup group)
                    RibbonPageGroupBinder.Update(binding.Key, group);
                else if (binding.Value is DevExpress.XtraBars.Ribbon.RibbonPage page)
                    RibbonPageBinder.Update(binding.Key, page);
        }

        public void Dispose()
        {
            if (updateUI != null)
                updateUI.UpdateUI -= OnUpdateUI;
            System.Windows.Forms.Application.Idle -= OnUpdateUI;
            bindings.Clear();
        }
    }
}
