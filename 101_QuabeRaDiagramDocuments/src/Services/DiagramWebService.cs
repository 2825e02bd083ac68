using System;
using System.Windows.Forms;
using Telerik.Windows.Controls;
using QuabeRa.Browser;
using QuabeRa.Utils.Events;

namespace QuabeRa.Diagram.Documents.Services
{
    /// <summary>
    /// The Diagram Webpage Service manages the WebBrowser on a Floating Diagram Document
    /// </summary>
    public class DiagramWebService : IDisposable
    {
        #region Fields
        private RadDiagram diagram;
        private WebUrlControl webpageControl;
        #endregion

        #region Constructor
        /// <summary>
        /// Creates a new DiagramWebService
        /// </summary>
        /// <param name="diagram">Diagram Control reference</param>
        public DiagramWebService(RadDiagram diagram, bool readOnly = false)
        {
            this.diagram = diagram;
            // The diagram holds this handler until Dispose, which detaches it.
            this.diagram.SelectionChanged += diagram_SelectionChanged;

            // create webpage control
            webpageControl = new WebUrlControl();
            // In read-only mode the control is built with IsReadOnly set, so the shown page is not
            // edited there.
            webpageControl.IsReadOnly = readOnly;
            webpageControl.Dock = DockStyle.Fill;
            webpageControl.AddressChangedEvent += WebpageControl_AddressChangedEvent;

            // register to update selected item's fields
            EventPublisher.RegisterListener(this);
        }
        #endregion

        #region Properties
        /// <summary>
        /// A Control that can be inserted to render website with no updateUrl
        /// </summary>
        public System.Windows.Forms.Control Control { get { return webpageControl; } }
        #endregion

        #region Events
        private void diagram_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            UpdateSelectedDocuments();
            e.Handled = false;
        }

        private void WebpageControl_AddressChangedEvent(object sender, EventArgs e)
        {
            var item = diagram.SelectedItem as Core.Interfaces.IShapeItem;
            // Only a selected shape item is updated, and an empty address never overwrites its
            // stored website.
            if (item != null && !string.IsNullOrEmpty(webpageControl.Url))
            {
                item.Website = webpageControl.Url;
            }
        }

        /// <summary>
        /// Shows the website attached to the selected shape item
        /// </summary>
        private void UpdateSelectedDocuments()
        {
            var item = diagram.SelectedItem as Core.Interfaces.IShapeItem;
            if (item != null)
            {
                // The browser is cleared first so a shape without a website does not keep showing
                // the last shape's page.
                webpageControl.Clear();
                if (!string.IsNullOrEmpty(item.Website))
                {
                    // Setting Url may itself raise AddressChangedEvent, which writes the same
                    // address back to the item.
                    webpageControl.Url = item.Website;
                }
            }
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Cleans up the DiagramWebService
        /// </summary>
        public void Dispose()
        {
            // The listener is removed before the control is disposed so no event reaches a
            // disposed control.
            EventPublisher.UnregisterListener(this);
            diagram.SelectionChanged -= diagram_SelectionChanged;
            if (webpageControl != null)
            {
                webpageControl.Dispose();
            }
        }
        #endregion
    }
}
