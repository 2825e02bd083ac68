using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Brirera.Desktop.Builder;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.CloneObject;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraWizard;
using QuabeRa.Builder.Core.BusinessObjects;
using QuabeRa.Builder.Core.Factory;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data;
using QuabeRa.Data.Interfaces;
using QuabeRa.Import;
using QuabeRa.Utils.Repository;
using ListView = DevExpress.ExpressApp.ListView;

namespace QuabeRa.Client.UI.Tests
{
    /// <summary>
    /// Runs in a process of its own. "design" designs a software in the designer (Customer: Name, City; Work Order: Title;
    /// Contact, a person form; Dashboard Panel; Site: Address), builds its client assembly with the designer's
    /// DesktopAssemblyBuilder and writes the client database its installer leaves (the same objects, Contact's records seen by
    /// their owners only, Work Order not cloneable, Work Order and Site as cards, security on).
    /// "admin", "clerk" and "again" start CYSALINClient as its Program.Main does, from an installed copy of the program's
    /// folder, log on in its logon window and work in its main window. What happens is printed for the test.
    /// </summary>
    public static class ClientRun
    {
        [STAThread]
        public static int Main(string[] args)
        {
            string folder = args[0];
            // No wait outlasts four minutes: a window left unanswered ends the run.
            new Thread(() =>
            {
                Thread.Sleep(TimeSpan.FromMinutes(4));
                Console.WriteLine("client timed out");
                Console.Out.Flush();
                Environment.Exit(2);
            }) { IsBackground = true }.Start();
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
            if (args[1] == "design")
                return Design(folder);
            if (args[1] == "clerk")
                AddClerk();
            RunSteps(args[1] == "admin" ? FirstStart() : args[1] == "clerk" ? ClerksStart() : StartAgain());
            Program.Main();
            Console.WriteLine("client ended");
            Console.Out.Flush();
            return 0;
        }

        private static string Database => Path.Combine(Environment.GetEnvironmentVariable("XDG_DATA_HOME"), "TSbuilder", "TSbuilder_", "TSsoftware.CYSALIN");

        private static int Design(string folder)
        {
            Brirera.Desktop.Program.MapClasses();
            string designerDatabase = Path.Combine(Directory.CreateDirectory(Path.Combine(folder, "designer")).FullName, "TSbuilder.brirera");
            var config = TypeRepository.GetItem<ISoftwareConfiguration>(designerDatabase);
            DefaultConnectionManager.Instance.SetDefaultConnection(designerDatabase, true, config.Profile);
            var software = TypeRepository.GetItem<ISoftware>().Software;
            Func<string, FormObjectType, string[], FormObject> form = (name, type, properties) =>
            {
                var f = new FormObject(software.Session) { Name = name, Caption = name, FormType = type };
                foreach (string property in properties)
                    f.Properties.Add(new FormPropertyObject(software.Session) { PropertyName = property, PropertyCaption = property, PropertyEditor = PropertyEditorType.TextEditor, VisibleInList = true, VisibleInDetail = true });
                software.Forms.Add(f);
                return f;
            };
            form("Customer", FormObjectType.Grid, new[] { "Name", "City" });
            form("Work Order", FormObjectType.Grid, new[] { "Title" });
            form("Contact", FormObjectType.Person, new string[0]);
            form("Dashboard Panel", FormObjectType.Grid, new[] { "Heading" });
            form("Site", FormObjectType.Grid, new[] { "Address" });
            ((UnitOfWork)software.Session).CommitChanges();
            Assembly classes = new DesktopAssemblyBuilder(software, Path.Combine(folder, "build")).BuildAssembly();
            Console.WriteLine("built: " + string.Join(", ", classes.GetExportedTypes().Select(t => t.FullName)));

            Directory.CreateDirectory(Path.GetDirectoryName(Database));
            using (var unit = new UnitOfWork(new ReflectionDictionary()) { Connection = Connection.GetVistaDBConnection(Database) })
            {
                var client = new Software(unit) { AuditTrail = true, Security = true };
                new BO(unit) { Software = client, BOName = "Customer", Caption = "Customer", NavigationCategory = "Sales", CustomObjectType = BO.ObjectTypes.Child, AutoColumn = true, ViewAll = true, NewItemList = true, Clonable = true };
                new BO(unit) { Software = client, BOName = "Work Order", Caption = "Orders", NavigationCategory = "Work", CustomObjectType = BO.ObjectTypes.Child,
                    GridViewType = BO.GridTypeButtons.Toogle, AutoColumn = false, ShowListAndDetail = true, ViewAll = true, NewItemList = true, Clonable = false };
                new BO(unit) { Software = client, BOName = "Contact", Caption = "Contact", NavigationCategory = "Sales", CustomObjectType = BO.ObjectTypes.Child, AutoColumn = true, ViewAll = false, NewItemList = true, Clonable = true };
                new BO(unit) { Software = client, BOName = "Dashboard Panel", Caption = "Dashboard Panel", NavigationCategory = "Home", CustomObjectType = BO.ObjectTypes.Child, DashBoard = true, AutoColumn = true };
                new BO(unit) { Software = client, BOName = "Site", Caption = "Site", NavigationCategory = "Work", CustomObjectType = BO.ObjectTypes.Child, GridViewType = BO.GridTypeButtons.Toogle, ViewAll = true };
                unit.CommitChanges();
            }
            Console.Out.Flush();
            return 0;
        }

