/*
 * Static hub for the inventory screens. It holds session state shared between forms and provides
 * navigation methods that switch forms through Utils.ShowForm and Utils.ShowFormWithRefresh.
 * NewBatchFlag and CurrentBatchId work as a pair: NewBatch sets them to true and 0, OpenBatch sets
 * false and the chosen id, and BatchHeaderForm sets false and the new id after its insert. Other
 * values reach a form through Utils cache keys set just before it is shown, such as "upcToRecall"
 * in RecallItem. Scanning defaults start at one unit per scan with auto-save on.
 */
using CydeRex.Biz;
using CydeRex.Lib;
using System.Windows.Forms;

namespace Inventory
{	public class UIManager
	{
        /// <summary>
        /// Only a setter is exposed; Quit clears it just before exiting the application.
        /// </summary>
        private static bool _continueFlag = true;
        private static int _batchId;
        private static short _currentStoreId;
        private static bool _newBatchFlag;
        private static AutoScanUnitEnum _scanDefaultUnit = AutoScanUnitEnum.Unit;
        private static decimal _scanDefaultQty = 1;
        private static bool _autoSaveOnScan = true;
        private static bool _promptOnDsdPrimaryVendor = false;
        private static bool _onlyReclaim;


        public enum AutoScanUnitEnum
        {
            /// <summary>
            /// Explicit values: Case is 0 and Unit is 1.
            /// </summary>
            Case = 0x0,
            Unit = 0x1,
        }

        public static bool ContinueFlag
        {
            set { _continueFlag = value; }
        }

        public static AutoScanUnitEnum ScanDefaultUnit
        {
            get { return _scanDefaultUnit; }
            set { _scanDefaultUnit = value; }
        }
        public static decimal ScanDefaultQty
        {
            get { return _scanDefaultQty; }
            set { _scanDefaultQty = value; }
        }
        public static bool NewBatchFlag
        {
            get { return _newBatchFlag; }
            set { _newBatchFlag = value; }
        }
        public static int CurrentBatchId
        {
            get { return _batchId; }
            set { _batchId = value; }
        }
		public static short CurrentStoreId
        {
            // Loaded lazily: 0 means not yet fetched, so the first read asks the admin web
            // service. A service result of 0 would be fetched again on every read.
            get
            {
                if (_currentStoreId == 0)
                    _currentStoreId = WebRefHelper.AdminSvc.GetStoreId();
                return _currentStoreId;
            }
            set { _currentStoreId = value; }
        }
        public static bool AutoSaveOnScan
        {
            get { return _autoSaveOnScan; }
            set { _autoSaveOnScan = value; }
        }

        public static bool OnlyReclaim
        {
            get { return _onlyReclaim; }
            set { _onlyReclaim = value; }
        }
        public static bool PromptOnDsdPrimaryVendor
        {
            get { return _promptOnDsdPrimaryVendor; }
            set { _promptOnDsdPrimaryVendor = value; }
        }
		

        /// <summary>
        /// No instances are made; every member is static.
        /// </summary>
        private UIManager()
        {
        }

        public static void ChooseBatchDescription()
        {
            Utils.ShowForm(typeof(ChooseBatchDescriptionForm));
        }

        public static void Quit()
        {
            ContinueFlag = false;
            Application.Exit();
        }
        public static void ScanItems()
        {
            Utils.ShowForm(typeof(BatchItemForm));
        }
        public static void RecallItem(string upc)
        {
            // The UPC is cached before the form is shown so the refreshed item form can read it.
            Utils.SetCachedObject("upcToRecall", upc);
            Utils.ShowFormWithRefresh(typeof(BatchItemForm));
        }
        public static void ShowItems()
        {
            Utils.ShowFormWithRefresh(typeof(ItemListForm));
        }
        /// <summary>
        /// Focuses the control, and for text boxes selects all the text so typing replaces it. The
        /// match is on the exact runtime type name, so a control of another type only gets focus.
        /// </summary>
        public static void FocusControl(Control myControl)
        {
            myControl.Focus();
            string className = myControl.GetType().Name;
            switch (className)
            {
                case "TextBox":
                    TextBox tb = (TextBox)myControl;
                    tb.SelectAll();
                    break;
                case "TextBox2":
                    TextBox tb2 = (TextBox)myControl;
                    tb2.SelectAll();
                    break;
            }
        }
        public static void ResumeBatchHeader()
        {
            Utils.ShowFormWithRefresh(typeof(BatchHeaderForm));
        }
        public static void OpenBatch(int batchId)
        {
            _newBatchFlag = false;
            _batchId = batchId;
            // Clearing the cached description keeps BatchHeaderForm.RefreshData from applying a
            // description picked earlier to this batch.
            Utils.SetCachedObject("newBatchDescription", null);
            Utils.ShowForm(typeof(BatchHeaderForm));
        }
        public static void CloseBatch()
        {
            ChooseBatchForm f;
            // If the chooser form is found in Utils.Forms, its list is refreshed first so it
            // reflects saves or closes made on the header form.
            f = Utils.Forms["ChooseBatchForm"] as ChooseBatchForm;
            if (f != null)
                f.RefreshBatches();
            Utils.ShowForm(typeof(ChooseBatchForm));
        }
        public static void NewBatch()
        {
            // Id 0 tells BatchHeaderForm.RefreshData there is no row to reload yet.
            NewBatchFlag = true;
            CurrentBatchId = 0;
            Utils.ShowForm(typeof(BatchHeaderForm));
        }
        public static void ChooseReasonCode()
        {
            Utils.ShowForm(typeof(ChooseItemReasonCodeForm));
        }
        public static void ResumeBatchItem()
        {
            Utils.ShowFormWithRefresh(typeof(BatchItemForm));
        }
        public static void SetScanningOptions()
        {
            Utils.ShowForm(typeof(ScanningOptionsForm));
        }
        public static void GetPrice()
        {
            Utils.ShowForm(typeof(ManualPriceForm));
        }
        public static void GetItemFromSkuList()
        {
            // SkuListForm reads the "skuList" cache entry in its Preload, so that entry must be
            // set before this is called.
            Utils.ShowForm(typeof(SkuListForm));
        }
	}
}
