// Stand-in for the store web service SgStoreService, which these machines lack: the operations of Invoice.asmx that the Receiving handheld calls, over the store's receivers, returns and their lines.
using System;
using System.Linq;
using CydeRex.Store.Biz.WebServices.Schema;

namespace SgStoreService
{
    public partial class StoreOperations
    {
        const int Inbound = 1, Outbound = 2, Open = 1, Closed = 2;

        ReceiveHeaderDto Receiver(int receiveId)
        {
            return _data.Receivers.FirstOrDefault(r => r.ReceiveId == receiveId);
        }

        static string NoReceiver(int receiveId)
        {
            return string.Format("No receiver {0}.", receiveId);
        }

        /// <summary>The header with its totals summed from its lines (a totals-only document keeps the totals typed on it).</summary>
        ReceiveHeaderDto Totalled(ReceiveHeaderDto header)
        {
            header.DocTypeDescription = header.DocType == Outbound ? "Return" : "Invoice";
            header.DocStatusDescription = header.DocStatus == Closed ? "Closed" : "Open";
            if (header.IsTotalsOnly)
                return header;
            var lines = _data.ReceiveDetails.Where(d => d.receiveid == header.ReceiveId).ToList();
            var returns = _data.ReturnDetails.Where(d => d.receiveid == header.ReceiveId).ToList();
            header.TotalCase = lines.Sum(d => d.receivedcase);
            header.TotalUnit = lines.Sum(d => d.receivedunit);
            header.TotalWeight = lines.Sum(d => d.receivedweight);
            header.TotalCost = lines.Sum(d => d.extendedcost) + returns.Sum(d => d.extendedcost);
            header.ReturnTotalUnits = returns.Sum(d => d.returncase * Math.Max(d.packagesize, 1) + d.returnunit);
            header.ReturnTotalWeight = returns.Sum(d => d.returnweight);
            return header;
        }

        CreateReceiverResponse Create(CreateReceiverRequest request, int docType)
        {
            Supplier supplier = _data.Suppliers.FirstOrDefault(s => s.SupplierId == request.SupplierId);
            if (supplier == null)
                return new CreateReceiverResponse { Status = Failed(string.Format("No supplier {0}.", request.SupplierId)) };
            var header = new ReceiveHeaderDto
            {
                ReceiveId = _data.Receivers.Select(r => r.ReceiveId).DefaultIfEmpty(0).Max() + 1,
                ReceiveDate = DateTime.Now,
                InvoiceDate = DateTime.Today,
                SupplierId = supplier.SupplierId,
                SupplierName = supplier.SupplierName,
                DocType = docType,
                DocStatus = Open,
            };
            _data.Receivers.Add(header);
            return new CreateReceiverResponse { ReceiveHeader = Totalled(header), Status = Ok(string.Format("{0} {1} created.", docType == Inbound ? "Receiver" : "Return", header.ReceiveId)) };
        }

        public CreateReceiverResponse CreateReceiver(CreateReceiverRequest createReceiverRequest)
        {
            return Create(createReceiverRequest, Inbound);
        }

        public CreateReceiverResponse CreateReturn(CreateReceiverRequest createReceiverRequest)
        {
            return Create(createReceiverRequest, Outbound);
        }

        public GetReceiveHeaderResponse GetReceiveHeader(GetReceiveHeaderRequest getReceiveHeaderRequest)
        {
            ReceiveHeaderDto header = Receiver(getReceiveHeaderRequest.ReceiveId);
            return header == null
                ? new GetReceiveHeaderResponse { Status = Failed(NoReceiver(getReceiveHeaderRequest.ReceiveId)) }
                : new GetReceiveHeaderResponse { ReceiveHeader = Totalled(header), Status = Ok() };
        }

        public DeleteReceiverResponse DeleteReceiver(DeleteReceiverRequest deleteReceiverRequest)
        {
            ReceiveHeaderDto header = Receiver(deleteReceiverRequest.ReceiveId);
            if (header == null)
                return new DeleteReceiverResponse { Status = Failed(NoReceiver(deleteReceiverRequest.ReceiveId)) };
            if (header.DocStatus > Closed)
                return new DeleteReceiverResponse { Status = Failed(string.Format("Receiver {0} is reconciled and cannot be deleted.", header.ReceiveId)) };
            _data.ReceiveDetails.RemoveAll(d => d.receiveid == header.ReceiveId);
            _data.ReturnDetails.RemoveAll(d => d.receiveid == header.ReceiveId);
            _data.Receivers.Remove(header);
            return new DeleteReceiverResponse { Status = Ok(string.Format("Receiver {0} deleted.", header.ReceiveId)) };
        }

