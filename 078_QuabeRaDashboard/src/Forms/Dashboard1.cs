/*
 * A dashboard type whose constructor only creates an empty component container, which Dispose then
 * releases along with the base dashboard.
 */
using System.ComponentModel;
using DevExpress.DashboardCommon;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace QuabeRa.Dashboard.Forms
{
    public class Dashboard1 : DevExpress.DashboardCommon.Dashboard
    {
        public Dashboard1()
        {
            this.InitializeComponent();
        }

        #region Dispose

        /// <summary>
        /// The container is disposed only when called from Dispose rather than a finalizer, and
        /// only if InitializeComponent has created it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }
        private IContainer components;

        #endregion

        #region Initialize Component

        private void InitializeComponent()
        {
            components = new Container();
        }

        #endregion
    }
}
