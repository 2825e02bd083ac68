/*
 * Makes a deep copy of a form definition, creating each new object through the injected session
 * with the same runtime type as its source. Clone(IForm) copies the form's own settings, then
 * clones each property editor. Each editor clone in turn clones its rules and its items, so a
 * whole form tree is copied in one call. Only the properties assigned here are carried over; every
 * other member of a new object keeps whatever GetNewObject gave it.
 */
using System;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Core.Helper
{
    public class FormCloneHelper
    {
        /// <summary>
        /// All clones are created in this session, so the copied tree belongs to the target session
        /// rather than to the session of the source objects.
        /// </summary>
        private IDbSession session;
        public FormCloneHelper(IDbSession target)
        {
            session = target;
        }

        public IForm Clone(IForm form)
        {
            // GetNewObject gets the source's runtime type rather than the interface, so a derived
            // form class yields a clone of that same derived class.
            IForm newForm = session.GetNewObject((form).GetType()) as IForm;
            newForm.Caption = form.Caption;
            newForm.Description = form.Description;
            newForm.FormImage = form.FormImage;
            newForm.FormImageName = form.FormImageName;
            newForm.FormType = form.FormType;
            newForm.NavigationCategory = form.NavigationCategory;
            newForm.ShowListDetail = form.ShowListDetail;
            // Which Clone overload runs is chosen by the static type of the argument; here each
            // element is cloned as an IPropertyEditor, which also clones its rules and items.
            foreach (var property in form.Properties) {
                newForm.Properties.Add(Clone(property), true);
            }

            return newForm;
        }

        public IPropertyEditor Clone(IPropertyEditor editor)
        {
            IPropertyEditor newEditor = session.GetNewObject((editor).GetType()) as IPropertyEditor;
            newEditor.CalcExpression = editor.CalcExpression;
            newEditor.DefaultProperty = editor.DefaultProperty;
            newEditor.IsKey = editor.IsKey;
            newEditor.PropertyCaption = editor.PropertyCaption;
            newEditor.PropertyDescription = editor.PropertyDescription;
            newEditor.PropertyEditor = editor.PropertyEditor;
            newEditor.PropertyName = editor.PropertyName;
            newEditor.PropertyType = editor.PropertyType;
            newEditor.ToolTip = editor.ToolTip;
            newEditor.ToolTipIcon = editor.ToolTipIcon;
            newEditor.ToolTipTitle = editor.ToolTipTitle;
            newEditor.VisibleInDetail = editor.VisibleInDetail;
            newEditor.VisibleInList = editor.VisibleInList;
            newEditor.VisibleInListLookup = editor.VisibleInListLookup;
            // The null-conditional leaves the options null when the source has none; the cast also
            // gives null if Clone() returns anything other than a FormPropertyOptionCollection.
            newEditor.PropertyOptions = editor.PropertyOptions?.Clone() as FormPropertyOptionCollection;

            foreach (var rule in editor.Rules) {
                newEditor.Rules.Add(Clone(rule), true);
            }
            foreach (var item in editor.PropertyItems) {
                newEditor.PropertyItems.Add(Clone(item), true);
            }
            return newEditor;
        }

        public IPropertyRule Clone(IPropertyRule rule)
        {
            IPropertyRule newPropertyRule = session.GetNewObject((rule).GetType()) as IPropertyRule;
            newPropertyRule.Required = rule.Required;
            newPropertyRule.RuleName = rule.RuleName;
            newPropertyRule.RuleRange = rule.RuleRange;
            newPropertyRule.RuleRangeMaximum = rule.RuleRangeMaximum;
            newPropertyRule.RuleRangeMinimum = rule.RuleRangeMinimum;
            newPropertyRule.RuleStringComparison = rule.RuleStringComparison;
            newPropertyRule.RuleType = rule.RuleType;
            newPropertyRule.RuleUnique = rule.RuleUnique;
            newPropertyRule.StringComparison = rule.StringComparison;
            newPropertyRule.StringComparisonText = rule.StringComparisonText;
            return newPropertyRule;
        }

        public IPropertyItem Clone(IPropertyItem item)
        {
            // Items are leaves of the tree; only their value and caption are copied.
            IPropertyItem newPropertyItem = session.GetNewObject((item).GetType()) as IPropertyItem;
            newPropertyItem.ItemValue = item.ItemValue;
            newPropertyItem.Caption = item.Caption;
            return newPropertyItem;
        }
    }
}
