/*
 * Fills radio-button editors on detail views with the choices defined for custom business object
 * properties. Once the view's controls exist, each editor of exactly RadioButtonPropertyEditor
 * type is matched by property name against every property of every custom object definition. The
 * matched property's items become the editor's items.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using QuabeRa.Builder.Core.BusinessObjects;
using QuabeRa.Core.Builder;
using QuabeRa.Core.PropertyEditor;

namespace QuabeRa.Client.UI.Controllers
{
    public class RadioGroupController : ViewController
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
        }

        public RadioGroupController()
        {
            InitializeComponent();
            RegisterActions(components);
            TargetViewType = ViewType.DetailView;
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            View.ControlsCreated += View_ControlsCreated;
        }

        private void View_ControlsCreated(object sender, EventArgs e)
        {
            try
            {
                DetailView view = (DetailView)View;
                foreach (DevExpress.ExpressApp.Editors.PropertyEditor pe in view.GetItems<DevExpress.ExpressApp.Editors.PropertyEditor>())
                {
                    // This is an exact type check, so subclasses of RadioButtonPropertyEditor are
                    // not filled.
                    if (pe.GetType() == typeof(RadioButtonPropertyEditor))
                    {
                        foreach (BO boc in SoftwareSingleton.Software.CustomObjects)
                        {
                            foreach (BOProperty prop in boc.BOProperties)
                            {
                                // Names match after spaces are removed, e.g. "Pay Method" matches
                                // PayMethod; the owning object is not compared.
                                if (pe.PropertyName == prop.PropertyName.Replace(" ", ""))
                                {
                                    RadioButtonPropertyEditor radio = (RadioButtonPropertyEditor) pe;
                                    radio.Items = prop.PropertyItems;
                                    // Leaves only this object's property list; later objects with
                                    // the same property name still assign, so the last match wins.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                //ignored
            }
        }
    }
}
