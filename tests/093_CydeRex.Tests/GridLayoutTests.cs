using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using WELVANIX.UI.Controls;
using Xunit;

namespace CydeRex.UI.Tests
{
    /// <summary>
    /// A made-up screen with a grid of two columns and the grid helper, as the designer joins them:
    /// the helper keeps the user's layout of the grid in the user's application data, per screen.
    /// </summary>
    public class GridLayoutTests
    {
        public class ItemListForm : Form
        {
            public readonly GridControl Grid = new GridControl();
            public readonly GridView View = new GridView { Name = "itemsGridView" };
            public readonly XtraGridHelper Helper = new XtraGridHelper();

            public ItemListForm()
            {
                ((ISupportInitialize)Helper).BeginInit();
                Grid.MainView = View;
                View.Columns.AddRange(new[]
                {
                    new GridColumn { Name = "upcCol", FieldName = "Upc", Caption = "UPC", Visible = true, VisibleIndex = 0 },
                    new GridColumn { Name = "descriptionCol", FieldName = "Description", Caption = "Description", Visible = true, VisibleIndex = 1 }
                });
                View.OptionsView.ColumnAutoWidth = false;
                Grid.DataSource = new[] { new { Upc = "0001234567890", Description = "Apples" } };
                Helper.GridControl = Grid;
                Controls.Add(Grid);
                ((ISupportInitialize)Helper).EndInit();
            }
        }

        [Fact]
        public void TheUsersLayoutOfAGridIsSavedAndComesBackOnTheNextOpening()
        {
            string appData = Path.Combine(Path.GetTempPath(), "093-layout-" + Guid.NewGuid().ToString("N"));
            string old = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", appData);
            try
            {
                using (var form = new ItemListForm())
                {
                    form.Show();
                    Application.DoEvents();
                    // The user widens the description and moves it first.
                    form.View.Columns["Description"].Width = 222;
                    form.View.Columns["Description"].VisibleIndex = 0;
                    Application.DoEvents();
                }
                string[] layouts = Directory.GetFiles(appData, "itemsGridView.layout", SearchOption.AllDirectories);
                Assert.Single(layouts);
                Assert.Contains(typeof(ItemListForm).FullName, layouts[0]);

                using (var form = new ItemListForm())
                {
                    Assert.Equal(75, form.View.Columns["Description"].Width);
                    form.Show();
                    Application.DoEvents();
                    Assert.Equal(222, form.View.Columns["Description"].Width);
                    Assert.Equal(0, form.View.Columns["Description"].VisibleIndex);
                    Assert.Equal(1, form.View.Columns["Upc"].VisibleIndex);
                    // The grid shows the columns in the restored order.
                    Assert.Equal("Description", form.Grid.Columns[0].HeaderText);

                    // The user restores the default layout; a double click then opens the row's link once.
                    typeof(XtraGridHelper).GetMethod("RestoreDefaultLayout", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.Helper, null);
                    int opened = 0;
                    var link = new RepositoryItemHyperLinkEdit();
                    link.OpenLink += (s, e) => { opened++; e.Handled = true; };
                    form.View.Columns["Description"].ColumnEdit = link;
                    typeof(GridControl).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.Grid, new object[] { EventArgs.Empty });
                    Assert.Equal(1, opened);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", old);
                if (Directory.Exists(appData)) Directory.Delete(appData, true);
            }
        }
    }
}
