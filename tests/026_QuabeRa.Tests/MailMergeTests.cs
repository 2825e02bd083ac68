using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using QuabeRa.Core.Attributes;
using QuabeRa.MailMerge;
using TXTextControl;
using Xunit;

namespace QuabeRa.MailMerge.Tests
{
    [MailMerge]
    public class Customer : XPObject
    {
        public Customer(Session session) : base(session) { }

        public string Name { get => GetPropertyValue<string>(nameof(Name)); set => SetPropertyValue(nameof(Name), value); }

        public string City { get => GetPropertyValue<string>(nameof(City)); set => SetPropertyValue(nameof(City), value); }
    }

    public class Supplier : XPObject
    {
        public Supplier(Session session) : base(session) { }

        public string Name { get => GetPropertyValue<string>(nameof(Name)); set => SetPropertyValue(nameof(Name), value); }
    }

    /// <summary>A list view with the rows a user selected.</summary>
    public class SelectedRowsListView : DevExpress.ExpressApp.ListView
    {
        private readonly IList rows;

        public SelectedRowsListView(IObjectSpace objectSpace, Type objectType, IList rows)
            : base(null, new CollectionSource(objectSpace, objectType), objectType)
        {
            this.rows = rows;
        }

        public override IList SelectedObjects => rows;
    }

    public class MailMergeTests
    {
        private static WinApplication StartApplication()
        {
            var application = new WinApplication { ObjectSpaceProvider = new XPObjectSpaceProvider((IDbConnection)null) };
            application.Modules.Add(new MailMergeModule());
            application.Setup();
            return application;
        }

        private static RunMailMergeViewController ShowList(WinApplication application, IObjectSpace objectSpace, Type type, IList rows)
        {
            Window window = application.CreateWindow(TemplateContext.View, null, true);
            window.SetView(new SelectedRowsListView(objectSpace, type, rows));
            return window.GetController<RunMailMergeViewController>();
        }

        /// <summary>
        /// On a list of customers, choosing the customers' template merges the two selected customers into it: one
        /// page a customer, their values where the template's fields stood.
        /// </summary>
        [Fact]
        public void TheSelectedCustomersFillTheFieldsOfTheChosenTemplateOnePageEach()
        {
            var application = StartApplication();
            IObjectSpace objectSpace = application.CreateObjectSpace();
            var acme = objectSpace.CreateObject<Customer>();
            acme.Name = "Acme";
            acme.City = "Oslo";
            var brix = objectSpace.CreateObject<Customer>();
            brix.Name = "Brix";
            brix.City = "Bergen";
            var template = objectSpace.CreateObject<MergeDocument>();
            template.Name = "Welcome letter";
            template.DataObject = typeof(Customer);
            template.MergeTemplate = @"{\rtf1\ansi Dear {\field{\*\fldinst Name}{\fldrslt Name}}, welcome to {\field{\*\fldinst City}{\fldrslt City}}.\par}";
            objectSpace.CommitChanges();

            var action = ShowList(application, objectSpace, typeof(Customer), new[] { acme, brix }).Actions.OfType<SingleChoiceAction>().Single();
            action.DoExecute(action.Items.Single(i => i.Caption == "Welcome letter"));

            var shown = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Welcome letter");
            string merged = shown.Controls.OfType<TextControl>().Single().Text;
            shown.Close();
            Assert.Equal(new[] { "Dear Acme, welcome to Oslo.", "Dear Brix, welcome to Bergen." }, merged.Split('\f').Select(p => p.Trim()));
        }

        /// <summary>A class without the mail merge attribute gets no mail merge command on its list.</summary>
        [Fact]
        public void AClassWithoutTheMailMergeAttributeHidesTheMergeCommand()
        {
            var application = StartApplication();
            IObjectSpace objectSpace = application.CreateObjectSpace();
            var template = objectSpace.CreateObject<MergeDocument>();
            template.Name = "Order form";
            template.DataObject = typeof(Supplier);
            template.MergeTemplate = @"{\rtf1\ansi {\field{\*\fldinst Name}{\fldrslt Name}}\par}";
            objectSpace.CommitChanges();

            var controller = ShowList(application, objectSpace, typeof(Supplier), new[] { objectSpace.CreateObject<Supplier>() });

            Assert.False(controller.Active.ResultValue);
        }

        /// <summary>In the same window, a list of a class with the attribute after one without it offers the command again.</summary>
        [Fact]
        public void AClassWithTheMailMergeAttributeShownAfterOneWithoutItHasTheMergeCommandAgain()
        {
            var application = StartApplication();
            IObjectSpace objectSpace = application.CreateObjectSpace();
            Window window = application.CreateWindow(TemplateContext.View, null, true);

            window.SetView(new SelectedRowsListView(objectSpace, typeof(Supplier), new[] { objectSpace.CreateObject<Supplier>() }));
            window.SetView(new SelectedRowsListView(objectSpace, typeof(Customer), new[] { objectSpace.CreateObject<Customer>() }));

            Assert.True(window.GetController<RunMailMergeViewController>().Active.ResultValue);
        }
    }
}
