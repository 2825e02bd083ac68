using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Brirera.Desktop;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Win;
using DevExpress.Xpo;
using DevExpress.XtraGantt;
using DevExpress.XtraSpreadsheet;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;
using QuabeRa.Dashboard.Controls;
using QuabeRa.Dashboard.Forms;
using QuabeRa.Dashboard.Interfaces;
using QuabeRa.Dashboard.ViewModels;
using QuabeRa.Data;
using QuabeRa.Data.Interfaces;
using QuabeRa.Gantt.Forms;
using QuabeRa.Gantt.ViewModels;
using QuabeRa.Kanban.Controls;
using QuabeRa.Kanban.Forms;
using QuabeRa.Kanban.ViewModels;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.ModuleBase.Forms;
using QuabeRa.Office.Dashboard;
using QuabeRa.Office.Gantt;
using QuabeRa.Office.Gantt.Interfaces;
using QuabeRa.Office.Kanban;
using QuabeRa.Office.Spreadsheet;
using QuabeRa.Office.Word;
using QuabeRa.Spreadsheet.Forms;
using QuabeRa.Spreadsheet.Interfaces;
using QuabeRa.Spreadsheet.ViewModels;
using QuabeRa.Utils.Repository;
using QuabeRa.Word.Controllers;
using QuabeRa.Word.Forms;
using SpreadsheetObject = QuabeRa.Office.Spreadsheet.SpreadsheetObject;
using DocumentMergeObject = QuabeRa.Office.Word.DocumentMergeObject;
using DocumentObject = QuabeRa.Office.Word.DocumentObject;

namespace QuabeRa.DataBuilder.Desktop.Tests
{
    /// <summary>
    /// Runs in a process of its own, beside Desktop.exe: writes what the designer hands the runtime
    /// (a brand with an activation serial and the testing database with a designed form and enabled
    /// add-ons), starts the runtime as Desktop.exe does, declines the brand's registration, and then goes on behind
    /// that stop: the application's setup compiles the designed classes and the form of one is
    /// shown; then each document module's job runs once through the module's own helper or controller with the
    /// runtime's object spaces and application (Gantt, Kanban, Spreadsheet, Dashboards, Word), and its result is read
    /// back. Run with "main-window", the designed forms are Customer and Invoice, and the main window is run instead
    /// (EditInMainWindow); with "fields", the project holds each kind of field and form (DesignFields), whose records are
    /// edited in Desktop's windows (EditFields), or, started again on the same folder, shown again (ShowFieldsAgain); with
    /// "documents", Word and spreadsheet windows are opened from their lists, edited and closed, and, started again, the Word
    /// document is opened again (EditDocuments); started again with no mode, the Gantt project and the board are opened again
    /// from their lists. What happens is printed for the test.
    /// </summary>
    public static class RuntimeStart
    {
        [STAThread]
        public static int Main(string[] args)
        {
            string folder = args[0];
            // No wait outlasts four minutes: a dialog left unanswered ends the run.
            new Thread(() =>
            {
                Thread.Sleep(TimeSpan.FromMinutes(4));
                Console.WriteLine("runtime timed out");
                Environment.Exit(2);
            }) { IsBackground = true }.Start();
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
            string brandFolder = Directory.CreateDirectory(Path.Combine(folder, "brand")).FullName;
            string testingPath = Path.Combine(folder, "testing", "TSbuilder.brirera");
            // Started again, the project and its records are there.
            bool again = File.Exists(testingPath);
            Directory.CreateDirectory(Path.GetDirectoryName(testingPath));
            Program.MapClasses();

            var config = TypeRepository.GetItem<ISoftwareConfiguration>(testingPath);
            TypeRepository.GetItem<IConnectionManager>().SetConnection(brandFolder, config.BrandDatabaseName, string.Empty, config.Profile, true);
            using (var session = new UnitOfWork())
            {
                if (!again)
                    new BrandSoftwareObject(session) { Name = "Sales", SoftwareTitle = "Sales Desk", ActivationSerial = "SALES-1" }.Save();
                session.CommitChanges();
            }
            DefaultConnectionManager.Instance.SetDefaultConnection(testingPath, !again, config.Profile);
            var software = TypeRepository.GetItem<ISoftware>().Software;
            // Documents open in windows of their own (in the multiple-document layout they would be children of the main
            // window, which the start does not reach behind the registration).
            software.SoftwareInterface = SoftwareObject.DocumentInterface.SingleDocumentSDI;
            bool mainWindow = args.Length > 1 && args[1] == "main-window";
            bool fields = args.Length > 1 && args[1] == "fields";
            bool actions = args.Length > 1 && args[1] == "actions";
            bool documents = args.Length > 1 && args[1] == "documents";
            if (again)
            {
            }
            else if (fields)
                DesignFields(software);
            else if (actions)
            {
                // A designed class and a REST class whose action script writes a line; the automation and dashboard add-ons.
                var customer = new FormObject(software.Session) { Name = "Customer", Caption = "Customer", FormType = FormObjectType.Grid };
                customer.Properties.Add(new FormPropertyObject(software.Session) { PropertyName = "Customer Name", PropertyCaption = "Name", PropertyEditor = PropertyEditorType.TextEditor, VisibleInList = true, VisibleInDetail = true });
                software.Forms.Add(customer);
                var ticket = new RestFormObject(software.Session) { Name = "Ticket", Caption = "Tickets" };
                ticket.Properties.Add(new RestFormPropertyObject(software.Session) { PropertyName = "Subject", PropertyCaption = "Subject", PropertyEditor = PropertyEditorType.TextEditor, VisibleInList = true, VisibleInDetail = true });
                ticket.ActionScripts.Add(new RestFormActionScriptObject(software.Session) { Caption = "Escalate", Xaml = EscalateScript });
                foreach (var addon in new[] { SoftwareComponent.Dashboards, SoftwareComponent.Automation })
                    software.Addons.Add(new SoftwareAddonObject(software.Session) { Addon = addon, IsEnabled = true });
            }
            else if (mainWindow)
            {
                // Two designed classes, in the navigation category a new form gets: a customer's name is required and unique;
                // a new invoice's count and label have default values.
                var customer = new FormObject(software.Session) { Name = "Customer", Caption = "Customer", FormType = FormObjectType.Grid };
                customer.Properties.Add(new FormPropertyObject(software.Session) { PropertyName = "Customer Name", PropertyCaption = "Name", PropertyEditor = PropertyEditorType.TextEditor, VisibleInList = true, VisibleInDetail = true,
                    Rules = { new FormPropertyRuleObject(software.Session) { Required = true, RuleUnique = true } } });
                customer.Properties.Add(new FormPropertyObject(software.Session) { PropertyName = "Credit Limit", PropertyCaption = "Credit limit", PropertyEditor = PropertyEditorType.CurrencyEditor, VisibleInList = true, VisibleInDetail = true });
                var invoice = new FormObject(software.Session) { Name = "Invoice", Caption = "Invoice", FormType = FormObjectType.Grid };
                invoice.Properties.Add(new FormPropertyObject(software.Session) { PropertyName = "Invoice Number", PropertyCaption = "Invoice No.", PropertyEditor = PropertyEditorType.TextEditor, VisibleInList = true, VisibleInDetail = true });
                invoice.Properties.Add(new FormPropertyObject(software.Session) { PropertyName = "Count", PropertyCaption = "Count", PropertyEditor = PropertyEditorType.NumericEditor, VisibleInList = true, VisibleInDetail = true });
                invoice.Properties.Add(new FormPropertyObject(software.Session) { PropertyName = "Label", PropertyCaption = "Label", PropertyEditor = PropertyEditorType.TextEditor, VisibleInList = true, VisibleInDetail = true });
                invoice.DefaultPropertyValues.Add(new PropertyDefaultValueItem { PropertyName = "Count", PropertyValue = "7" });
                invoice.DefaultPropertyValues.Add(new PropertyDefaultValueItem { PropertyName = "Label", PropertyValue = "new" });
                software.Forms.Add(customer);
                software.Forms.Add(invoice);
            }
            else
            {
                var form = new FormObject(software.Session) { Name = "Sales Order", Caption = "Sales Orders", FormType = FormObjectType.Grid, NavigationCategory = "Sales" };
                form.Properties.Add(new FormPropertyObject(software.Session) { PropertyName = "Order Number", PropertyCaption = "Order No.", PropertyEditor = PropertyEditorType.TextEditor, VisibleInList = true, VisibleInDetail = true });
                software.Forms.Add(form);
                foreach (var addon in new[] { SoftwareComponent.Dashboards, SoftwareComponent.Kanban, SoftwareComponent.Gantt })
                    software.Addons.Add(new SoftwareAddonObject(software.Session) { Addon = addon, IsEnabled = true });
            }
            ((UnitOfWork)software.Session).CommitChanges();

            // The registration dialog is cancelled.
            new Thread(() =>
            {
                while (true)
                {
                    foreach (var trial in Application.OpenForms.OfType<TrialForm>().Where(f => f.IsHandleCreated && f.Visible).ToList())
                    {
                        Console.WriteLine("registration asked: " + trial.Text);
                        trial.BeginInvoke(new Action(() => trial.DialogResult = DialogResult.Cancel));
                    }
                    Thread.Sleep(200);
                }
            }) { IsBackground = true }.Start();
            int exitCode = Program.Main(new[] { brandFolder, testingPath, "brand-1" });
            Console.WriteLine("start ended: " + exitCode);

            var application = DesktopApplication.Instance;
            application.SetupApplication();
            if (mainWindow)
                return EditInMainWindow(application);
            if (fields)
                return again ? ShowFieldsAgain(application) : EditFields(application);
            if (actions)
                return RunActions(application);
            if (documents)
                return EditDocuments(application, again);
            if (again)
            {
                Job("gantt again", () => ShowGanttTasks(application, "gantt again"));
                Job("kanban again", () => ShowKanbanCards(application, "kanban again"));
                return 0;
            }
            Console.WriteLine("title: " + application.Title);
            Console.WriteLine("modules: " + string.Join(", ", application.Modules.Select(m => m.GetType().FullName)));
            var type = TypeRepository.GetItem<ISoftware>().ClassAssembly.GetType("QuabeRa.BusinessObjects.SalesOrder");
            var order = application.ShowDetailView(type);
            Application.DoEvents();
            var shown = (FrameForm)application.ShowViewStrategy.Forms.Single();
            var current = shown.Frame.View.CurrentObject;
            Console.WriteLine("shown: " + current.GetType().FullName + (current == order ? " (the new object)" : ""));
            Console.WriteLine("members: " + string.Join(", ", TypeDescriptor(order)));
            shown.Close();

            Job("gantt", () => RunGantt(application));

            // A record of the designed class, whose data the dashboard and the mail merge use.
            using (var records = application.CreateObjectSpace(type))
            {
                type.GetProperty("OrderNumber").SetValue(records.CreateObject(type), "A-100");
                records.CommitChanges();
            }
            Job("kanban", () => RunKanban(application));
            Job("spreadsheet", () => RunSpreadsheet(application));
            Job("dashboard", () => RunDashboard(application, type));
            Job("word", () => RunWordMerge(application, type));
            Job("word documents", () => ShowWordDocuments(application));
            return 0;
        }