        public UpdateReceiveHeaderResponse UpdateReceiveHeader(UpdateReceiveHeaderRequest updateReceiveHeaderRequest)
        {
            ReceiveHeaderDto sent = updateReceiveHeaderRequest.ReceiveHeader;
            int index = _data.Receivers.FindIndex(r => r.ReceiveId == sent.ReceiveId);
            if (index < 0)
                return new UpdateReceiveHeaderResponse { Status = Failed(NoReceiver(sent.ReceiveId)) };
            // The handheld sends the header from its screen, without the supplier, the PO number, the totals-only mark
            // or the totals not typed there: the receiver keeps its own.
            sent.SupplierId = sent.SupplierId ?? _data.Receivers[index].SupplierId;
            sent.SupplierName = sent.SupplierName ?? _data.Receivers[index].SupplierName;
            sent.PoNumber = sent.PoNumber ?? _data.Receivers[index].PoNumber;
            sent.IsTotalsOnly = _data.Receivers[index].IsTotalsOnly;
            sent.TotalCost = _data.Receivers[index].TotalCost;
            if (!string.IsNullOrEmpty(sent.InvoiceNumber) && _data.Receivers.Any(r => r.ReceiveId != sent.ReceiveId && r.SupplierId == sent.SupplierId && r.InvoiceNumber == sent.InvoiceNumber))
                return new UpdateReceiveHeaderResponse { Wav = "error.wav", Status = Failed(string.Format("Invoice {0} of supplier {1} is already on file.", sent.InvoiceNumber, sent.SupplierId)) };
            sent.ReceiveDate = _data.Receivers[index].ReceiveDate;
            _data.Receivers[index] = sent;
            Totalled(sent);
            return new UpdateReceiveHeaderResponse { NewInvoiceNumber = sent.InvoiceNumber, Status = Ok(string.Format("Receiver {0} saved.", sent.ReceiveId)) };
        }

        public GetReceiveHeadersResponse GetReceiveHeaders(GetReceiveHeadersRequest getReceiveHeadersRequest)
        {
            var request = getReceiveHeadersRequest;
            DateTime end = request.EndDate == DateTime.MinValue ? DateTime.MaxValue : request.EndDate.Date.AddDays(1);
            ReceiveHeaderListDto[] headers = _data.Receivers
                .Where(r => r.ReceiveDate >= request.StartDate.Date && r.ReceiveDate < end)
                .Where(r => (request.IncludeOpen && r.DocStatus == Open) || (request.IncludeClosed && r.DocStatus != Open))
                .OrderByDescending(r => r.ReceiveId)
                .Select(Totalled)
                .Select(r => new ReceiveHeaderListDto
                {
                    ReceiveId = r.ReceiveId,
                    ReceiveItemCount = _data.ReceiveDetails.Count(d => d.receiveid == r.ReceiveId),
                    ReturnItemCount = _data.ReturnDetails.Count(d => d.receiveid == r.ReceiveId),
                    ReceiveDate = r.ReceiveDate, DepartmentId = r.DepartmentId, DepartmentIdSpecified = r.DepartmentIdSpecified,
                    DepartmentName = _data.Departments.Where(d => d.DepartmentId == r.DepartmentId).Select(d => d.DepartmentName).FirstOrDefault(),
                    SupplierId = r.SupplierId, SupplierName = r.SupplierName, InvoiceNumber = r.InvoiceNumber, InvoiceDate = r.InvoiceDate,
                    PoNumber = r.PoNumber, SupplierCost = r.SupplierCost, TotalCost = r.TotalCost, SupplierCase = r.SupplierCase,
                    SupplierUnits = r.SupplierUnits, SupplierWeight = r.SupplierWeight, TotalCase = r.TotalCase, TotalUnit = r.TotalUnit,
                    TotalWeight = r.TotalWeight, ReturnTotalUnits = r.ReturnTotalUnits, ReturnTotalWeight = r.ReturnTotalWeight,
                    SuppReturnTotalUnits = r.SuppReturnTotalUnits, SuppReturnTotalWght = r.SuppReturnTotalWght, IsTotalsOnly = r.IsTotalsOnly,
                    DocStatus = r.DocStatus, DocStatusDescription = r.DocStatusDescription, DocType = r.DocType, DocTypeDescription = r.DocTypeDescription,
                }).ToArray();
            return new GetReceiveHeadersResponse { ReceiveHeaders = headers, Status = Ok() };
        }

