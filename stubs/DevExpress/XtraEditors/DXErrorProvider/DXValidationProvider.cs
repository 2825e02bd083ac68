// Stand-in for DevExpress, which no registry serves: checks editors against their rules; a failing editor shows the rule's error text beside it.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXValidationProvider : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private readonly Dictionary<Control, ValidationRule> _rules = new Dictionary<Control, ValidationRule>();
        private readonly ErrorProvider _errors = new ErrorProvider();

        public DXValidationProvider()
        {
        }

        public DXValidationProvider(IContainer container)
        {
            container?.Add(this);
        }

        public ValidationMode ValidationMode { get; set; }

        public void SetValidationRule(Control control, ValidationRule rule)
        {
            if (rule == null) _rules.Remove(control);
            else _rules[control] = rule;
        }

        public ValidationRule GetValidationRule(Control control) => _rules.TryGetValue(control, out var rule) ? rule : null;

        /// <summary>True when every editor meets its rule; each failing editor shows its rule's error text.</summary>
        public bool Validate() => _rules.Keys.ToList().Select(Validate).ToList().All(valid => valid);

        public bool Validate(Control control)
        {
            if (!_rules.TryGetValue(control, out var rule)) return true;
            object value = control is BaseEdit edit ? edit.EditValue : control.Text;
            bool valid = rule.Validate(control, value);
            _errors.SetError(control, valid ? "" : rule.ErrorText);
            return valid;
        }

        public IList<Control> GetInvalidControls() => _rules.Keys.Where(c => _errors.GetError(c).Length > 0).ToList();
    }
}