        /// <summary>An administrator's user of the Users role, with a password.</summary>
        private static void AddClerk()
        {
            using (var unit = new UnitOfWork(new ReflectionDictionary()) { Connection = Connection.GetVistaDBConnection(Database) })
            {
                var clerk = new User(unit) { UserName = "clerk", FirstName = "Clara" };
                clerk.SetPassword("clerk-1");
                clerk.Roles.Add(unit.FindObject<Role>(new BinaryOperator("Name", "Users")));
                unit.CommitChanges();
            }
        }

        /// <summary>
        /// Admin logs on; the main window's navigation; the client module's settings of the designed classes; a customer
        /// added and saved with Save and New, and the new one it shows saved; Import (its preview page, then the list's Save) and
        /// Mail Merge on the customers' list; a contact; the dashboard object's navigation item; a customer added and cloned
        /// (Clone... on its row, the copy's window printed and saved); a work order added and deleted from its list.
        /// </summary>
        private static IEnumerable<Func<bool>> FirstStart()
        {
            yield return LogOn("Admin", "");
            yield return InMainWindow(main =>
            {
                Console.WriteLine("main window: " + main.Text + "; user: " + SecuritySystem.CurrentUserName);
                Console.WriteLine("navigation: " + string.Join(", ", Navigation(main).Items.Cast<ChoiceActionItem>().Select(i => i.Caption)));
                DesignedClassSettings(main.Frame.Application);
                Choose(main, "Customer");
            });
            yield return NewRecord("Name=Ada Lane", "City=Leeds", "SaveAndNew", "Name=Di Vale", "City=Derby");
            yield return InMainWindow(main =>
            {
                Console.WriteLine("customers: " + Rows(main));
                Console.WriteLine("mail merge offered: " + Find<ToolStrip>(main).Single().Items.ContainsKey("RunMailMerge"));
                ToolStripItem save = Find<ToolStrip>(main).Single().Items["Save"];
                bool? saveBefore = save?.Enabled;
                Import(main);
                Console.WriteLine("customers after import: " + Rows(main));
                Console.WriteLine("list save: before import " + saveBefore + ", after import " + save?.Enabled);
                save?.PerformClick();
                Console.WriteLine("list save after saving: " + save?.Enabled);
                Choose(main, "Contact");
            });
            yield return InMainWindow(ListSettings);
            yield return NewRecord("FirstName=Adam");
            yield return InMainWindow(main =>
            {
                Console.WriteLine("contacts: " + Rows(main, "FirstName"));
                DashboardFromNavigation(main);
                Choose(main, "Customer");
            });
            yield return NewRecord("Name=Acme Ltd", "City=Bristol");
            yield return InMainWindow(main =>
            {
                Pick(main, "Name", "Acme Ltd");
                Find<ToolStrip>(main).Single().Items["CloneObject"].PerformClick();
                var clone = Shown<FrameForm>();
                Console.WriteLine("clone: new " + clone.Frame.View.ObjectSpace.IsNewObject(clone.Frame.View.CurrentObject) + "; " + Editors(clone));
                Find<ToolStrip>(clone).Single().Items["Save"].PerformClick();
                clone.Close();
                Console.WriteLine("customers after clone: " + Rows(main));
                Choose(main, "Work Order");
            });
            yield return NewRecord("Title=Paint hall");
            yield return InMainWindow(main =>
            {
                Console.WriteLine("work order clone offered: " + Find<ToolStrip>(main).Single().Items.ContainsKey("CloneObject"));
                Console.WriteLine("work orders: " + string.Join("; ", Cards(main).Select(card => card.Controls[1].Text)));
                Click(Cards(main).Single(card => card.Controls[1].Text == "Paint hall"));
                Find<ToolStrip>(main).Single().Items["Delete"].PerformClick();
                main.Close();
            });
        }

