/*
 * Builds the dashboard tiles of a tile navigation category and opens dashboards from them.
 * SetDashboardMenu rebuilds the category from the stored definitions. Dashboards without a
 * category become top-level tiles, and each distinct category becomes one tile that is then filled
 * with sub-items. Every dashboard tile or sub-item holds a DashboardMenuItem in its Tag with only
 * the dashboard Oid. Its ShowItem reloads the definition in a new object space and shows the
 * viewer detail view. DashboardAddMenuItem creates a new definition and opens the designer on it.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuabeRa.Dashboard.Helper;
using QuabeRa.Data.Interfaces;
using QuabeRa.Data.Providers;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Dashboard;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Dashboard.Builder {
    public class DashboardMenuItem : IMenuItem {
        /// <summary>
        /// Only the key is kept, so the definition is loaded fresh each time the item is shown.
        /// </summary>
        Guid id;

        public DashboardMenuItem(Guid dashboardId) {
            this.id = dashboardId;
        }

        public void ShowItem() {
            var app = TypeRepository.GetItem<IApplication>().Application;
            // The provider is matched by exact type, so a subclass of MainObjectSpaceProvider is
            // not picked.
            var promptObjectSpace = app.ObjectSpaceProviders.FirstOrDefault(c => c.GetType() == typeof(MainObjectSpaceProvider)).CreateObjectSpace();
            var promptObject = promptObjectSpace.FindObject<DashboardDefinition>(new DevExpress.Data.Filtering.BinaryOperator("Oid", id));
            ShowViewParameters svParameters = new ShowViewParameters();
            IModelDetailView detailView = (IModelDetailView)app.FindModelView("DashboardViewer_DetailView");
            // The view is created as a root view (true) over the object space created above, not
            // over one of the caller.
            svParameters.CreatedView = app.CreateDetailView(promptObjectSpace, detailView, true, promptObject);
            app.ShowViewStrategy.ShowView(svParameters, new ShowViewSource(null, null));

        }
    }
    public class DashboardAddMenuItem : IMenuItem {

        public DashboardAddMenuItem() {
        }
        public void ShowItem() {
            IObjectSpace objectSpace = TypeRepository.GetItem<IApplication>().Application.CreateObjectSpace();
            // The new, unsaved definition exists only in this object space, which is handed on to
            // the designer with it.
            DashboardDefinition ti = objectSpace.CreateObject<DashboardDefinition>();

            DashboardHelper.ShowDesigner(objectSpace, ti);
        }
    }

    public class DashboardTileMenuBuilder {
        public DashboardTileMenuBuilder() {
        }

        public void SetDashboardMenu(DevExpress.XtraBars.Navigation.TileNavCategory navDashboards, string addTileName = "") {
            var dashboardAdd = addTileName;
            // The add tile is found before the disposal loop so it can be added back after the
            // collection is cleared.
            var navItemAdd = navDashboards.Items.OfType<DevExpress.XtraBars.Navigation.TileNavItem>().FirstOrDefault(c => c.Name == dashboardAdd);
            // This walks from the end so indices stay valid if disposing an item removes it from
            // the collection.
            for (int i = navDashboards.Items.Count - 1; i >= 0; i--) {
                if (navDashboards.Items[i].Name != dashboardAdd) {
                    navDashboards.Items[i].Dispose();
                }
            }

            // The add tile is kept undisposed and put back first; with an empty addTileName the
            // name match may find nothing, and then no add tile is put back.
            navDashboards.Items.Clear();
            if (navItemAdd != null) {
                navDashboards.Items.Add(navItemAdd);
            }
            // The session is disposed when this block ends, but the tiles keep only strings and
            // Oids, not the loaded objects.
            using (var session = TypeRepository.GetItem<IConnectionManager>().GetSession()) {
                var dashList = session.GetObjects<DashboardDefinition>("", true);
                // With no definitions, the category keeps only the add tile, if there is one.
                if (dashList == null || dashList.Count() == 0) {
                    return;
                }

                List<DevExpress.XtraBars.Navigation.TileNavItem> navItems = new List<DevExpress.XtraBars.Navigation.TileNavItem>();
                foreach (var dash in dashList) {
                    // Inactive dashboards, and those with an empty name, get no top-level tile.
                    if (dash.Active && !string.IsNullOrEmpty(dash.Name)) {
                        if (string.IsNullOrEmpty(dash.Category)) {
                            var item = new DashboardMenuItem(dash.Oid);
                            navItems.Add(new DevExpress.XtraBars.Navigation.TileNavItem { Caption = dash.Name, TileText = dash.Name, Tag = item });
                        }
                        else if (!string.IsNullOrEmpty(dash.Category) && !navItems.Any(c => c.Caption == dash.Category)) {
                            navItems.Add(new DevExpress.XtraBars.Navigation.TileNavItem { Caption = dash.Category,TileText=dash.Category });
                        }

                    }
                }
                // Categories and dashboards are sorted together by caption, so a dashboard "Alpha"
                // and a category "Sales" appear as Alpha, Sales. The lazy ordering is enumerated
                // by both loops below.
                var sortedList = navItems.OrderBy(c => c.Caption);
                foreach (var item in sortedList) { 
                    navDashboards.Items.Add(item);
                }
                foreach (var item in sortedList) {
                    if (item.Tag == null) {
                        // Sub-items come from the full loaded list, matched on Category against
                        // the tile text and sorted by name. Only Active is checked here.
                        foreach (var dash in dashList.Where(c => c.Category == item.TileText).OrderBy(c => c.Name).ToList()) {
                            if (dash.Active) {
                                string name = dash.Name;
                                var dashMenuItem = new DashboardMenuItem(dash.Oid);
                                item.SubItems.Add(new DevExpress.XtraBars.Navigation.TileNavSubItem() { Caption = name, TileText = name, Tag = dashMenuItem });
                            }
                        }
                    }
                }
            }
        }
    }
}
