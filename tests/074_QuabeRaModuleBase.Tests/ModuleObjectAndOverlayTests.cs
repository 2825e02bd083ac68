using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Xpo;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.ModuleBase.Services;
using Xunit;

namespace QuabeRa.ModuleBase.Tests
{
    /// <summary>
    /// A module object's change notice to the views bound to it, and the wait overlay over a form.
    /// </summary>
    public class ModuleObjectAndOverlayTests
    {
        private class Note : ModuleObjectBase
        {
            private string text;

            public Note(Session session) : base(session) { }

            public string Text
            {
                get { return text; }
                set { SetPropertyValue(nameof(Text), ref text, value); }
            }
        }

        [Fact]
        public void AModuleObjectTellsItsBoundViewsOfAChangedProperty()
        {
            var note = new Note(new UnitOfWork());
            var changed = new List<string>();
            ((INotifyPropertyChanged)note).PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            note.Text = "Call the supplier";

            Assert.Contains("Text", changed);
        }

        [Fact]
        public void ACloseAfterTwoWaitMessagesLeavesNoOverlayOnTheForm()
        {
            using (var form = new Form())
            using (var overlays = new OverlayService(form))
            {
                overlays.ShowOverlayForm("Share", "Copying the project...");
                overlays.ShowOverlayForm("Share", "Building the setup...");
                overlays.CloseOverlayForm();

                Assert.Empty(form.Controls);
            }
        }
    }
}