        /// <summary>A user of the Users role: a wrong password is refused, the right one logs on; a contact added.</summary>
        private static IEnumerable<Func<bool>> ClerksStart()
        {
            yield return LogOn("clerk", "wrong");
            yield return LogOn("clerk", "clerk-1");
            yield return InMainWindow(main =>
            {
                Console.WriteLine("main window: " + main.Text + "; user: " + SecuritySystem.CurrentUserName);
                Choose(main, "Contact");
            });
            yield return NewRecord("FirstName=Clara");
            yield return InMainWindow(main =>
            {
                Console.WriteLine("contacts: " + Rows(main, "FirstName"));
                main.Close();
            });
        }

        /// <summary>Admin again: the customers and contacts saved before; the rows of work order Paint hall that the database holds,
        /// those marked deleted too.</summary>
        private static IEnumerable<Func<bool>> StartAgain()
        {
            yield return LogOn("Admin", "");
            yield return InMainWindow(main => Choose(main, "Customer"));
            yield return InMainWindow(main =>
            {
                Console.WriteLine("customers: " + Rows(main));
                Choose(main, "Contact");
            });
            yield return InMainWindow(main =>
            {
                Console.WriteLine("contacts: " + Rows(main, "FirstName"));
                Session session = main.Frame.Application.CreateObjectSpace().Session;
                Console.WriteLine("Paint hall rows, deleted ones too: " + session.GetObjects(session.GetClassInfo(Designed(main.Frame.Application, "WorkOrder")), null, null, 0, true, true)
                    .Cast<object>().Count(o => (string)o.GetType().GetProperty("Title").GetValue(o) == "Paint hall"));
                main.Close();
            });
        }

        /// <summary>The class settings of the designed objects that the client module puts on their classes, read through
        /// list views of the application as a window shows them.</summary>
        private static void DesignedClassSettings(XafApplication application)
        {
            Console.WriteLine("modules: " + string.Join(", ", application.Modules.Select(m => m.GetType().Name)));
            Type workOrder = Designed(application, "WorkOrder"), panel = Designed(application, "DashboardPanel");
            Console.WriteLine("work order caption: " + XafTypesInfo.XpoTypeInfoSource.XPDictionary.GetClassInfo(workOrder).Attributes.OfType<CustomAttribute>().Single(a => a.Name == "Caption").Value);
            Console.WriteLine("audit trail group: " + XafTypesInfo.Instance.FindTypeInfo(typeof(AuditDataItemPersistent)).FindAttribute<NavigationItemAttribute>().GroupName);
            ListView orders = OpenListView(application, workOrder, out _);
            ListView panels = OpenListView(application, panel, out Window window);
            Console.WriteLine("list editors: " + orders.Editor.GetType().Name + ", " + panels.Editor.GetType().Name);
            Console.WriteLine("column auto width: " + ((GridListEditor)orders.Editor).GridView.OptionsView.ColumnAutoWidth + ", " + ((GridListEditor)panels.Editor).GridView.OptionsView.ColumnAutoWidth);
            Console.WriteLine("master-detail: " + orders.MasterDetailMode + ", " + panels.MasterDetailMode);
            Console.WriteLine("dashboard new, delete, clone: " + (bool)window.GetController<WinNewObjectViewController>().NewObjectAction.Active + ", "
                + (bool)window.GetController<DeleteObjectsViewController>().DeleteAction.Active + ", " + (bool)window.GetController<CloneObjectViewController>().CloneObjectAction.Active);
            window.SetView(application.CreateListView(application.CreateObjectSpace(), Designed(application, "Customer"), true));
            Console.WriteLine("customer clone: " + (bool)window.GetController<CloneObjectViewController>().CloneObjectAction.Active);
        }

