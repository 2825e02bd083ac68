/*
 * Builds and handles the tile navigation menu. SetCustomObjectMenu gathers the configured forms,
 * web API forms and REST forms that have a navigation category. It adds a direct tile for each
 * item whose category matches the home category and groups the rest under one tile per category,
 * each with sub-items. ShowElement later opens whatever a tile's Tag holds: a business type is
 * opened as a list view, and an IMenuItem is shown through ShowItem. Services come from
 * TypeRepository on each access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils.Repository;
using QuabeRa.Utils.Extensions;
using DevExpress.ExpressApp;
using DevExpress.XtraBars.Navigation;
using QuabeRa.ModuleBase.Configuration;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Data.Interfaces;
using System.Windows.Forms;
using DevExpress.ExpressApp.Win;

namespace QuabeRa.Modules.Controls.Services
{
    public class NavigationService
    {
        WinApplication application;

        public NavigationService(WinApplication app)
        {
            application = app;
        }

        protected IApplicationObjectSpace appObjectSpace
        {
            get
            {
                return TypeRepository.GetItem<IApplicationObjectSpace>();
            }
        }

        protected IShowDialog dialogService
        {
            get
            {
                return TypeRepository.GetItem<IShowDialog>();
            }
        }

        public void ShowElement(NavElement element)
        {

            if (element.Tag is Type)
            {
                Type type = (Type)element.Tag;
                if (type != null)
                {
                    ShowViewParameters parameters = new ShowViewParameters();
                    // The list view gets its own object space, created for the type by the
                    // IApplicationObjectSpace service.
                    parameters.CreatedView = application.CreateListView(appObjectSpace.CreateObjectSpace(type), type, true);
                    application.ShowViewStrategy.ShowView(parameters, new ShowViewSource(null, null));
                }

            }
            else if (element.Tag is IMenuItem)
            {

                ((IMenuItem)element.Tag).ShowItem();
            }

        }

        public void SetCustomObjectMenu(TileNavCategory navHome)
        {

            ISoftware setting = TypeRepository.GetItem<ISoftware>();
            var fObjects = setting.Forms;
            var fWebObjects = setting.WebApiForms;
            var fRestObjects = setting.RestForms;
            List<INavigationItem> customObjects = new List<INavigationItem>();
            foreach (var item in fObjects)
            {
                if (!item.NavigationCategory.IsNullOrEmpty())
                {
                    customObjects.Add(item);
                }
            } 
            foreach (var item in fWebObjects)
            {
                if (!item.NavigationCategory.IsNullOrEmpty())
                {
                    customObjects.Add(item);
                }
            }  
            foreach (var item in fRestObjects)
            {
                if (!item.NavigationCategory.IsNullOrEmpty())
                {
                    customObjects.Add(item);
                }
            }

            // With no categorized items, no tiles are added to navHome.
            if (customObjects.Count == 0)
            {
                return;
            }

            var asm = TypeRepository.GetItem<ISoftware>().ClassAssembly;
            List<TileNavItem> navs = new List<TileNavItem>();
            var client = SoftwareConfiguration.ClientDll;

            foreach (var item in customObjects)
            {
                // Items without a category, or whose category equals the home tile's caption,
                // become direct tiles tagged with their type; for example, client "Client" and
                // name "Sales Order" resolve "Client.SalesOrder", and Assembly.GetType returns
                // null if no such type exists.
                if (string.IsNullOrEmpty(item.NavigationCategory) || item.NavigationCategory == navHome.Caption)
                {
                    Type t = asm.GetType(string.Format("{0}.{1}", client, item.Name.Replace(" ","")));
                    navs.Add(new TileNavItem() { Caption = item.Caption, TileText = item.Caption, Tag = t });
                    continue;
                }
                else
                    if(!string.IsNullOrEmpty(item.NavigationCategory) && !navs.Any(c => c.Caption == item.NavigationCategory))
                {
                    // A category tile is added once per distinct caption and has no Tag; the
                    // duplicate check compares against every tile so far, including direct item
                    // tiles with the same caption.
                    navs.Add(new TileNavItem() { Caption = item.NavigationCategory, TileText = item.NavigationCategory});
                }

                
            }

            // The sorted sequence is lazy, so each of the two loops below sorts navs again; both
            // see the same tiles in caption order.
            IOrderedEnumerable<TileNavItem> ss = navs.OrderBy(n => n.Caption);

            foreach (var item in ss)
            {
                navHome.Items.Add(item);
            }

            
            foreach (var item in ss)
            {
                // A null Tag marks a category tile; a direct tile whose type lookup returned null
                // also has a null Tag and is handled the same way.
                if (item.Tag == null)
                {
                    // Sub-items are the items whose category equals the tile's text, sorted by
                    // caption, each tagged with its type resolved as above.
                    List<INavigationItem> child = customObjects.Where(c => c.NavigationCategory == item.TileText).ToList();
                    foreach (var c in child.OrderBy(c => c.Caption).ToList())
                    {
                        string caption = c.Caption;
                        Type t = asm.GetType(string.Format("{0}.{1}", client, c.Name.Replace(" ","")));
                        item.SubItems.Add(new TileNavSubItem() { Caption = caption, TileText = caption, Tag = t });
                    }
                }
            }



        }
    }
}
