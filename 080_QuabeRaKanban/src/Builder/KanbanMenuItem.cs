/*
 * Builds a tile navigation menu of Kanban boards and opens the board designer form when a menu
 * entry is shown. KanbanTileMenuBuilder reads every KanbanBoard from a session. It adds
 * uncategorised boards as tiles that carry a KanbanMenuItem in Tag, and adds one untagged tile per
 * category whose sub-items hold that category's boards. KanbanMenuItem and KanbanBoardAdd both go
 * through the static ShowDesigner. It fetches the form from TypeRepository by id and, in MDI mode,
 * parents it to the main XAF window template.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data;
using QuabeRa.Data.Interfaces;
using QuabeRa.Kanban.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Kanban;
using QuabeRa.Utils.Repository;
using DevExpress.ExpressApp;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.Kanban.Builder
{
    public class KanbanMenuItem : IMenuItem
    {
        private Guid id;

        public KanbanMenuItem(Guid boardId)
        {
            id = boardId;
        }

        public void ShowItem()
        {
            ShowDesigner(id.ToString());
        }

        /// <summary>
        /// The id is passed as the key to TypeRepository when resolving the form; KanbanBoardAdd
        /// passes an empty id.
        /// </summary>
        public static void ShowDesigner(string id = "")
        {
            QuabeRa.ModuleBase.Interfaces.IApplication app = TypeRepository.GetItem<QuabeRa.ModuleBase.Interfaces.IApplication>();
            Form form = TypeRepository.GetItem<IMainKanbanForm>(id) as Form;
            var software = TypeRepository.GetItem<ISoftware>().Software;
            // Only under the MultipleDocumentSDI setting does the form become an MDI child, and
            // MdiParent has to be set before Show is called.
            if (software.SoftwareInterface == Core.BusinessObjects.SoftwareObject.DocumentInterface.MultipleDocumentSDI)
            {
                Window window = ((XafApplication)app.Application).MainWindow;
                form.MdiParent = (Form)window.Template;
            }
            form.Show();
        }
    }

    public class KanbanBoardAdd : IMenuItem
    {
        public KanbanBoardAdd()
        {

        }

        public void ShowItem()
        {
            KanbanMenuItem.ShowDesigner("");
        }
    }

    public class KanbanTileMenuBuilder
    {
        public KanbanTileMenuBuilder()
        {

        }

        /// <summary>
        /// addTileName names the single tile that survives a rebuild; every other tile is disposed.
        /// </summary>
        public void SetKanbanMenu(TileNavCategory navBoards, string addTileName = "")
        {
            var kanbanAdd = addTileName;

            // The add tile is captured before Clear so it can be put back as the first item.
            TileNavItem addBoardTile = navBoards.Items.OfType<TileNavItem>()
                .FirstOrDefault(c => c.Name == kanbanAdd);

            // The loop walks backwards so disposing items cannot disturb the indexes still to be
            // visited.
            for (int i = navBoards.Items.Count - 1; i >= 0; i--)
            {
                if (((NavElement)navBoards.Items[i]).Name != kanbanAdd)
                {
                    navBoards.Items[i].Dispose();
                }
            }
            navBoards.Items.Clear();
            navBoards.Items.Add(addBoardTile);

            using (var session = TypeRepository.GetItem<IConnectionManager>().GetSession())
            {
                var boards = session.GetObjects<KanbanBoard>("", true);
                // With no boards, the menu keeps only the add tile.
                if (boards == null || boards.Count() == 0)
                {
                    return;
                }

                var listItem = new List<TileNavItem>();
                foreach (KanbanBoard board in boards)
                {
                    // A board without a name creates no tile here.
                    if (!String.IsNullOrEmpty(board.Name))
                    {
                        if (String.IsNullOrEmpty(board.Category))
                        {
                            //categorie goala, adaugare direct tile-ul in menu
                            KanbanMenuItem boardItem = new KanbanMenuItem(board.Oid);
                            listItem.Add(new TileNavItem() { Caption = board.Name, TileText = board.Name, Tag = boardItem });
                        }
                        else if (!String.IsNullOrEmpty(board.Category) &&
                            listItem.Any(c => c.Caption == board.Category) == false)
                        {
                            //adauga categoria daca nu exista tile-ul
                        
                            listItem.Add(new TileNavItem() { Caption = board.Category, TileText = board.Category });
                        }
                    }
                }

                // Board tiles and category tiles are sorted together by caption. For example, an
                // uncategorised "Beta" and a board in category "Zed" give the order Beta, Zed.
                var orderedItem = listItem.OrderBy(c => c.Caption);
                foreach (var item in orderedItem)
                {
                    navBoards.Items.Add(item);
                }
                foreach (var boardItem in orderedItem)
                {
                    // A null Tag marks a category tile. It receives as sub-items every board whose
                    // Category equals its text, sorted by name.
                    if (boardItem.Tag == null)
                    {
                        var items = boards.Where(c => c.Category == boardItem.TileText).OrderBy(c => c.Name).ToList();
                        foreach (KanbanBoard board in items)
                        {
                            KanbanMenuItem bItem = new KanbanMenuItem(board.Oid);
                            boardItem.SubItems.Add(
                                new TileNavSubItem() { Caption = board.Name, TileText = board.Name, Tag = bItem });
                        }


                    }
                }
            }
        }
    }
}