        /// <summary>
        /// Desktop's main window as its start runs it, with two customers stored: Customer chosen in its navigation, the
        /// first row of its list opened with a double-click, the name typed and saved, the list read; a new customer saved with
        /// no name, with another's name and with its own, and the messages of the refused saves; a new invoice's values; then
        /// the stored names.
        /// </summary>
        private static int EditInMainWindow(DesktopApplication application)
        {
            var customer = TypeRepository.GetItem<ISoftware>().ClassAssembly.GetType("QuabeRa.BusinessObjects.Customer");
            var name = customer.GetProperty("CustomerName");
            using (var records = application.CreateObjectSpace(customer))
            {
                foreach (var value in new[] { "Acme", "Globex" })
                    name.SetValue(records.CreateObject(customer), value);
                records.CommitChanges();
            }
            Func<Form, DataGridView> grid = form => Find<DataGridView>(form).Single();
            // The name typed in the new customer's window, then Save.
            Action<string> saveNew = text =>
            {
                var detail = (FrameForm)application.ShowViewStrategy.Forms.Last();
                ((Control)((DetailView)detail.Frame.View).GetItems<DevExpress.ExpressApp.Editors.PropertyEditor>().Single(e => e.PropertyName == "CustomerName").Control).Text = text;
                Find<ToolStrip>(detail).Single().Items["Save"].PerformClick();
            };
            // The message box that a refused save shows is read and closed from a timer of its own (the steps' timer waits
            // for its step, which waits for the box).
            Action readMessage = () =>
            {
                var reader = new System.Windows.Forms.Timer { Interval = 300 };
                reader.Tick += (s, e) =>
                {
                    var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
                    if (box == null)
                        return;
                    reader.Stop();
                    Console.WriteLine("refused: " + box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                    box.Close();
                };
                reader.Start();
            };
            Func<DataGridView, string> rows = list => string.Join("; ", list.Rows.Cast<DataGridViewRow>().Select(r => string.Join(", ", r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue))));
            var steps = new Queue<Action<Form>>(new Action<Form>[]
            {
                main =>
                {
                    var navigation = Find<ListBox>(main).Single();
                    var items = navigation.Items.Cast<ChoiceActionItem>().ToList();
                    Console.WriteLine("navigation: " + string.Join(", ", items.Select(i => i.Caption)));
                    navigation.SelectedItem = items.Single(i => i.Caption == "Customer");
                },
                main =>
                {
                    var list = grid(main);
                    Console.WriteLine("columns: " + string.Join(", ", list.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)));
                    Console.WriteLine("rows: " + rows(list));
                    list.CurrentCell = list.Rows[0].Cells[0];
                    typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { new DataGridViewCellEventArgs(0, 0) });
                },
                main =>
                {
                    var detail = (FrameForm)application.ShowViewStrategy.Forms.Last();
                    var view = (DetailView)detail.Frame.View;
                    Console.WriteLine("opened: " + detail.Text + ": " + string.Join(", ", ((DevExpress.XtraLayout.LayoutControl)view.Control).Items.Select(i => i.Text)));
                    ((Control)view.GetItems<DevExpress.ExpressApp.Editors.PropertyEditor>().Single(e => e.PropertyName == "CustomerName").Control).Text = "Acme Trading";
                    Find<ToolStrip>(detail).Single().Items["Save"].PerformClick();
                    detail.Close();
                },
                main =>
                {
                    Console.WriteLine("list after save: " + rows(grid(main)));
                    Find<ToolStrip>(main).Single().Items["New"].PerformClick();
                },
                main =>
                {
                    readMessage();
                    saveNew("");
                },
                main =>
                {
                    readMessage();
                    saveNew("Globex");
                },
                main =>
                {
                    saveNew("Initech");
                    application.ShowViewStrategy.Forms.Last().Close();
                    Console.WriteLine("list after new: " + rows(grid(main)));
                    Find<ListBox>(main).Single().SelectedItem = Find<ListBox>(main).Single().Items.Cast<ChoiceActionItem>().Single(i => i.Caption == "Invoice");
                },
                main => Find<ToolStrip>(main).Single().Items["New"].PerformClick(),
                main =>
                {
                    var view = (DetailView)((FrameForm)application.ShowViewStrategy.Forms.Last()).Frame.View;
                    Console.WriteLine("new invoice: " + string.Join(", ", new[] { "Count", "Label" }.Select(p => p + " " + ((Control)view.GetItems<DevExpress.ExpressApp.Editors.PropertyEditor>().Single(e => e.PropertyName == p).Control).Text)));
                    application.ShowViewStrategy.Forms.Last().Close();
                    main.Close();
                },
            });
            var timer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                var main = application.MainForm;
                if (main == null || !main.Visible)
                    return;
                try
                {
                    steps.Dequeue()(main);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("main window failed: " + ex);
                    steps.Clear();
                    main.Close();
                }
                if (steps.Count == 0)
                    timer.Stop();
            };
            timer.Start();
            application.StartApplication();
            using (var stored = application.CreateObjectSpace(customer))
                Console.WriteLine("stored: " + string.Join(", ", stored.GetObjects(customer).Cast<object>().Select(c => name.GetValue(c))));
            return 0;
        }

        /// <summary>
        /// The designer's project: Order Line with a calculated Total and Label; Sales Order with a lookup of a Customer, one
        /// of several Products and a State of Open or Closed; a form of each type that derives from a class of the runtime.
        /// </summary>
        private static void DesignFields(SoftwareObject software)
        {
            var session = software.Session;
            Func<string, FormObjectType, FormObject> form = (name, type) =>
            {
                var added = new FormObject(session) { Name = name, Caption = name, FormType = type };
                software.Forms.Add(added);
                return added;
            };
            Func<FormObject, string, PropertyEditorType, FormPropertyObject> field = (owner, name, editor) =>
            {
                var added = new FormPropertyObject(session) { PropertyName = name, PropertyCaption = name, PropertyEditor = editor, VisibleInList = true, VisibleInDetail = true };
                owner.Properties.Add(added);
                return added;
            };
            var line = form("Order Line", FormObjectType.Grid);
            field(line, "Name", PropertyEditorType.TextEditor);
            field(line, "Price", PropertyEditorType.DecimalEditor);
            field(line, "Qty", PropertyEditorType.NumericEditor);
            var total = field(line, "Total", PropertyEditorType.CalculationEditor);
            total.CalcExpression = "[Price] * [Qty]";
            total.PropertyType = CalcPropertyTypes.Decimal;
            var label = field(line, "Label", PropertyEditorType.CalculationEditor);
            label.CalcExpression = "Concat(Upper([Name]), '-', [Qty])";
            label.PropertyType = CalcPropertyTypes.Text;
            field(form("Customer", FormObjectType.Grid), "Name", PropertyEditorType.TextEditor).DefaultProperty = true;
            field(form("Product", FormObjectType.Grid), "Name", PropertyEditorType.TextEditor).DefaultProperty = true;
            var order = form("Sales Order", FormObjectType.Grid);
            field(order, "Order Number", PropertyEditorType.TextEditor);
            field(order, "Customer", PropertyEditorType.SingleLookupEditor);
            field(order, "Product", PropertyEditorType.MultiLookupEditor).VisibleInList = false;
            var state = field(order, "State", PropertyEditorType.StateEditor);
            foreach (var item in new[] { "Open", "Closed" })
                state.PropertyItems.Add(new FormPropertyItemObject(session) { Caption = item, ItemValue = item });
            foreach (var type in new[] { FormObjectType.Person, FormObjectType.Organization, FormObjectType.Task, FormObjectType.Schedule, FormObjectType.Word, FormObjectType.Spreadsheet, FormObjectType.OauthOne })
                field(form(type + " Form", type), "Note", PropertyEditorType.TextEditor);
            field(form("Delivery", FormObjectType.Grid), "Due", PropertyEditorType.DateEditor);
        }

        /// <summary>
        /// The records of the designed project, edited in the windows Desktop opens for them: customers and products stored;
        /// a new order line typed in its detail view and saved, its calculated fields read there and in the list, its Qty
        /// changed and saved; a new sales order's customer, products and state picked in its detail view and saved; a record of
        /// each of the other forms saved.
        /// </summary>
        private static int EditFields(DesktopApplication application)
        {
            var classes = TypeRepository.GetItem<ISoftware>().ClassAssembly;
            Func<string, Type> type = name => classes.GetType("QuabeRa.BusinessObjects." + name);
            using (var records = application.CreateObjectSpace(type("Customer")))
            {
                foreach (var name in new[] { "Acme", "Globex" })
                    type("Customer").GetProperty("Name").SetValue(records.CreateObject(type("Customer")), name);
                foreach (var name in new[] { "Nails", "Screws", "Bolts" })
                    type("Product").GetProperty("Name").SetValue(records.CreateObject(type("Product")), name);
                records.CommitChanges();
            }

            var detail = ShowDetail(application, () => application.ShowDetailView(type("OrderLine")));
            Editor(detail, "Name").Text = "nails";
            Editor(detail, "Price").Text = "2.5";
            Editor(detail, "Qty").Text = "4";
            Find<ToolStrip>(detail).Single().Items["Save"].PerformClick();
            Console.WriteLine("order line detail: Total " + Editor(detail, "Total").Text + ", Label " + Editor(detail, "Label").Text);
            PrintList(application, type("OrderLine"), "order lines");
            Editor(detail, "Qty").Text = "6";
            Find<ToolStrip>(detail).Single().Items["Save"].PerformClick();
            Console.WriteLine("order line after save: Total " + Editor(detail, "Total").Text);
            PrintList(application, type("OrderLine"), "order lines after save");
            detail.Close();

            detail = ShowDetail(application, () => application.ShowDetailView(type("SalesOrder")));
            Editor(detail, "OrderNumber").Text = "A-100";
            Pick(Editor(detail, "Customer"), "Globex");
            Pick(Editor(detail, "Product"), "Nails");
            Pick(Editor(detail, "Product"), "Bolts");
            var state = (DevExpress.XtraEditors.ImageComboBoxEdit)Editor(detail, "State");
            state.EditValue = state.Properties.Items.Single(i => i.Description == "Closed").Value;
            Find<ToolStrip>(detail).Single().Items["Save"].PerformClick();
            Console.WriteLine("sales order picked: " + string.Join(", ", new[] { "Customer", "Product", "State" }.Select(p => Editor(detail, p).Text)));
            detail.Close();

            foreach (var form in new[] { "Person", "Organization", "Task", "Schedule", "Word", "Spreadsheet", "OauthOne" })
            {
                Job(form, () =>
                {
                    using (var records = application.CreateObjectSpace(type(form + "Form")))
                    {
                        type(form + "Form").GetProperty("Note").SetValue(records.CreateObject(type(form + "Form")), "first");
                        records.CommitChanges();
                    }
                    using (var records = application.CreateObjectSpace(type(form + "Form")))
                        Console.WriteLine("saved: " + form + " " + type(form + "Form").BaseType.FullName + " " + string.Join(", ", records.GetObjects(type(form + "Form")).Cast<object>().Select(r => type(form + "Form").GetProperty("Note").GetValue(r))));
                });
            }

            // A new delivery's Due date typed key by key over its text and saved, then a text that is no date; the stored dates.
            Job("delivery", () =>
            {
                var delivery = ShowDetail(application, () => application.ShowDetailView(type("Delivery")));
                foreach (var text in new[] { "2027-03-02", "2027-13-45" })
                {
                    for (int keys = 1; keys <= text.Length; keys++)
                        Editor(delivery, "Due").Text = text.Substring(0, keys);
                    Find<ToolStrip>(delivery).Single().Items["Save"].PerformClick();
                    using (var records = application.CreateObjectSpace(type("Delivery")))
                        Console.WriteLine("delivery stored after " + text + ": " + string.Join(", ", records.GetObjects(type("Delivery")).Cast<object>().Select(r => ((DateTime)type("Delivery").GetProperty("Due").GetValue(r)).ToString("yyyy-MM-dd"))));
                }
            });
            return 0;
        }

        /// <summary>Desktop started again: the stored sales order opened from its list, and what its detail view shows.</summary>
        private static int ShowFieldsAgain(DesktopApplication application)
        {
            var order = TypeRepository.GetItem<ISoftware>().ClassAssembly.GetType("QuabeRa.BusinessObjects.SalesOrder");
            object key;
            using (var records = application.CreateObjectSpace(order))
                key = records.GetKeyValue(records.GetObjects(order).Cast<object>().Single());
            var detail = ShowDetail(application, () => application.ShowDetailView(order, key));
            Console.WriteLine("sales order again: " + string.Join(", ", new[] { "OrderNumber", "Customer", "Product", "State" }.Select(p => Editor(detail, p).Text)));
            detail.Close();
            var delivery = TypeRepository.GetItem<ISoftware>().ClassAssembly.GetType("QuabeRa.BusinessObjects.Delivery");
            using (var records = application.CreateObjectSpace(delivery))
                key = records.GetKeyValue(records.GetObjects(delivery).Cast<object>().Single());
            detail = ShowDetail(application, () => application.ShowDetailView(delivery, key));
            Console.WriteLine("delivery again: " + Editor(detail, "Due").Text);
            return 0;
        }

        private static FrameForm ShowDetail(DesktopApplication application, Action show)
        {
            show();
            Application.DoEvents();
            return (FrameForm)application.ShowViewStrategy.Forms.Last();
        }

        private static Control Editor(FrameForm detail, string member)
        {
            return (Control)((DetailView)detail.Frame.View).GetItems<DevExpress.ExpressApp.Editors.PropertyEditor>().Single(e => e.PropertyName == member).Control;
        }

        /// <summary>A lookup's drop-down button pressed, and the named object chosen in the list it shows.</summary>
        private static void Pick(Control lookup, string caption)
        {
            lookup.Controls.OfType<Button>().Single().PerformClick();
            Field<ContextMenuStrip>(lookup).Items.Cast<ToolStripItem>().Single(i => i.Text == caption).PerformClick();
        }

        /// <summary>The list Desktop opens for a class, its rows printed, then closed.</summary>
        private static void PrintList(DesktopApplication application, Type type, string title)
        {
            application.ShowListView(type);
            Application.DoEvents();
            var form = application.ShowViewStrategy.Forms.Last();
            var grid = Find<DataGridView>(form).Single();
            Console.WriteLine(title + ": " + string.Join(", ", grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)) + ": "
                + string.Join("; ", grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join(", ", r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue)))));
            form.Close();
        }

        /// <summary>The action script of the REST class Ticket: it writes a line, which the test reads.</summary>
        private const string EscalateScript = "<Activity x:Class=\"Escalate\" xmlns=\"http://schemas.microsoft.com/netfx/2009/xaml/activities\" xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\">"
            + "<x:Members><x:Property Name=\"ScriptInput\" Type=\"InArgument(x:Object)\" /><x:Property Name=\"ScriptOutput\" Type=\"OutArgument(x:String)\" /></x:Members>"
            + "<WriteLine Text=\"ticket escalated\" /></Activity>";

        /// <summary>
        /// The actions of the modules Desktop loads, clicked on the tool strips of its windows, with a customer, a letter template for
        /// customers, a dashboard and a Word document stored: on the Customer list Document Templates, then Import... with a
        /// made-up CSV file (its reading stops at the Chilkat licence; behind it, the file's content handed to the wizard as its
        /// reading would have, its column mapped and the rows imported); a REST class's list and form, and its Actions; Designer
        /// on the dashboard (an object data source chosen, saved) and its viewer with a double-click; Edit on the Word document.
        /// </summary>
        private static int RunActions(DesktopApplication application)
        {
            var classes = TypeRepository.GetItem<ISoftware>().ClassAssembly;
            var customer = classes.GetType("QuabeRa.BusinessObjects.Customer");
            var ticket = classes.GetType("QuabeRa.BusinessObjects.Ticket");
            using (var records = application.CreateObjectSpace(customer))
            {
                customer.GetProperty("CustomerName").SetValue(records.CreateObject(customer), "Acme");
                var template = records.CreateObject<DocumentMergeObject>();
                template.Name = "Welcome letter";
                template.DataObject = customer;
                template.Content = @"{\rtf1\ansi Dear {\field{\*\fldinst MERGEFIELD CustomerName}{\fldrslt <<CustomerName>>}}, welcome.\par}";
                records.CreateObject<DocumentObject>().Name = "Meeting notes";
                records.CreateObject<DashboardDefinition>().Name = "Sales overview";
                records.CommitChanges();
            }
            string csv = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(csv, "Name\nInitech\nUmbrella\n");
            Func<Form, ToolStrip> tools = form => Find<ToolStrip>(form).First(t => t.Name == "actions");
            Func<Form, string> toolNames = form => string.Join(", ", tools(form).Items.Cast<ToolStripItem>().Select(i => i.Text));
            Func<FrameForm> shown = () => (FrameForm)application.ShowViewStrategy.Forms.Last(f => f.Visible);
            Func<Form, string> rows = form => string.Join(", ", Find<DataGridView>(form).Single().Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue));
            var steps = new Queue<Action<Form>>(new Action<Form>[]
            {
                main =>
                {
                    var navigation = Find<ListBox>(main).Single();
                    navigation.SelectedItem = navigation.Items.Cast<ChoiceActionItem>().Single(i => i.Caption == "Customer");
                },
                main =>
                {
                    Console.WriteLine("customer actions: " + toolNames(main));
                    Answer<TemplatesForm>(form =>
                    {
                        form.Controls.OfType<DevExpress.XtraEditors.ListBoxControl>().Single().SelectedIndex = 0;
                        form.DialogResult = DialogResult.OK;
                    });
                    tools(main).Items["RunMailMergeAction"].PerformClick();
                },
                main =>
                {
                    var letter = Application.OpenForms.OfType<WordFileForm>().Single();
                    Console.WriteLine("letter: " + letter.Text + ": " + letter.Control.Text.Trim());
                    letter.Close();
                    Answer<QuabeRa.Modules.Controls.Importing.ImportWizard>(wizard => ImportBehindTheLicence(wizard, csv));
                    tools(main).Items["ImportAction"].PerformClick();
                    Console.WriteLine("customers after import: " + rows(main));
                },
                main =>
                {
                    application.ShowListView(ticket);
                    Console.WriteLine("ticket list: " + shown().Text + "; " + toolNames(shown()));
                    shown().Close();
                    application.ShowDetailView(ticket);
                    var form = shown();
                    Console.WriteLine("ticket form: " + form.Text + " in " + form.Frame.View.ObjectSpace.GetType().Name + "; " + toolNames(form));
                    ((ToolStripDropDownButton)tools(form).Items["RestActionScriptOptions"]).DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Escalate").PerformClick();
                    form.Close();
                },
                main =>
                {
                    application.ShowListView(typeof(DashboardDefinition));
                    var list = shown();
                    tools(list).Items["EditDashboardDocumentData"].PerformClick();
                    var designer = Application.OpenForms.OfType<DashboardDesignerForm>().Single();
                    Console.WriteLine("designer: " + designer.Text + "; the list's ribbon page: " + list.Ribbon.SelectedPage.Text);
                    Answer<ObjectDataSelectionForm>(form =>
                    {
                        var types = form.Controls.OfType<CheckedListBox>().Single();
                        types.SetItemChecked(types.Items.Cast<TypeWrapper>().ToList().FindIndex(w => w.Type == customer), true);
                        form.DialogResult = DialogResult.OK;
                    });
                    designer.Ribbon.Items.Cast<DevExpress.XtraBars.BarItem>().Single(i => i.Name == "iSelectObjectDatasource").PerformClick();
                },
                main =>
                {
                    // Save and Close, enabled once the designer's dashboard has changed.
                    var designer = Application.OpenForms.OfType<DashboardDesignerForm>().Single();
                    designer.Ribbon.Items.Cast<DevExpress.XtraBars.BarItem>().Single(i => i.Name == "iSaveClose").PerformClick();
                    var grid = Find<DataGridView>(shown()).Single();
                    grid.CurrentCell = grid.Rows[0].Cells[0];
                    typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, 0) });
                    var viewer = Application.OpenForms.OfType<DashboardViewerForm>().Single();
                    Console.WriteLine("viewer: " + viewer.Text + " shows " + string.Join(", ", Find<DashboardViewerControl>(viewer).Single().ShownItems)
                        + (Application.OpenForms.OfType<DashboardDesignerForm>().Any() ? " (the designer still open)" : ""));
                },
                main =>
                {
                    application.ShowListView(typeof(DocumentObject));
                    tools(shown()).Items["EditWordDocumentData"].PerformClick();
                    var detail = (DetailView)shown().Frame.View;
                    Console.WriteLine("word edit: " + detail.CurrentObject.GetType().Name + " " + ((DocumentObject)detail.CurrentObject).Name);
                    main.Close();
                },
            });
            var timer = new System.Windows.Forms.Timer { Interval = 500 };
            timer.Tick += (s, e) =>
            {
                var main = application.MainForm;
                if (main == null || !main.Visible)
                    return;
                // A step waits for the modal dialogs it opens, which are answered on timers of their own.
                timer.Stop();
                try
                {
                    steps.Dequeue()(main);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("actions failed: " + ex);
                    steps.Clear();
                    main.Close();
                }
                if (steps.Count > 0)
                    timer.Start();
            };
            timer.Start();
            application.StartApplication();
            return 0;
        }

        /// <summary>
        /// The import wizard: Next, the file's name typed, Next; once its reading has stopped and its error is answered, the file's
        /// content is handed to the wizard's helper as its reading gives it, the wizard shown its File Contents page, the Name
        /// column chosen for the customer's name, and the wizard stepped to Finish.
        /// </summary>
        private static void ImportBehindTheLicence(QuabeRa.Modules.Controls.Importing.ImportWizard wizard, string csv)
        {
            var pages = Find<DevExpress.XtraWizard.WizardControl>(wizard).Single();
            var next = Find<Button>(wizard).Single(b => b.Text == "Next >");
            next.PerformClick();
            Find<DevExpress.XtraEditors.ButtonEdit>(wizard).Single().Text = csv;
            Answer<Form>(box =>
            {
                Console.WriteLine("import read failed: " + ((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box)).Split('\n')[0].Trim());
                Find<Button>(box).Single(b => b.Text == "No").PerformClick();
            }, box => box.GetType().Name == "MessageBoxForm");
            next.PerformClick();
            var behind = new Queue<Action>(new Action[]
            {
                () =>
                {
                    Console.WriteLine("import page: " + pages.SelectedPage.Text);
                    var helper = Field<QuabeRa.Core.Helper.ImportHelper>(wizard);
                    var content = new System.Data.DataTable();
                    content.Columns.Add("Name");
                    foreach (string line in File.ReadAllLines(csv).Skip(1))
                        content.Rows.Add(line);
                    typeof(QuabeRa.Core.Helper.ImportHelper).GetField("columns", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(helper, new List<string> { "Name" });
                    typeof(QuabeRa.Core.Helper.ImportHelper).GetField("fileContent", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(helper, content);
                    Find<DevExpress.XtraGrid.GridControl>(wizard).Single(g => g.Name == "gridFileContent").DataSource = content;
                    pages.SelectedPage = (DevExpress.XtraWizard.BaseWizardPage)wizard.GetType().GetField("pgFileContent", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(wizard);
                    next.PerformClick();
                    var fields = Find<DevExpress.XtraVerticalGrid.VGridControl>(wizard).Single().Rows;
                    Console.WriteLine("import fields: " + string.Join(", ", fields.Cast<DevExpress.XtraVerticalGrid.Rows.BaseRow>().Select(r => r.Properties.Caption)));
                    fields[0].Properties.Value = "Name";
                    next.PerformClick();
                },
                () => next.PerformClick(),
                () =>
                {
                    Console.WriteLine("import page: " + pages.SelectedPage.Text);
                    Find<Button>(wizard).Single(b => b.Text == "Finish").PerformClick();
                },
            });
            // Each page that loads or saves moves on by itself once its task is done.
            var wait = new System.Windows.Forms.Timer { Interval = 2500 };
            wait.Tick += (s, e) =>
            {
                wait.Stop();
                try
                {
                    behind.Dequeue()();
                }
                catch (Exception ex)
                {
                    Console.WriteLine("import failed: " + ex);
                    wizard.Close();
                    return;
                }
                if (behind.Count > 0)
                    wait.Start();
            };
            wait.Start();
        }

        private static IEnumerable<T> Find<T>(Control parent) where T : Control
        {
            return parent.Controls.OfType<T>().Concat(parent.Controls.Cast<Control>().SelectMany(Find<T>));
        }

        /// <summary>Runs one module's job; an error is printed, and the next job goes on.</summary>
        private static void Job(string name, Action job)
        {
            try
            {
                job();
            }
            catch (Exception ex)
            {
                Console.WriteLine(name + " failed: " + ex);
            }
            foreach (var form in Application.OpenForms.Cast<Form>().Where(f => !(f is TrialForm)).ToList())
                form.Dispose();
            Application.DoEvents();
        }

        /// <summary>
        /// Answers the first visible dialog of type T (of those that which picks, if given) on the UI thread's own message
        /// loop (a modal dialog's), giving up after a minute so that no dialog stays unanswered.
        /// </summary>
        private static void Answer<T>(Action<T> answer, Func<T, bool> which = null) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            var until = DateTime.Now.AddSeconds(60);
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (which == null || which(f)));
                if (dialog == null && DateTime.Now < until)
                    return;
                timer.Stop();
                if (dialog != null)
                    answer(dialog);
                else
                    Console.WriteLine("no " + typeof(T).Name + " shown");
            };
            timer.Start();
        }

        private static T Field<T>(object owner)
        {
            return owner.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Select(f => f.GetValue(owner)).OfType<T>().First();
        }

        /// <summary>
        /// The list Desktop opens for a class: New clicked on its tool strip, or its rows' names printed and the first row opened
        /// with a double-click. The list's window is given back.
        /// </summary>
        private static Form OnList(DesktopApplication application, Type type, string rowsTitle = null)
        {
            application.ShowListView(type);
            Application.DoEvents();
            var list = application.ShowViewStrategy.Forms.Last();
            var grid = Find<DataGridView>(list).Single();
            if (rowsTitle == null)
                Find<ToolStrip>(list).First(t => t.Name == "actions").Items["New"].PerformClick();
            else
            {
                Console.WriteLine(rowsTitle + ": " + Names(list));
                grid.CurrentCell = grid.Rows[0].Cells[0];
                typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, 0) });
            }
            Application.DoEvents();
            return list;
        }

        /// <summary>The names in the rows of a list's window.</summary>
        private static string Names(Form list)
        {
            return string.Join(", ", Find<DataGridView>(list).Single().Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].FormattedValue));
        }

        /// <summary>New on the Gantt projects list: in the Gantt window it opens, three tasks added, the project named and saved; the window closed, the list's rows.</summary>
        private static void RunGantt(DesktopApplication application)
        {
            var list = OnList(application, typeof(GanttProjectObject));
            var ganttForm = Application.OpenForms.OfType<GanttForm>().Single();
            var viewModel = (XafGanttViewModel)typeof(GanttForm).GetProperty("GanttViewModel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ganttForm);
            foreach (var name in new[] { "Design", "Build", "Ship" })
            {
                viewModel.AddTask();
                viewModel.Project.Tasks.Last().Name = name;
            }
            viewModel.Project.Name = "Release";
            viewModel.Save();
            ganttForm.Close();
            Console.WriteLine("gantt list after Close: " + Names(list));
            ShowGanttTasks(application, "gantt opened");
        }

        /// <summary>The Gantt projects list: its rows, and the tasks the Gantt window shows for the first row opened.</summary>
        private static void ShowGanttTasks(DesktopApplication application, string title)
        {
            OnList(application, typeof(GanttProjectObject), title + " list");
            var chart = Find<GanttControl>(Application.OpenForms.OfType<GanttForm>().Single()).Single();
            Console.WriteLine(title + ": " + string.Join(", ", chart.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Select(n => ((IGanttTask)chart.GetDataRecordByNode(n)).Name)));
        }

        /// <summary>New on the Kanban boards list: on the board window it opens, a card added, the board named and saved; the window closed, the list's rows.</summary>
        private static void RunKanban(DesktopApplication application)
        {
            var list = OnList(application, typeof(KanbanBoard));
            var boardForm = Application.OpenForms.OfType<KanbanBoardForm>().Single();
            var viewModel = Field<KanbanViewModel>(boardForm);
            viewModel.Project.Name = "Release";
            viewModel.Project.Cards.Add(new KanbanCard(viewModel.Project.Session) { Caption = "Write notes", StatusIndex = 0, RowIndex = 0 });
            viewModel.Save();
            boardForm.Close();
            Console.WriteLine("kanban list after Close: " + Names(list));
            ShowKanbanCards(application, "kanban opened");
        }

        /// <summary>The Kanban boards list: the cards the board window shows for its first row opened.</summary>
        private static void ShowKanbanCards(DesktopApplication application, string title)
        {
            OnList(application, typeof(KanbanBoard), title + " list");
            var board = Application.OpenForms.OfType<KanbanBoardForm>().Single();
            Console.WriteLine(title + ": " + string.Join(", ", Find<ListBox>(Find<KanbanBoardControl>(board).Single()).SelectMany(c => c.Items.Cast<object>())));
        }

        /// <summary>
        /// New on the Spreadsheet documents list: in the sheet's window it opens, a formula entered on its control, the sheet
        /// named and saved by the view model; the window closed, the list's rows.
        /// </summary>
        private static void RunSpreadsheet(DesktopApplication application)
        {
            var list = OnList(application, typeof(SpreadsheetObject));
            var sheetForm = Application.OpenForms.OfType<SpreadsheetForm>().Single();
            var viewModel = Field<ISpreadsheetModuleViewModel>(sheetForm);
            ((SpreadsheetViewModel)viewModel).Spreadsheet.Name = "Quote";
            var cells = viewModel.SpreadsheetControl.ActiveWorksheet.Cells;
            cells["A1"].SetValue(6);
            cells["A2"].SetValue(7);
            cells["A3"].FormulaInvariant = "=A1*A2";
            viewModel.SpreadsheetControl.Modified = true;
            viewModel.Save();
            sheetForm.Close();
            Console.WriteLine("sheet list after Close: " + Names(list));
            using (var stored = application.CreateObjectSpace(typeof(SpreadsheetObject)))
            {
                var reopened = new SpreadsheetViewModel(stored.GetObjects(typeof(SpreadsheetObject)).Cast<SpreadsheetObject>().Single()) { SpreadsheetControl = new SpreadsheetControl() };
                var cell = reopened.SpreadsheetControl.ActiveWorksheet.Cells["A3"];
                Console.WriteLine("sheet stored: A3 " + cell.FormulaInvariant + " = " + cell.Value.NumericValue);
            }
        }

        /// <summary>
        /// New on the Dashboards list: in the designer it opens, the designed class chosen as the dashboard's object data source,
        /// the dashboard named and saved; the designer closed, the list's rows; the viewer opened on the stored dashboard shows
        /// that class's records.
        /// </summary>
        private static void RunDashboard(DesktopApplication application, Type designed)
        {
            var dashboards = OnList(application, typeof(DashboardDefinition));
            var designer = Application.OpenForms.OfType<DashboardDesignerForm>().Single();
            var viewModel = Field<IDashboardDesignerViewModel>(designer);
            ((DashboardDesignerViewModel)viewModel).ViewModelObject.Name = "Orders";
            Answer<ObjectDataSelectionForm>(form =>
            {
                var list = form.Controls.OfType<CheckedListBox>().Single();
                list.SetItemChecked(list.Items.Cast<TypeWrapper>().ToList().FindIndex(w => w.Type == designed), true);
                form.DialogResult = DialogResult.OK;
            });
            ((DashboardDesignerViewModel)viewModel).SelectObjectSource();
            viewModel.Save();
            designer.Close();
            Console.WriteLine("dashboard list after Close: " + Names(dashboards));
            using (var stored = application.CreateObjectSpace(typeof(DashboardDefinition)))
            {
                var viewer = new DashboardViewerViewModel(stored.GetObjects(typeof(DashboardDefinition)).Cast<DashboardDefinition>().Single());
                var control = new DashboardViewerControl();
                viewer.InitializeDashboard(control);
                Console.WriteLine("dashboard shows: " + string.Join(", ", control.ShownItems));
            }
        }

        /// <summary>
        /// A template over the designed class, stored in the runtime's database; the mail-merge action that the Word
        /// module brings to a window of the application, on a list of that class, merges the selected record into it, and
        /// the merged document opens.
        /// </summary>
        private static void RunWordMerge(DesktopApplication application, Type designed)
        {
            var objectSpace = application.CreateObjectSpace(typeof(DocumentMergeObject));
            var template = objectSpace.CreateObject<DocumentMergeObject>();
            template.Name = "Order letter";
            template.DataObject = designed;
            template.Content = @"{\rtf1\ansi Order {\field{\*\fldinst MERGEFIELD OrderNumber}{\fldrslt <<OrderNumber>>}} is on its way.\par}";
            objectSpace.CommitChanges();

            var records = application.CreateObjectSpace(designed);
            var list = application.CreateListView(records, designed, true);
            list.CurrentObject = records.GetObjects(designed).Cast<object>().Single();
            // A window of the application, with the controllers its modules bring, shows the list.
            var window = application.CreateWindow(TemplateContext.View, null, false);
            window.SetView(list);
            var controller = window.GetController<RunWordMailMergeController>();
            Answer<TemplatesForm>(form =>
            {
                form.Controls.OfType<DevExpress.XtraEditors.ListBoxControl>().Single().SelectedIndex = 0;
                form.DialogResult = DialogResult.OK;
            });
            controller.Actions.OfType<SimpleAction>().Single(a => a.Id == "RunMailMergeAction").DoExecute();
            Application.DoEvents();
            Console.WriteLine("word merged: " + Application.OpenForms.OfType<WordFileForm>().Single().Control.Text.Trim());
        }

        /// <summary>
        /// The Word documents list opened as Desktop opens a list, with a document stored beside the mail-merge template
        /// (a document of a derived class); the rows it shows are printed.
        /// </summary>
        private static void ShowWordDocuments(DesktopApplication application)
        {
            using (var objectSpace = application.CreateObjectSpace(typeof(DocumentObject)))
            {
                objectSpace.CreateObject<DocumentObject>().Name = "Meeting notes";
                objectSpace.CommitChanges();
            }
            application.ShowListView(typeof(DocumentObject));
            Application.DoEvents();
            var list = (DevExpress.ExpressApp.ListView)((FrameForm)application.ShowViewStrategy.Forms.Last()).Frame.View;
            var grid = (DataGridView)list.Control;
            Console.WriteLine("word documents: " + string.Join("; ", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].FormattedValue)));
        }

        private static string[] TypeDescriptor(object obj)
        {
            return System.ComponentModel.TypeDescriptor.GetProperties(obj).Cast<System.ComponentModel.PropertyDescriptor>()
                .Where(p => p.ComponentType == obj.GetType()).Select(p => p.Name).ToArray();
        }

        /// <summary>
        /// Word and spreadsheet windows opened from their lists by the Word and Spreadsheet modules' list controllers: New on the
        /// Word documents list, a paragraph typed with the keyboard (the editor clicked, then the characters' keys), Save, the name given in the
        /// details it asks for, Close, the list's rows; opened again from the list, a sentence more typed, Close answered Cancel,
        /// then No. A stored sheet opened from its list and closed; opened again, a cell changed, Close answered Cancel; New on its
        /// window, a cell of the new sheet typed, Save with the name asked for; another cell typed, Close answered Cancel, Save,
        /// Close. Started again, the Word document opened from its list, deleted on its window, and the list's rows; the sheets
        /// listed and opened, the new sheet's cell read back.
        /// </summary>
        private static int EditDocuments(DesktopApplication application, bool again)
        {
            Func<Form> word = () => Application.OpenForms.Cast<Form>().Single(f => Find<DevExpress.XtraRichEdit.RichEditControl>(f).Any());
            if (again)
            {
                var list = OnList(application, typeof(DocumentObject), "word again list");
                Console.WriteLine("word again: " + word().Text + ": " + Find<DevExpress.XtraRichEdit.RichEditControl>(word()).Single().Text.Trim());
                // Delete on the document's window, its question answered Yes.
                Answer<Form>(box => Find<Button>(box).Single(b => b.Text == "Yes").PerformClick(), box => box.GetType().Name == "MessageBoxForm");
                Find<ToolStrip>(word()).SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Text == "Delete").PerformClick();
                Console.WriteLine("word list after Delete: " + Names(list));
                Job("sheets again", () =>
                {
                    OnList(application, typeof(SpreadsheetObject), "sheets again");
                    using (var stored = application.CreateObjectSpace(typeof(SpreadsheetObject)))
                    {
                        var forecast = new SpreadsheetViewModel(stored.GetObjects(typeof(SpreadsheetObject)).Cast<SpreadsheetObject>().Single(s => s.Name == "Forecast")) { SpreadsheetControl = new SpreadsheetControl() };
                        Console.WriteLine("sheet again: Forecast A1 " + forecast.SpreadsheetControl.ActiveWorksheet.Cells["A1"].Value);
                    }
                });
                return 0;
            }
            // The editor clicked at its start, then the text's keys typed (the messages of a click and of characters).
            Action<Control, string> type = (control, text) =>
            {
                var message = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
                control.Focus();
                foreach (var mouse in new[] { 0x0201, 0x0202 })
                    message.Invoke(control, new object[] { Message.Create(control.Handle, mouse, (IntPtr)(mouse == 0x0201 ? 1 : 0), (IntPtr)0x50005) });
                foreach (char key in text)
                    message.Invoke(control, new object[] { Message.Create(control.Handle, 0x0102, (IntPtr)key, IntPtr.Zero) });
                Application.DoEvents();
            };
            // A ribbon button of the window, clicked; a message box it asks first answered with the button named.
            Action<string, Form, string, string> click = (label, form, caption, answer) =>
            {
                if (answer != null)
                    Answer<Form>(box =>
                    {
                        Console.WriteLine(label + " asks: " + box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                        Find<Button>(box).Single(b => b.Text == answer).PerformClick();
                    }, box => box.GetType().Name == "MessageBoxForm");
                Find<ToolStrip>(form).Where(t => t.Visible).SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Text == caption).PerformClick();
                Application.DoEvents();
                Console.WriteLine(label + " after " + caption + (answer == null ? "" : ", " + answer) + ": " + (form.Visible ? "open" : "closed"));
            };
            // The name a Save asks for in the details popup, given and confirmed.
            Action<string> named = name => Answer<FrameForm>(details =>
            {
                Editor(details, "Name").Text = name;
                Find<Button>(details).Single(b => b.Text == "OK").PerformClick();
            }, details => details.Modal);
            using (var records = application.CreateObjectSpace(typeof(SpreadsheetObject)))
            {
                records.CreateObject<SpreadsheetObject>().Name = "Budget";
                records.CommitChanges();
            }
            Job("word", () =>
            {
                var list = OnList(application, typeof(DocumentObject));
                var document = word();
                type(Find<DevExpress.XtraRichEdit.RichEditControl>(document).Single(), "Site meeting 2 March: tiles ordered, grout short by two bags.");
                named("Site diary");
                click("word", document, "Save", null);
                click("word", document, "Close", null);
                Console.WriteLine("word list after Close: " + Names(list));
                OnList(application, typeof(DocumentObject), "word list");
                document = word();
                type(Find<DevExpress.XtraRichEdit.RichEditControl>(document).Single(), "Grout delivered. ");
                click("word", document, "Close", "Cancel");
                click("word", document, "Close", "No");
            });
            Job("spreadsheet", () =>
            {
                OnList(application, typeof(SpreadsheetObject), "sheets");
                click("sheet", Application.OpenForms.OfType<SpreadsheetForm>().Single(), "Close", null);
                OnList(application, typeof(SpreadsheetObject), "sheets");
                var sheet = Application.OpenForms.OfType<SpreadsheetForm>().Single();
                Find<DataGridView>(sheet).Single()[0, 0].Value = "5";
                click("sheet", sheet, "Close", "Cancel");
                click("sheet", sheet, "New", null);
                var added = Application.OpenForms.OfType<SpreadsheetForm>().Single(f => f != sheet);
                var cells = Find<DataGridView>(added).Single();
                Console.WriteLine("new sheet: " + (cells.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).All(c => string.IsNullOrEmpty(Convert.ToString(c.Value))) ? "empty" : "not empty"));
                cells[0, 0].Value = "12";
                named("Forecast");
                click("new sheet", added, "Save", null);
                cells[1, 0].Value = "30";
                click("new sheet", added, "Close", "Cancel");
                click("new sheet", added, "Save", null);
                click("new sheet", added, "Close", null);
            });
            return 0;
        }
    }
}
