using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Collections;
using QuabeRa.Core.Singletons;
using QuabeRa.Data;
using QuabeRa.Data.Connections;
using QuabeRa.Data.Interfaces;
using QuabeRa.Data.Sessions;
using QuabeRa.Utils.Repository;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Factory;
using QuabeRa.Core.Interfaces;
using QuabeRa.Modules.Controls;
using QuabeRa.Utils.Extensions;
using Xunit;

namespace QuabeRa.Modules.Controls.Tests
{
    public enum TestState
    {
        Open,
        Closed
    }

    /// <summary>A designed class with one member of each type that the editor kinds edit.</summary>
    public class EditedRecord : XPObject
    {
        public EditedRecord(Session session) : base(session) { }

        public string Text { get => GetPropertyValue<string>(nameof(Text)); set => SetPropertyValue(nameof(Text), value); }
        public int Number { get => GetPropertyValue<int>(nameof(Number)); set => SetPropertyValue(nameof(Number), value); }
        public decimal Amount { get => GetPropertyValue<decimal>(nameof(Amount)); set => SetPropertyValue(nameof(Amount), value); }
        public Color Colour { get => GetPropertyValue<Color>(nameof(Colour)); set => SetPropertyValue(nameof(Colour), value); }
        public DateTime Date { get => GetPropertyValue<DateTime>(nameof(Date)); set => SetPropertyValue(nameof(Date), value); }
        public TimeSpan Time { get => GetPropertyValue<TimeSpan>(nameof(Time)); set => SetPropertyValue(nameof(Time), value); }
        public Image Picture { get => GetPropertyValue<Image>(nameof(Picture)); set => SetPropertyValue(nameof(Picture), value); }
        public bool Flag { get => GetPropertyValue<bool>(nameof(Flag)); set => SetPropertyValue(nameof(Flag), value); }
        public FileData File { get => GetPropertyValue<FileData>(nameof(File)); set => SetPropertyValue(nameof(File), value); }
        public TestState State { get => GetPropertyValue<TestState>(nameof(State)); set => SetPropertyValue(nameof(State), value); }
    }

    public class PropertyEditorTests
    {
        private class Field : IPropertyEditorType
        {
            public PropertyEditorType PropertyEditor { get; set; }
            public string CalcExpression { get; set; }
            public CalcPropertyTypes PropertyType { get; set; }
        }

        /// <summary>
        /// The designed software in a database of its own: one form whose field Text offers the
        /// items Low Risk and High Risk (the choice editors list them).
        /// </summary>
        private static void OpenDesignedSoftware()
        {
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "quabera-editors-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            TypeRepository.Register<IConnection>(typeof(VistaConnection));
            TypeRepository.Register<IDbSession>(typeof(XpoSession));
            TypeRepository.Register<ISyncList>(typeof(XpoList<>));
            TypeRepository.Register<ISoftware>(typeof(SoftwareSingleton));
            DefaultConnectionManager.Instance.SetDefaultConnection(System.IO.Path.Combine(folder, "software.brirera"), true);
            var software = TypeRepository.GetItem<ISoftware>().Software;
            var form = new FormObject(software.Session) { Name = "Edited Record" };
            var field = new FormPropertyObject(software.Session) { PropertyName = "Text", PropertyEditor = PropertyEditorType.ComboBoxEditor };
            field.PropertyItems.Add(new FormPropertyItemObject(software.Session) { Caption = "Low Risk" });
            field.PropertyItems.Add(new FormPropertyItemObject(software.Session) { Caption = "High Risk" });
            form.Properties.Add(field);
            software.Forms.Add(form);
            ((UnitOfWork)software.Session).CommitChanges();
        }

        [Fact]
        public void EachEditorKindOfTheControlsModuleShowsItsMemberInADetailView()
        {
            OpenDesignedSoftware();
            var factory = new PropertyEditorFactory();
            var application = new WinApplication { ObjectSpaceProvider = new XPObjectSpaceProvider((IDbConnection)null) };
            application.Modules.Add(new EditorsModule());
            application.Setup();
            IObjectSpace objectSpace = application.CreateObjectSpace();
            var record = objectSpace.CreateObject<EditedRecord>();
            record.Text = "made-up text";
            record.Number = 7;
            record.Amount = 12.5m;
            record.Date = new DateTime(2024, 5, 6);
            record.Time = TimeSpan.FromMinutes(90);
            record.Flag = true;
            record.State = TestState.Closed;
            var typeInfo = XafTypesInfo.Instance.FindTypeInfo(typeof(EditedRecord));

            var kinds = Enum.GetValues(typeof(PropertyEditorType)).Cast<PropertyEditorType>()
                .Select(kind => new { kind, editor = factory.GetEditorType(new Field { PropertyEditor = kind }) })
                .Where(k => k.editor.StartsWith("QuabeRa.Modules.Controls.")).ToList();
            Assert.NotEmpty(kinds);
            foreach (var k in kinds)
            {
                Type memberType = k.kind.GetAttribute<PropertyTypeAttribute>()?.EditorType ?? typeof(string);
                var member = typeInfo.FindMember(MemberFor(memberType));
                member.AddAttribute(new ModelDefaultAttribute("PropertyEditorType", k.editor));

                DetailView view = application.CreateDetailView(objectSpace, record, true);
                var editor = view.GetItems<PropertyEditor>().Single(e => e.PropertyName == member.Name);
                Assert.Equal(k.editor, editor.GetType().FullName);
                view.CreateControls();
                Assert.NotNull(editor.Control);
                Assert.True(ShowsValue(editor, member.GetValue(record)), k.kind + ": " + editor.GetType().Name + " shows " + editor.ControlValue);
            }
        }

        /// <summary>The editor's control holds the member's value (as text where the control keeps text).</summary>
        private static bool ShowsValue(PropertyEditor editor, object value)
        {
            object shown = editor.ControlValue;
            if (Equals(shown, value) || value == null || value is FileData)
                return true;
            if (value is bool flag)
                return Equals(shown, flag) || Equals(shown, flag ? CheckState.Checked : CheckState.Unchecked);
            return shown != null && Convert.ToString(shown) == Convert.ToString(value);
        }

        private static string MemberFor(Type type)
        {
            if (type == typeof(int)) return nameof(EditedRecord.Number);
            if (type == typeof(decimal)) return nameof(EditedRecord.Amount);
            if (type == typeof(Color)) return nameof(EditedRecord.Colour);
            if (type == typeof(DateTime)) return nameof(EditedRecord.Date);
            if (type == typeof(TimeSpan)) return nameof(EditedRecord.Time);
            if (type == typeof(Image)) return nameof(EditedRecord.Picture);
            if (type == typeof(bool)) return nameof(EditedRecord.Flag);
            if (type == typeof(FileData)) return nameof(EditedRecord.File);
            if (type == typeof(Enum)) return nameof(EditedRecord.State);
            return nameof(EditedRecord.Text);
        }
    }
}