        /// <summary>There is no printer here: the request is checked and answered as queued.</summary>
        public ResponseStatus PrintReceiver(PrintReceiverRequest printReceiverRequest)
        {
            ReceiveHeaderDto header = Receiver(printReceiverRequest.ReceiveId);
            if (header == null)
                return Failed(NoReceiver(printReceiverRequest.ReceiveId));
            return Ok(string.Format("Receiver {0}: {1} copies queued for {2}.", header.ReceiveId, printReceiverRequest.NumberOfCopies, printReceiverRequest.PrinterName));
        }

        public GetSupplierOptionsResponse GetSupplierOptions(GetSupplierOptionsRequest getSupplierOptionsRequest)
        {
            Supplier supplier = _data.Suppliers.FirstOrDefault(s => s.SupplierId == getSupplierOptionsRequest.SupplierId);
            return supplier == null
                ? new GetSupplierOptionsResponse { Status = Failed(string.Format("No supplier {0}.", getSupplierOptionsRequest.SupplierId)) }
                : new GetSupplierOptionsResponse { CanAdjustCostDuringReceiving = supplier.CanAdjustCostDuringReceiving, Status = Ok() };
        }

        /// <summary>The item's pack and case cost from the receiver's supplier, else its primary supplier's.</summary>
        void Terms(Item item, string supplierId, out int pack, out decimal caseCost, out string sku)
        {
            SupplierItem terms = _data.SupplierItems.FirstOrDefault(s => s.Upc == item.Upc && s.SupplierId == supplierId);
            pack = terms != null ? terms.PackageSize : (int)item.PrimarySupplierPack;
            caseCost = terms != null ? terms.ProductCost : item.PrimarySupplierCaseCost;
            sku = terms != null ? terms.SupplierSku : item.PrimarySupplierSku;
            if (pack < 1)
                pack = 1;
        }

        static decimal LowestPrice(Item item)
        {
            decimal normal = item.NormalDealQty > 1 ? item.NormalPrice / item.NormalDealQty : item.NormalPrice;
            decimal current = item.CurrentDealQty > 1 ? item.CurrentPrice / item.CurrentDealQty : item.CurrentPrice;
            return Math.Round(current > 0 && current < normal ? current : normal, 2);
        }

        static void Extend(ReceiveDetailDto line)
        {
            decimal unitCost = line.productcost / Math.Max(line.packagesize, 1);
            line.receivedcost = line.receivebyweight
                ? line.receivedweight * line.productcost
                : line.receivedcase * line.productcost + line.receivedunit * unitCost;
            line.ext_allowance = line.dealamount;
            line.extendedcost = Math.Round(line.receivedcost - line.dealamount + line.chargeamount, 2);
        }

        static void Extend(ReturnDetailDto line)
        {
            decimal unitCost = line.productcost / Math.Max(line.packagesize, 1);
            line.returncost = line.receivebyweight
                ? line.returnweight * line.productcost
                : line.returncase * line.productcost + line.returnunit * unitCost;
            line.extendedcost = -Math.Round(line.returncost, 2);
        }

