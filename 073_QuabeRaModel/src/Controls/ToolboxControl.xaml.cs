/*
 * Hosts four galleries (forms, account, documents, library), each inside its own panel bar, and
 * shows a panel only while its gallery has a view model. The constructor hides all four panels.
 * Setting a gallery property hands the view model to that gallery and shows its panel, or hides it
 * again for null. The library gallery also has a context menu: it is blocked when nothing is
 * selected, and its items rename or delete the selected entry through the library view model.
 */
using System.Windows;
using System.Windows.Controls;

using QuabeRa.Model.Interfaces;
using QuabeRa.Model.ToolBox;

using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace QuabeRa.Model.Controls
{
    public partial class ToolboxControl : System.Windows.Controls.UserControl
    {
        public ToolboxControl()
        {
            this.InitializeComponent();
            // Panels start hidden until a view model is assigned through the gallery properties
            // below.
            ShowFormsGallery = false;
            ShowAccountGallery = false;
            ShowDocumentsGallery = false;
            ShowLibraryGallery = false;
        }

        /// <summary>
        /// Write-only; assigning null clears the gallery and collapses its panel.
        /// </summary>
        public IGalleryViewModel FormGallery
        {
            set
            {
                this.formGallery.ViewModel = value;
                ShowFormsGallery = value == null ? false : true;
            }
        }

        public IGalleryViewModel AccountGallery
        {
            set
            {
                this.accountGallery.ViewModel = value;
                ShowAccountGallery = value == null ? false : true;
            }
        }

        public IGalleryViewModel DocumentGallery
        {
            set
            {
                this.documentGallery.ViewModel = value;
                ShowDocumentsGallery = value == null ? false : true;
            }
        }

        public IGalleryViewModel LibraryGallery
        {
            set
            {
                this.libraryGallery.ViewModel = value;
                ShowLibraryGallery = value == null ? false : true;
            }
        }



        public bool ShowFormsGallery
        {
            set
            {
                if (value)
                {
                    this.formsPanelBar.Visibility = Visibility.Visible;
                    return;
                }

                // Collapsed, not Hidden, so the empty panel takes no layout space.
                this.formsPanelBar.Visibility = Visibility.Collapsed;
            }
        }

        public bool ShowDocumentsGallery
        {
            set
            {
                if (value)
                {
                    this.documentsPanelBar.Visibility = Visibility.Visible;
                    return;
                }

                this.documentsPanelBar.Visibility = Visibility.Collapsed;
            }
        }

        public bool ShowLibraryGallery
        {
            set
            {
                if (value)
                {
                    this.libraryPanelBar.Visibility = Visibility.Visible;
                    return;
                }

                this.libraryPanelBar.Visibility = Visibility.Collapsed;
            }
        }

        public bool ShowAccountGallery
        {
            set
            {
                if (value)
                {
                    this.accountPanelBar.Visibility = Visibility.Visible;
                    return;
                }

                this.accountPanelBar.Visibility = Visibility.Collapsed;
            }
        }

        private void libraryGallery_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            if (this.libraryGallery.SelectedItem == null)
            {
                // Marking the event handled stops the menu from opening, so its items never run
                // without a selected entry.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Both menu items share this handler and are told apart by their header text, so editing a
        /// header breaks its action; any other header does nothing.
        /// </summary>
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            var menuItem = sender as System.Windows.Controls.MenuItem;
            var libraryToolboxItem = this.libraryGallery.SelectedItem as LibraryToolboxItem;
            if (libraryToolboxItem != null)
            {
                // The library gallery's view model is expected to implement ILibraryGallery, which
                // performs the rename and removal.
                ILibraryGallery viewModel = this.libraryGallery.ViewModel as ILibraryGallery;
                if (menuItem.Header.ToString() == "Rename Item")
                {
                    viewModel.RenameItem(libraryToolboxItem);
                }
                else if (menuItem.Header.ToString() == "Delete Item")
                {
                    // The item is removed only when the user answers Yes; No leaves it in place.
                    if (XtraMessageBox.Show(string.Format("Please confirm {0} item deletion", libraryToolboxItem.Caption), "Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        viewModel.RemoveItem(libraryToolboxItem);
                }
            }
        }
    }
}
