/*
 * Lets the user pick one active website and confirm or cancel, as the body of a dialog form. The
 * constructor builds the layout, applies the system font, then loads active WebsiteObject records
 * from a repository session into the combo, each item holding the object itself as its value. OK
 * stays disabled until a site is chosen; the buttons set the parent form's DialogResult, and the
 * caller reads the chosen object through SelectedItem.
 */
using QuabeRa.Utils.Repository;

namespace QuabeRa.Model.Controls
{
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using ModuleBase.Helper;
    using Core.BusinessObjects;
    using Data.Interfaces;

    public partial class SiteSelectionControl : XtraUserControl
    {
        #region Construtor

        public SiteSelectionControl()
        {
            InitializeComponent();
            InitializeFont();
            InitializeSites();

            // OK starts disabled so it cannot be clicked before a site is chosen; the handler
            // below enables it.
            btnOk.Enabled = false;
            cbSites.SelectedValueChanged += CbSites_SelectedValueChanged;
        }

        private void CbSites_SelectedValueChanged(object sender, EventArgs e)
        {
            // This only ever enables OK; nothing in this class disables it again.
            if (cbSites.SelectedItem != null)
            {
                btnOk.Enabled = true;
            }
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Carga la fuente de los controles.
        /// </summary>
        private void InitializeFont()
        {
            var font = SystemHelper.SystemFont;
            layoutControl1.Root.AppearanceItemCaption.Font = font;
            cbSites.Font = font;
            cbSites.Properties.Appearance.Font = font;
            cbSites.Properties.AppearanceDisabled.Font = font;
            cbSites.Properties.AppearanceDropDown.Font = font;
            cbSites.Properties.AppearanceFocused.Font = font;
            cbSites.Properties.AppearanceReadOnly.Font = font;
        }


        /// <summary>
        /// Inicializa los sitios activos del sistema
        /// </summary>
        private void InitializeSites()
        {
            // The session is disposed once loading ends, while the combo items keep the loaded
            // WebsiteObject instances as their values.
            using (var session = TypeRepository.GetItem<IConnectionManager>().GetSession())
            {
                foreach (var objCountry in session.GetObjects<WebsiteObject>("", true))
                {
                    // Inactive websites are skipped; if none are active the combo stays empty and
                    // OK is never enabled.
                    if (objCountry.IsActive)
                    {
                        cbSites.Properties.Items.Add(GetItem(objCountry.Name, objCountry));
                    }
                }
            }
        }

        /// <summary>
        /// Retorna un item para cargar en el combo
        /// </summary>
        private ImageComboBoxItem GetItem(string description, object value)
        {
            return new ImageComboBoxItem(description, value);
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Retorna el sitio seleccionado.
        /// </summary>
        public WebsiteObject SelectedItem
        {
            get
            {
                var item = (ImageComboBoxItem)cbSites.SelectedItem;
                // Value is the WebsiteObject stored by InitializeSites, so the cast yields that
                // object.
                return item.Value as WebsiteObject;
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Evento clic de cancelar
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            (Parent as Form).DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Evento clic de aceptar
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            (Parent as Form).DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