        /// <summary>
        /// The receiver's line for a scanned item. An item not yet on the receiver is added with
        /// one case; Increment (the same item scanned again) adds one more case.
        /// </summary>
        public GetReceiveDetailResponse GetReceiveDetail(GetReceiveDetailRequest getReceiveDetailRequest)
        {
            var request = getReceiveDetailRequest;
            ReceiveHeaderDto header = Receiver(request.ReceiveId);
            if (header == null)
                return new GetReceiveDetailResponse { Wav = "error.wav", Status = Failed(NoReceiver(request.ReceiveId)) };
            Item item = _data.Item(request.Upc);
            if (item == null)
                return new GetReceiveDetailResponse { Wav = "not.wav", Status = new ResponseStatus { Message = NotOnFile(StoreData.Upc(request.Upc)) } };
            ReceiveDetailDto line = _data.ReceiveDetails.FirstOrDefault(d => d.receiveid == header.ReceiveId && d.upc == item.Upc);
            if (line == null)
            {
                int pack;
                decimal caseCost;
                string sku;
                Terms(item, header.SupplierId, out pack, out caseCost, out sku);
                line = new ReceiveDetailDto
                {
                    receiveitemid = _data.ReceiveDetails.Select(d => d.receiveitemid).DefaultIfEmpty(0).Max() + 1,
                    receiveid = header.ReceiveId, upc = item.Upc, brandname = item.BrandName, branditemdescription = item.ItemDescription,
                    productsize = item.ProductSize, productuom = item.Uom, packagesize = pack, productcost = caseCost, sku = sku,
                    lowestprice = LowestPrice(item), departmentid = item.DepartmentId, qtyonhand = item.OnHandQuantity, receivedcase = 1,
                };
                _data.ReceiveDetails.Add(line);
            }
            else if (request.Increment)
                line.receivedcase++;
            Extend(line);
            return new GetReceiveDetailResponse { ReceiveDetail = line, Wav = "item.wav", Status = Ok(string.Format("{0} cs received", line.receivedcase)) };
        }

        public GetReceiveDetailResponse UpdateReceiveDetail(UpdateReceiveDetailRequest updateReceiveDetailRequest)
        {
            var request = updateReceiveDetailRequest;
            ReceiveDetailDto line = _data.ReceiveDetails.FirstOrDefault(d => d.receiveid == request.ReceiveId && d.upc == StoreData.Upc(request.Upc));
            if (line == null)
                return new GetReceiveDetailResponse { Wav = "error.wav", Status = Failed(string.Format("{0} is not on receiver {1}.", StoreData.Upc(request.Upc), request.ReceiveId)) };
            if (request.CasesSpecified) line.receivedcase = request.Cases;
            if (request.UnitsSpecified) line.receivedunit = request.Units;
            if (request.FreeCaseSpecified) line.freecase = request.FreeCase;
            if (request.FreeUnitSpecified) line.freeunit = request.FreeUnit;
            if (request.WeightSpecified) line.receivedweight = request.Weight;
            if (request.FreeWeightSpecified) line.receivedfreeweight = request.FreeWeight;
            if (request.DealType != null) line.dealtype = request.DealType;
            if (request.ChargeType != null) line.chargetype = request.ChargeType;
            if (request.DealAmountSpecified) line.dealamount = request.DealAmount;
            if (request.ChargeAmountSpecified) line.chargeamount = request.ChargeAmount;
            Extend(line);
            return new GetReceiveDetailResponse { ReceiveDetail = line, Status = Ok(string.Format("{0} cs {1} u saved", line.receivedcase, line.receivedunit)) };
        }

        public GetReceiveDetailListResponse GetReceiveDetailList(GetReceiveDetailListRequest GetReceiveDetailListRequest)
        {
            return new GetReceiveDetailListResponse
            {
                Items = _data.ReceiveDetails.Where(d => d.receiveid == GetReceiveDetailListRequest.ReceiveId).Select(d => new ReceiveDetailMinimalDto
                {
                    Upc = d.upc, Case = d.receivedcase, Unit = d.receivedunit, Weight = d.receivedweight, Brand = d.brandname,
                    Description = d.branditemdescription, ExtAllowance = d.ext_allowance, ExtCost = d.extendedcost,
                }).ToArray(),
                Status = Receiver(GetReceiveDetailListRequest.ReceiveId) == null ? Failed(NoReceiver(GetReceiveDetailListRequest.ReceiveId)) : Ok(),
            };
        }

        public ResponseStatus DeleteReceiveDetail(DeleteReceiveDetailRequest deleteReceiveDetailRequest)
        {
            int removed = _data.ReceiveDetails.RemoveAll(d => d.receiveid == deleteReceiveDetailRequest.ReceiveId && d.upc == StoreData.Upc(deleteReceiveDetailRequest.Upc));
            return removed == 0 ? Failed(string.Format("{0} is not on receiver {1}.", StoreData.Upc(deleteReceiveDetailRequest.Upc), deleteReceiveDetailRequest.ReceiveId)) : Ok("Item deleted.");
        }