        /// <summary>The dashboard object's navigation item, chosen twice, shows its one record each time (in a window of its own
        /// or in the main window).</summary>
        private static void DashboardFromNavigation(FrameForm main)
        {
            var navigation = main.Frame.GetController<ShowNavigationItemController>();
            var strategy = (WinShowViewStrategyBase)main.Frame.Application.ShowViewStrategy;
            var shown = new List<string>();
            for (int i = 0; i < 2; i++)
            {
                int before = strategy.Forms.Count;
                navigation.ShowNavigationItemAction.DoExecute(navigation.ShowNavigationItemAction.Items.First(item => item.Id == "DashboardPanel_ListView"));
                DevExpress.ExpressApp.View view = strategy.Forms.Count > before ? ((FrameForm)strategy.Forms.Last()).Frame.View : main.Frame.View;
                shown.Add(view.GetType().Name + " of " + view.CurrentObject?.GetType().Name);
                if (strategy.Forms.Count > before)
                    strategy.Forms.Last().Close();
            }
            Console.WriteLine("dashboard shown: " + string.Join(", ", shown) + "; stored: " + main.Frame.Application.CreateObjectSpace().GetObjects(Designed(main.Frame.Application, "DashboardPanel")).Count);
        }

        private static Type Designed(XafApplication application, string name)
        {
            return application.Modules.SelectMany(m => m.AdditionalBusinessClasses).Single(t => t.Name == name);
        }

        private static ListView OpenListView(XafApplication application, Type objectType, out Window window)
        {
            window = application.CreateWindow(TemplateContext.View, null, false);
            ListView view = application.CreateListView(application.CreateObjectSpace(), objectType, true);
            window.SetView(view);
            return view;
        }

        /// <summary>Runs the step in the main window once it is shown and no other window is open over it.</summary>
        private static Func<bool> InMainWindow(Action<FrameForm> step)
        {
            return () =>
            {
                var main = Shown<FrameForm>();
                if (main == null || !main.Frame.IsMain || Application.OpenForms.Cast<Form>().Count(f => f.Visible) > 1)
                    return false;
                step(main);
                return true;
            };
        }

        /// <summary>Makes the main window's row whose cell in the column shows the value the current one.</summary>
        private static void Pick(FrameForm main, string column, string value)
        {
            var grid = Find<DataGridView>(main).Single();
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value).Cells[0];
        }

        private static ListBox Navigation(FrameForm main) => Find<ListBox>(main).Single(l => l.Name == "navigation");

        private static void Choose(FrameForm main, string caption)
        {
            var navigation = Navigation(main);
            navigation.SelectedItem = navigation.Items.Cast<ChoiceActionItem>().Single(i => i.Caption == caption);
        }

