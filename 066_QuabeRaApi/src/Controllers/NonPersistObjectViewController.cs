/*
 * Applies the ApiClassAttribute of an object's type to each object view as the application creates
 * it. The controller lives on the main window and listens to the application's ViewCreated event
 * only between activation and deactivation. Views whose type lacks the attribute are left
 * untouched.
 */
using System;
using System.ComponentModel;
using QuabeRa.Utils;
using QuabeRa.Core;
using DevExpress.ExpressApp;
using DevExpress.Data.Filtering;
using QuabeRa.Utils.Extensions;
using QuabeRa.Data.Attributes;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Api.Controllers {
    /// <summary>
    /// Sets AllowNew and AllowDelete of object views using ApiClassAttribute.
    /// </summary>
    public class NonPersistObjectViewController : WindowController {
        private IContainer components;

        public NonPersistObjectViewController() {
            InitializeComponent();
            // Limiting the controller to the main window makes it subscribe once per application
            // rather than once per popup window.
            TargetWindowType = WindowType.Main;
        }

        protected override void OnActivated() {
            base.OnActivated();
            // Paired with the unsubscribe in OnDeactivated; without that pairing, handlers would
            // pile up on the application across activations.
            Application.ViewCreated += Application_ViewCreated;
        }

        private void Application_ViewCreated(object sender, ViewCreatedEventArgs e) {
            ObjectView view = e.View as ObjectView;
            if (view != null && view.ObjectTypeInfo.Type.HasAttribute<ApiClassAttribute>()) {
                Type type = view.ObjectTypeInfo.Type;
                ApiClassAttribute apiAttr = type.GetAttribute<ApiClassAttribute>();
                // The items are keyed by the type's full name, so another view of the same type
                // overwrites its own key. An item set to false makes the whole AllowDelete or
                // AllowNew list false.
                view.AllowDelete.SetItemValue(type.FullName, apiAttr.AllowDelete);
                view.AllowNew.SetItemValue(type.FullName, apiAttr.AllowNew);
            }
        }

        protected override void OnDeactivated() {
            base.OnDeactivated();
            Application.ViewCreated -= Application_ViewCreated;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new Container();
        }
    }
}