        /// <summary>The return's line for a scanned item; an item not yet on it is added with nothing returned.</summary>
        public GetReturnDetailResponse GetReturnDetail(GetReturnDetailRequest getReturnDetailRequest)
        {
            var request = getReturnDetailRequest;
            ReceiveHeaderDto header = Receiver(request.ReceiveId);
            if (header == null)
                return new GetReturnDetailResponse { Wav = "error.wav", Status = Failed(NoReceiver(request.ReceiveId)) };
            Item item = _data.Item(request.Upc);
            if (item == null)
                return new GetReturnDetailResponse { Wav = "not.wav", Status = new ResponseStatus { Message = NotOnFile(StoreData.Upc(request.Upc)) } };
            ReturnDetailDto line = _data.ReturnDetails.FirstOrDefault(d => d.receiveid == header.ReceiveId && d.upc == item.Upc);
            if (line == null)
            {
                int pack;
                decimal caseCost;
                string sku;
                Terms(item, header.SupplierId, out pack, out caseCost, out sku);
                line = new ReturnDetailDto
                {
                    returnitemid = _data.ReturnDetails.Select(d => d.returnitemid).DefaultIfEmpty(0).Max() + 1,
                    receiveid = header.ReceiveId, upc = item.Upc, brandname = item.BrandName, branditemdescription = item.ItemDescription,
                    productsize = item.ProductSize, productuom = item.Uom, packagesize = pack, productcost = caseCost, sku = sku,
                    lowestprice = LowestPrice(item), departmentid = item.DepartmentId, qtyonhand = item.OnHandQuantity,
                };
                _data.ReturnDetails.Add(line);
            }
            return new GetReturnDetailResponse { ReturnDetail = line, Wav = "item.wav", Status = Ok(string.Format("{0} cs {1} u returned", line.returncase, line.returnunit)) };
        }

        public GetReturnDetailResponse UpdateReturnDetail(UpdateReturnDetailRequest updateReturnDetailRequest)
        {
            var request = updateReturnDetailRequest;
            ReturnDetailDto line = _data.ReturnDetails.FirstOrDefault(d => d.receiveid == request.ReceiveId && d.upc == StoreData.Upc(request.Upc));
            if (line == null)
                return new GetReturnDetailResponse { Wav = "error.wav", Status = Failed(string.Format("{0} is not on return {1}.", StoreData.Upc(request.Upc), request.ReceiveId)) };
            if (request.CasesSpecified) line.returncase = request.Cases;
            if (request.UnitsSpecified) line.returnunit = request.Units;
            if (request.WeightSpecified) line.returnweight = request.Weight;
            Extend(line);
            return new GetReturnDetailResponse { ReturnDetail = line, Status = Ok(string.Format("{0} cs {1} u returned", line.returncase, line.returnunit)) };
        }

        public GetReturnDetailListResponse GetReturnDetailList(GetReturnDetailListRequest getReturnDetailListRequest)
        {
            return new GetReturnDetailListResponse
            {
                Items = _data.ReturnDetails.Where(d => d.receiveid == getReturnDetailListRequest.ReceiveId).Select(d => new ReturnDetailMinimalDto
                {
                    Upc = d.upc, Case = d.returncase, Unit = d.returnunit, Weight = d.returnweight, Brand = d.brandname,
                    Description = d.branditemdescription, ExtCost = d.extendedcost,
                }).ToArray(),
                Status = Receiver(getReturnDetailListRequest.ReceiveId) == null ? Failed(NoReceiver(getReturnDetailListRequest.ReceiveId)) : Ok(),
            };
        }

        public ResponseStatus DeleteReturnDetail(DeleteReturnDetailRequest deleteReturnDetailRequest)
        {
            int removed = _data.ReturnDetails.RemoveAll(d => d.receiveid == deleteReturnDetailRequest.ReceiveId && d.upc == StoreData.Upc(deleteReturnDetailRequest.Upc));
            return removed == 0 ? Failed(string.Format("{0} is not on return {1}.", StoreData.Upc(deleteReturnDetailRequest.Upc), deleteReturnDetailRequest.ReceiveId)) : Ok("Item deleted.");
        }
    }
}
