/*
 * Shows a string property as a radio group whose choices come from the application's form
 * definitions. SetupRepositoryItem gets ISoftware from TypeRepository and, on each form, finds the
 * first property whose name without spaces equals this editor's property name. Each item caption
 * of that property is added once, as both value and label, so the property stores the caption
 * text. If no property matches, the group has no choices.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Modules.Controls
{
    public class RadioButtonPropertyEditorBrirera : DXPropertyEditor
    {
        public RadioButtonPropertyEditorBrirera(Type objectType, IModelMemberViewItem info) : base(objectType, info)
        {
        }
        
        protected override object CreateControlCore()
        {
            return new RadioGroup() { Font = SystemHelper.SystemFont };
        }
        
        protected override RepositoryItem CreateRepositoryItem()
        {
            RepositoryItemRadioGroup item =  new RepositoryItemRadioGroup();
            
            item.Appearance.Font = SystemHelper.SystemFont;
            item.AppearanceDisabled.Font = SystemHelper.SystemFont;
            item.AppearanceFocused.Font = SystemHelper.SystemFont;
            item.AppearanceReadOnly.Font = SystemHelper.SystemFont;
            // AllowEdit is read once, when the item is created, so Enabled holds the value from
            // that moment.
            item.Enabled = this.AllowEdit.ResultValue;
            
            return item;
        }
        
        protected override void SetupRepositoryItem(RepositoryItem item)
        {
            // The cast holds because CreateRepositoryItem creates a RepositoryItemRadioGroup.
            RepositoryItemRadioGroup repositoryItem = (RepositoryItemRadioGroup)item;

            var formObjects = TypeRepository.GetItem<ISoftware>().Forms;

            foreach (var formObject in formObjects)
            {
                foreach (var property in formObject.Properties)
                {
                    // Spaces are removed only from the form's name, and the comparison is
                    // case-sensitive: "Risk Level" matches RiskLevel, but "risk level" does not.
                    if (base.PropertyName == property.PropertyName.Replace(" ", ""))
                    {
                        foreach (var propertyItem in property.PropertyItems)
                        {
                            // A caption already listed from another form is not added again.
                            if (repositoryItem.Items.Cast<RadioGroupItem>().Any(c => Equals(c.Value, propertyItem.Caption)))
                                continue;
                            RadioGroupItem repositoryRadioItem = new RadioGroupItem();

                            repositoryRadioItem.Value = propertyItem.Caption;
                            repositoryRadioItem.Description = propertyItem.Caption;

                            repositoryItem.Items.Add(repositoryRadioItem);
                        }
                        
                        // Only the first matching property within a form is used. Other forms are
                        // still scanned and add only the captions not yet listed.
                        break;
                    }
                }
            }
        }
    }
}
