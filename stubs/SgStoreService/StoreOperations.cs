// Stand-in for the store web service SgStoreService, which these machines lack: the operations of Admin.asmx and List.asmx that the handhelds call, over the store's records.
using System;
using System.Linq;
using CydeRex.Store.Biz.WebServices.Schema;

namespace SgStoreService
{
    /// <summary>
    /// The store service's operations, each named and shaped as 039's client declares it; the
    /// server finds them by name.
    /// </summary>
    public partial class StoreOperations
    {
        readonly StoreData _data;

        public StoreOperations(StoreData data)
        {
            _data = data;
        }

        static ResponseStatus Ok(string message = null)
        {
            return new ResponseStatus { Successful = true, Message = message };
        }

        static ResponseStatus Failed(string message)
        {
            return new ResponseStatus { Successful = false, Message = message, ErrorMessage = message };
        }

        // Admin.asmx

        public ResponseStatus ValidateLoginCredentials(string userName, string password, string appName)
        {
            User user = _data.Users.FirstOrDefault(u => string.Equals(u.UserId, userName, StringComparison.OrdinalIgnoreCase));
            if (user == null || user.Password != password)
                return Failed("Invalid user name or password.");
            return Ok(string.Format("{0} logged in to {1}.", user.UserId, appName));
        }

        public short GetStoreId()
        {
            short id;
            return short.TryParse(_data.Option("store_id"), out id) ? id : (short)0;
        }

        public GetSystemOptionResponse GetSystemOption(GetSystemOptionRequest getSystemOptionRequest)
        {
            string value = _data.Option(getSystemOptionRequest.OptionName);
            return new GetSystemOptionResponse
            {
                OptionValue = value ?? "",
                Status = value == null ? Failed(string.Format("No option {0}.", getSystemOptionRequest.OptionName)) : Ok(),
            };
        }

        public GetSystemOptionResponse GetStoreType()
        {
            return GetSystemOption(new GetSystemOptionRequest { OptionName = "store_type" });
        }

        public GetMultipleSystemOptionResponse GetMultipleSystemOptions(string[] optionNames)
        {
            return new GetMultipleSystemOptionResponse
            {
                OptionsValues = (optionNames ?? new string[0]).Select(n => _data.Option(n) ?? "").ToArray(),
                Status = Ok(),
            };
        }

        // List.asmx

        public Department[] GetListOfDepartments()
        {
            return _data.Departments.ToArray();
        }

        public GetProductBatchTypeListResponse GetListOfProductBatchTypes()
        {
            return new GetProductBatchTypeListResponse { Types = _data.BatchTypes.ToArray(), Status = Ok() };
        }

        public GetReceivingChargeTypeListResponse GetListOfReceivingChargeTypes()
        {
            return new GetReceivingChargeTypeListResponse { ReceivingChargeTypes = _data.ChargeTypes.ToArray(), Status = Ok() };
        }

        public GetReceivingDealTypeListResponse GetListOfReceivingDealTypes()
        {
            return new GetReceivingDealTypeListResponse { ReceivingDealTypes = _data.DealTypes.ToArray(), Status = Ok() };
        }

        public GetSupplierListResponse GetReceivableSuppliers()
        {
            return Suppliers(_data.Suppliers.Where(s => s.Receivable));
        }

        /// <summary>All suppliers, or those of an item; with IncludeDsd or IncludeReceivable, only those that deliver to the store or that it receives from.</summary>
        public GetSupplierListResponse GetListOfSuppliers(GetSupplierListRequest getSupplierListRequest)
        {
            var request = getSupplierListRequest ?? new GetSupplierListRequest();
            var suppliers = _data.Suppliers.AsEnumerable();
            if (!string.IsNullOrEmpty(request.Upc))
            {
                string upc = StoreData.Upc(request.Upc);
                suppliers = suppliers.Where(s => _data.SupplierItems.Any(si => si.Upc == upc && si.SupplierId == s.SupplierId));
            }
            if (request.IncludeDsd || request.IncludeReceivable)
                suppliers = suppliers.Where(s => (request.IncludeDsd && s.Dsd) || (request.IncludeReceivable && s.Receivable));
            return Suppliers(suppliers);
        }

        GetSupplierListResponse Suppliers(System.Collections.Generic.IEnumerable<Supplier> suppliers)
        {
            return new GetSupplierListResponse
            {
                Suppliers = suppliers.OrderBy(s => s.SupplierName).Select(s => new MinimalSupplier { SupplierId = s.SupplierId, SupplierName = s.SupplierName }).ToArray(),
                Status = Ok(),
            };
        }

        public HHItemMaintProfileHeaderDto[] GetListOfHHProfiles(string userId)
        {
            return _data.Profiles.OrderBy(p => p.ProfileNumber)
                .Select(p => new HHItemMaintProfileHeaderDto { ProfileNumber = p.ProfileNumber, ProfileName = p.ProfileName }).ToArray();
        }
    }
}