        /// <summary>The list's rows, each its cells (or the named column's), as the window's grid shows them.</summary>
        private static string Rows(Control window, string column = null)
        {
            var grid = Find<DataGridView>(window).Single();
            return string.Join("; ", grid.Rows.Cast<DataGridViewRow>().Select(r => column != null ? Convert.ToString(r.Cells[column].FormattedValue)
                : string.Join(" | ", r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue)).Trim(' ', '|')));
        }

        /// <summary>New on the main window's list; in the record's window the values are typed into their editors, then
        /// Save, and the window is closed. At "SaveAndNew" among the values, the window's buttons are printed and Save and New
        /// clicked; the record the window shows then is printed, and the values after it are typed into it.</summary>
        private static Func<bool> NewRecord(params string[] values)
        {
            bool asked = false;
            return () =>
            {
                var main = Shown<FrameForm>();
                if (!asked)
                {
                    if (main == null || !main.Frame.IsMain)
                        return false;
                    var item = Find<ToolStrip>(main).Single().Items["New"];
                    Console.WriteLine("new offered: " + (item != null));
                    item.PerformClick();
                    asked = true;
                    return false;
                }
                if (main == null || main.Frame.IsMain || !(main.Frame.View is DetailView))
                    return false;
                foreach (string value in values)
                {
                    if (value != "SaveAndNew")
                        Editor(main, value.Split('=')[0]).Text = value.Split('=')[1];
                    else
                    {
                        ToolStripItemCollection items = Find<ToolStrip>(main).Single().Items;
                        Console.WriteLine("record buttons: " + string.Join(", ", new[] { "SaveAndClose", "SaveAndNew", "ResetViewSettings" }.Select(id => items[id]?.Text)));
                        items["SaveAndNew"].PerformClick();
                        Console.WriteLine("save and new: same window " + (Shown<FrameForm>() == main) + "; new " + main.Frame.View.CurrentObject.GetType().Name + " "
                            + main.Frame.View.ObjectSpace.IsNewObject(main.Frame.View.CurrentObject) + "; " + Editors(main));
                    }
                }
                Find<ToolStrip>(main).Single().Items["Save"].PerformClick();
                main.Close();
                return true;
            };
        }

        /// <summary>The editor of the member in the window's detail view.</summary>
        private static Control Editor(FrameForm window, string member) => (Control)((DetailView)window.Frame.View).GetItems<DevExpress.ExpressApp.Editors.PropertyEditor>().Single(e => e.PropertyName == member).Control;

        /// <summary>The window's detail view's editors, each its member and text.</summary>
        private static string Editors(FrameForm window) => string.Join(", ", ((DetailView)window.Frame.View).GetItems<DevExpress.ExpressApp.Editors.PropertyEditor>().Select(e => e.PropertyName + "=" + ((Control)e.Control).Text));

        /// <summary>
        /// Import... on the list: Next, "..." and a CSV file chosen in the open dialog, its columns chosen for the members
        /// in the mapping grid, Next through the loading, the preview and the saving, then Finish.
        /// </summary>
        private static void Import(FrameForm main)
        {
            string file = Path.Combine(Environment.GetEnvironmentVariable("XDG_DATA_HOME"), "customers.csv");
            File.WriteAllText(file, "Name,City\r\nBo Kerr,York\r\nCy Moss,Hull\r\n");
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var wizard = Application.OpenForms.OfType<frmImport>().FirstOrDefault();
                if (wizard == null) return;
                timer.Stop();
                try
                {
                    var pages = Find<WizardControl>(wizard).Single();
                    var next = Find<Button>(wizard).Single(b => b.Parent.Parent == pages && b.Text == "Next >");
                    next.PerformClick();

                    // The open dialog, once shown, is handed the file and answered with Open.
                    var dialogTimer = new System.Windows.Forms.Timer { Interval = 200 };
                    dialogTimer.Tick += (ds, de) =>
                    {
                        var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != wizard && f.Visible && f.Modal);
                        if (dialog == null) return;
                        dialogTimer.Stop();
                        Find<ComboBox>(dialog).First(c => c.Visible && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                        Find<Button>(dialog).Single(b => b.Text.Replace("&", "") == "Open").PerformClick();
                    };
                    dialogTimer.Start();
                    Find<DevExpress.XtraEditors.ButtonEdit>(wizard).Single().Controls.OfType<Button>().Single().PerformClick();
                    next.PerformClick();

                    var chooser = Find<VGridControl>(wizard).Single();
                    Console.WriteLine("import offers: " + string.Join(", ", ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)chooser.Rows[0].Properties.RowEdit).Items.Cast<string>()));
                    for (int i = 0; i < chooser.Rows.Count; i++)
                    {
                        chooser.FocusedRow = chooser.Rows[i];
                        chooser.ShowEditor();
                        chooser.Controls.OfType<ComboBox>().Single().SelectedItem = chooser.Rows[i].Properties.Caption;
                        chooser.CloseEditor();
                    }

                    // Loading and saving each move the wizard on when their worker ends.
                    next.PerformClick();
                    Until(() => pages.SelectedPage.Name == "pgViewData", "the rows were not loaded");
                    Console.WriteLine("import preview: " + string.Join(", ", Find<DataGridView>(wizard).Single().Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText))
                        + ": " + Rows(wizard));
                    next.PerformClick();
                    Until(() => pages.SelectedPage is CompletionWizardPage, "the rows were not saved");
                    next.PerformClick();
                    Console.WriteLine("import finished: " + !wizard.Visible);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("import failed: " + ex);
                    wizard.Close();
                }
            };
            timer.Start();
            Find<ToolStrip>(main).Single().Items["ImportAction"].PerformClick();
            File.Delete(file);
        }

        /// <summary>Lets the UI thread work until the condition holds.</summary>
        private static void Until(Func<bool> condition, string what)
        {
            DateTime deadline = DateTime.Now.AddSeconds(30);
            while (!condition())
            {
                if (DateTime.Now > deadline)
                    throw new TimeoutException(what);
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Types the user name and password into the logon window and logs on; prints the window.</summary>
        private static Func<bool> LogOn(string userName, string password)
        {
            return () =>
            {
                var logon = Shown<LogonForm>();
                if (logon == null)
                    return false;
                Console.WriteLine("logon window: " + logon.Text + ": " + string.Join(", ", Find<Label>(logon).Select(l => l.Text)));
                Find<TextBox>(logon).Single(t => t.Name == "UserName").Text = userName;
                Find<TextBox>(logon).Single(t => t.Name == "Password").Text = password;
                Find<Button>(logon).Single(b => b.Text == "Log On").PerformClick();
                return true;
            };
        }

        private static T Shown<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && f.IsHandleCreated);
        }

        /// <summary>Runs each step on the UI thread when it is ready (it returns false until then), one at a time; a message
        /// box is printed and answered.</summary>
        private static void RunSteps(IEnumerable<Func<bool>> steps)
        {
            var queue = new Queue<Func<bool>>(steps);
            bool busy = false;
            var timer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Console.WriteLine("message box: " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box));
                    box.Close();
                }
                if (busy || queue.Count == 0)
                    return;
                busy = true;
                try
                {
                    if (queue.Peek()())
                        queue.Dequeue();
                }
                catch (Exception ex)
                {
                    Console.WriteLine("step failed: " + ex);
                    queue.Clear();
                    foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                        form.Close();
                }
                finally
                {
                    busy = false;
                }
            };
            timer.Start();
        }

        private static IEnumerable<T> Find<T>(Control parent) where T : Control
        {
            return parent.Controls.OfType<T>().Concat(parent.Controls.Cast<Control>().SelectMany(Find<T>));
        }

        /// <summary>The main window's lists of Customer (AutoColumn on, Grid), Work Order (AutoColumn off, ShowListAndDetail,
        /// Toogle) and Site (Toogle), two work orders and a site added; on Work Order's the second card is clicked, then the
        /// second card and the site's are opened and changed. Contact's list is left shown.</summary>
        private static void ListSettings(FrameForm main)
        {
            IObjectSpace space = main.Frame.Application.CreateObjectSpace();
            foreach (string title in new[] { "Fix roof", "Paint door" })
                Designed(main.Frame.Application, "WorkOrder").GetProperty("Title").SetValue(space.CreateObject(Designed(main.Frame.Application, "WorkOrder")), title);
            Designed(main.Frame.Application, "Site").GetProperty("Address").SetValue(space.CreateObject(Designed(main.Frame.Application, "Site")), "North yard");
            space.CommitChanges();
            Choose(main, "Customer");
            Console.WriteLine("customer list: " + ListShown(main));
            Choose(main, "Work Order");
            string first = ListShown(main);
            Click(Cards(main)[1]);
            Console.WriteLine("work order list: " + first + "; second clicked: " + ListShown(main));
            Console.WriteLine("work order opened: " + OpenCard(main, 1, "Title=Paint doors") + "; saved: " + ListShown(main));
            Choose(main, "Site");
            Console.WriteLine("site opened: " + OpenCard(main, 0, "Address=South yard") + "; saved: " + ListShown(main));
            Choose(main, "Contact");
        }

        /// <summary>Double-clicks the card's value (a click, then a double-click, as the mouse gives them); in the record's window
        /// that opens, the value is typed into its editor, then Save, and the window is closed. Returns what the window showed.</summary>
        private static string OpenCard(FrameForm main, int card, string value)
        {
            Click(Cards(main)[card].Controls[1]);
            Click(Cards(main)[card].Controls[1], "OnDoubleClick");
            FrameForm window = Shown<FrameForm>();
            if (window == main)
                return "no window";
            string shown = window.Frame.View.GetType().Name + " " + Editors(window);
            Editor(window, value.Split('=')[0]).Text = value.Split('=')[1];
            Find<ToolStrip>(window).Single().Items["Save"].PerformClick();
            window.Close();
            return shown;
        }

        /// <summary>The cards of the main window's list.</summary>
        private static List<Control> Cards(FrameForm main) => Find<FlowLayoutPanel>(main).SelectMany(f => f.Controls.Cast<Control>()).ToList();

        /// <summary>A click (or the mouse event named) on the control, as the mouse gives it.</summary>
        private static void Click(Control control, string mouse = "OnClick") => typeof(Control).GetMethod(mouse, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });

        /// <summary>The main window's list: its grid's columns' size modes, its cards (each field's caption, value and width),
        /// and the text editors of the detail beside it.</summary>
        private static string ListShown(FrameForm main)
        {
            var split = Find<SplitContainer>(main).SingleOrDefault();
            return "columns " + string.Join(", ", Find<DataGridView>(main).SelectMany(g => g.Columns.Cast<DataGridViewColumn>()).Select(c => c.InheritedAutoSizeMode))
                + "; cards " + string.Join(" / ", Cards(main).Select(card => string.Join(" ", card.Controls.Cast<Control>().Select(l => l.Text + (l.AutoSize ? "" : " (" + l.Width + ")")))))
                + "; detail " + (split == null ? "none" : string.Join(", ", Find<TextBox>(split.Panel2).Select(t => t.Text)));
        }
    }
}
