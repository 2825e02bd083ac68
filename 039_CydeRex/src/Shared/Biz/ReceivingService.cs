using System;
using System.Data;
using CydeRex.Shared.Biz.Repositories;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.FactoryClasses;

namespace CydeRex.Shared.Biz
{
    public class ReceivingService : SharedBizService
    {
        /// <summary>
        /// Application context as defined in PersistanceManager.  Constructor-based injection only as its value cannot change and must be initialized for all usages.  Pass in like: "ReceivingService(PersistanceManager.APP_NAME_ADMIN)".
        /// </summary>
        private string _appContext = null;
        /// <summary>
        /// The app context is fixed for the lifetime of the service and is passed to every
        /// repository it creates.
        /// </summary>
        public ReceivingService(string appContext)
        {
            _appContext = appContext;
        }

        /// <summary>
        /// Returns receivehdr records by the criteria specified.
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="includeOpen"></param>
        /// <param name="includeClosed"></param>
        /// <returns></returns>
        public DataTable GetReceiveHeaders(DateTime startDate, DateTime endDate, bool includeOpen, bool includeClosed)
        {
            // The short overload never includes reconciled or at-HQ documents and applies no
            // supplier filter.
            bool includeReconciled = false;
            bool includeAtHq = false;
            string supplierId = null;
            return GetReceiveHeaders(startDate, endDate, includeOpen, includeClosed, includeReconciled, includeAtHq, supplierId);
        }


        /// <summary>
        /// Returns receivehdr records by the criteria specified.  
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="includeOpen"></param>
        /// <param name="includeClosed"></param>
        /// <returns></returns>
        public DataTable GetReceiveHeaders(DateTime startDate, DateTime endDate, bool includeOpen, bool includeClosed, bool includeReconciled, bool includeAtHq, string supplierId)
        {
            // A fresh repository is created per call, using the current ConnectionType at that
            // moment.
            ISharedReceivingRepository repo = new CydeRex.Shared.Biz.Repositories.ReceivingRepository(ConnectionType, _appContext);
            return repo.GetReceiveHeaders(startDate, endDate, includeOpen, includeClosed, includeReconciled, includeAtHq, supplierId);
        }


        /// <summary>
        /// Returns line items an invoice (or credit memo)
        /// </summary>
        /// <param name="receiveId"></param>
        /// <returns></returns>
        /// <remarks>Returns a specialized data table to be used in the receive from orders screen.</remarks>
        public DataSet GetLineItems(int receiveId, short storeId, ReceivingDocType docType)
        {
            ISharedReceivingRepository repo = new ReceivingRepository(ConnectionType, _appContext);
            return repo.GetLineItems(receiveId, storeId, docType);
        }

        /// <summary>
        /// Return matching invoice numbers for the supplier starting with our numbers sorted descending by invdate
        /// </summary>
        /// <param name="supplierId"></param>
        /// <param name="invoiceNumber"></param>
        /// <param name="receiveIdToExclude"></param>
        /// <param name="suggestedInvoiceNumber"></param>
        /// <returns></returns>
        /// <remarks>Also returns suggested invoice number to use in a ref parameter.</remarks>
        public DataTable GetDuplicateInvoiceNumbers(string supplierId, string invoiceNumber, int receiveIdToExclude, ref string suggestedInvoiceNumber)
        {
            // suggestedInvoiceNumber is passed by ref so the repository can set it alongside the
            // returned table.
            ISharedReceivingRepository repo = new ReceivingRepository(ConnectionType, _appContext);
            return repo.GetDuplicateInvoiceNumbers(supplierId, invoiceNumber, receiveIdToExclude, ref suggestedInvoiceNumber);
        }

        /// <summary>
        /// Can receiving doc be deleted?
        /// </summary>
        /// <param name="receiveId"></param>
        /// <returns></returns>
        /// <remarks>Should use this in all apps that allow it so it will be in sync with HQ.</remarks>
        public bool CanDelete(int receiveId, int docStatus)
        {
            // Documents exported to AP or reconciled cannot be deleted; every other status can.
            if (docStatus == (int)ReceivingDocStatus.ExportedToAp) return false;
            if (docStatus == (int)ReceivingDocStatus.Reconciled) return false;
            return true;
        }


        /// <summary>
        /// Returns a dataset (for use in reports) including supplier and PO & GIN info
        /// </summary>
        /// <param name="receiveId"></param>
        /// <param name="storeId"></param>
        /// <returns></returns>
        public DataSet GetReceivingReportDataset(int receiveId, short storeId)
        {
            ISharedReceivingRepository repo = new ReceivingRepository(ConnectionType, _appContext);
            return repo.GetReceivingReportDataset(receiveId,storeId);
        }
        /// <summary>
        /// Returns receiveline to display in the receive channel message.
        /// </summary>
        /// <param name="upc"></param>
        /// <returns></returns>
        public DataTable GetReceiveDetailByUpc(string upc)
        {
            ISharedReceivingRepository repo = new ReceivingRepository(ConnectionType, _appContext);
            return repo.GetReceiveDetailByUpc(upc);
        }
        /// <summary>
        /// Returns crmemoline to display in the receive channel message.
        /// </summary>
        /// <param name="upc"></param>
        /// <returns></returns>
        public DataTable GetReturnDetailByUpc(string upc)
        {
            ISharedReceivingRepository repo = new ReceivingRepository(ConnectionType, _appContext);
            return repo.GetReturnDetailByUpc(upc);
        }
    }
}
