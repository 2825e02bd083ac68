// Stand-in for the store web service SgStoreService, which these machines lack: the operations of Item.asmx that the handhelds and 039's shared dialogs call, over the store's items, suppliers, profiles, product groups, audits and sales.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CydeRex.Store.Biz.WebServices.Schema;
using CydeRex.Store.Biz.WebServices.Schema.Tables;

namespace SgStoreService
{
    public partial class StoreOperations
    {
        static string NotOnFile(string upc)
        {
            return string.Format("Item {0} is not on file.", upc);
        }

        /// <summary>The item as a lookup returns it: with its product groups and active batches counted.</summary>
        Item Lookup(Item item)
        {
            MinimalTag[] groups = _data.TagItems.Where(t => t.Upc == item.Upc)
                .Join(_data.Tags, t => t.TagId, t => t.TagId, (ti, t) => new MinimalTag { TagId = t.TagId, TagName = t.TagName }).ToArray();
            item.ProductGroups = groups;
            item.ProductGroupsCount = groups.Length;
            item.ActiveBatchCount = ActiveBatches(item.Upc).Length;
            return item;
        }

        static MinimalItem Minimal(Item item)
        {
            return new MinimalItem { Upc = item.Upc, BrandName = item.BrandName, ItemDescription = item.ItemDescription, ProductSize = item.ProductSize, Uom = item.Uom };
        }

        /// <summary>
        /// Finds the item of a request by UPC, or by its primary supplier's sku; a sku that more
        /// than one item carries gives those items to choose from.
        /// </summary>
        Item Find(string upc, string sku, out MinimalItem[] duplicates, out string message)
        {
            duplicates = new MinimalItem[0];
            message = null;
            if (!string.IsNullOrEmpty(upc))
            {
                Item item = _data.Item(upc);
                if (item == null)
                    message = NotOnFile(StoreData.Upc(upc));
                return item;
            }
            var matches = _data.Items.Where(i => !string.IsNullOrEmpty(i.PrimarySupplierSku) && i.PrimarySupplierSku.TrimStart('0') == (sku ?? "").TrimStart('0')).ToList();
            if (matches.Count == 0)
                message = string.Format("Sku {0} is not on file.", sku);
            if (matches.Count > 1)
                duplicates = matches.Select(Minimal).ToArray();
            return matches.Count == 1 ? matches[0] : null;
        }

        public GetItemResponse GetItem(GetItemRequest itemRequest)
        {
            MinimalItem[] duplicates;
            string message;
            Item item = Find(itemRequest.Upc, itemRequest.Sku, out duplicates, out message);
            if (duplicates.Length > 1)
                return new GetItemResponse { Item = new Item(), DuplicateSkuCount = duplicates.Length, DuplicateSkus = duplicates, Status = Ok() };
            if (item == null)
                return new GetItemResponse { Item = new Item(), Status = Failed(message) };
            return new GetItemResponse { Item = Lookup(item), Upc = item.Upc, DuplicateSkus = duplicates, Status = Ok() };
        }

        public ItemEx GetItemByUpc(string upc)
        {
            Item item = _data.Item(upc);
            if (item == null)
                return null;
            Lookup(item);
            return new ItemEx
            {
                ProductGroups = item.ProductGroups,
                ProductGroupCount = item.ProductGroupsCount,
                Product = new Product
                {
                    UPC = item.Upc, ProductType = item.ProductType, BrandId = item.BrandId, BrandItemDescription = item.ItemDescription,
                    ProductStatus = item.ProductStatus, DepartmentId = item.DepartmentId, ProductSize = item.ProductSize, ProductUOM = item.Uom,
                },
                ProductStore = new ProductStore
                {
                    StoreId = GetStoreId(), UPC = item.Upc, QtyOnHand = item.OnHandQuantity, LabelSize = item.LabelSize, POSValid = item.PosValid,
                    TaxA = item.TaxA, FoodStamp = item.FoodStamp, WIC = item.Wic, CouponUPC = item.CouponUpc,
                    LabelRequestDate = item.LabelRequestDate, LabelRequestUser = item.LabelRequestUser,
                    SignRequestDate = item.SignRequestDate, SignRequestUser = item.SignRequestUser,
                },
                ProductPriceNormal = new ProductPrice { UPC = item.Upc, Price = item.NormalPrice, PriceMethod = item.NormalPriceMethod, DealQty = (short)item.NormalDealQty, PriceMult = (short)item.NormalPriceMultiple },
                ProductPriceCurrent = new ProductPrice { UPC = item.Upc, Price = item.CurrentPrice, PriceMethod = item.CurrentPriceMethod, DealQty = (short)item.CurrentDealQty, PriceMult = (short)item.CurrentPriceMultiple },
                Register4680 = new Register4680 { UPC = item.Upc, POSDescription = item.POSDescription, RestrictSaleHours = item.RestrictSaleHours, User1 = item.User1, UserData2 = item.UserData2 },
                Brand = new Brand { BrandId = item.BrandId, BrandName = item.BrandName },
                Department = new CydeRex.Store.Biz.WebServices.Schema.Tables.Department { DepartmentId = item.DepartmentId, DepartmentName = item.DepartmentName },
                PrimarySupplierProduct = new SupplierProduct
                {
                    SupplierId = item.PrimarySupplierId, UPC = item.Upc, SupplierSKU = item.PrimarySupplierSku, PackageSize = (short)item.PrimarySupplierPack,
                    ProductCost = item.PrimarySupplierCaseCost, UnitCost = item.PrimarySupplierUnitCost, MSRP = item.PrimarySupplierMsrp,
                },
                PrimarySupplierName = item.PrimarySupplierName ?? "",
                CurrentCouponUpc = item.CouponUpc ?? "",
                CurrentCouponPrice = item.CouponPrice,
                CurrentCouponPriceMethod = item.CouponPriceMethod ?? "",
                CurrentCouponDealQty = (short)item.CouponDealQty,
                AisleName = item.LocationGroupName ?? "",
                SetName = item.LocationName ?? "",
                ItemLocationSeq = item.LocationItemSeq,
            };
        }

        public ItemSearchResponse Search(ItemSearchRequest searchRequest)
        {
            string[] words = (searchRequest.SearchText ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            MinimalItem[] items = _data.Items
                .Where(i => words.All(w => (i.BrandName + " " + i.ItemDescription).IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0))
                .OrderBy(i => i.BrandName).ThenBy(i => i.ItemDescription).Select(Minimal).ToArray();
            return new ItemSearchResponse { Items = items, Status = items.Length == 0 ? Failed(string.Format("No items match '{0}'.", searchRequest.SearchText)) : Ok() };
        }

        public ResponseStatus CloneItem(CloneItemReqeust cloneItemRequest)
        {
            Item from = _data.Item(cloneItemRequest.CloneFromUpc);
            string to = StoreData.Upc(cloneItemRequest.CloneToUpc);
            if (from == null)
                return Failed(NotOnFile(StoreData.Upc(cloneItemRequest.CloneFromUpc)));
            if (_data.Item(to) != null)
                return Failed(string.Format("Item {0} is already on file.", to));
            Item copy = Copy(from);
            copy.Upc = to;
            copy.OnHandQuantity = 0;
            copy.LabelRequestDate = copy.SignRequestDate = DateTime.MinValue;
            copy.LabelRequestUser = copy.SignRequestUser = null;
            _data.Items.Add(copy);
            foreach (SupplierItem terms in _data.SupplierItems.Where(s => s.Upc == from.Upc).ToList())
                _data.SupplierItems.Add(new SupplierItem
                {
                    Upc = to, SupplierId = terms.SupplierId, SupplierSku = terms.SupplierSku, PackageSize = terms.PackageSize, ProductCost = terms.ProductCost,
                    IsAuthorizedForOrdering = terms.IsAuthorizedForOrdering, IsAuthorizedForReceiving = terms.IsAuthorizedForReceiving,
                });
            return Ok(string.Format("Item {0} cloned to {1}.", from.Upc, to));
        }

        static Item Copy(Item item)
        {
            var copy = new Item();
            foreach (PropertyInfo p in typeof(Item).GetProperties().Where(p => p.CanRead && p.CanWrite))
                p.SetValue(copy, p.GetValue(item));
            return copy;
        }

        // Movement and sales

        MovementSummary Movement(string upc, bool promotedOnly, DateTime? customStart, DateTime? customEnd)
        {
            List<Sale> sales = _data.Sales.Where(s => s.Upc == upc && (!promotedOnly || s.Promoted)).ToList();
            DateTime today = DateTime.Today;
            Func<DateTime, DateTime, decimal> units = (start, end) => sales.Where(s => s.Date.Date >= start && s.Date.Date <= end).Sum(s => s.Quantity);
            // The second figure of each pair is the same days a year (52 weeks) before.
            Func<DateTime, DateTime, decimal> lastYear = (start, end) => units(start.AddDays(-364), end.AddDays(-364));
            DateTime weekStart = today.AddDays(-(int)today.DayOfWeek);
            DateTime periodStart = today.AddDays(-7 * 13 + 1);
            DateTime yearStart = new DateTime(today.Year, 1, 1);
            var summary = new MovementSummary
            {
                TodayQty = units(today, today), TodayQty2 = lastYear(today, today),
                YesterdayQty = units(today.AddDays(-1), today.AddDays(-1)), YesterdayQty2 = lastYear(today.AddDays(-1), today.AddDays(-1)),
                WeekToDateQty = units(weekStart, today), WeekToDateQty2 = lastYear(weekStart, today),
                PeriodToDateQty = units(periodStart, today), PeriodToDateQty2 = lastYear(periodStart, today),
                YearToDateQty = units(yearStart, today), YearToDateQty2 = units(yearStart.AddYears(-1), today.AddYears(-1)),
                FirstSaleDate = sales.Count == 0 ? DateTime.MinValue : sales.Min(s => s.Date).Date,
                LastSaleDate = sales.Count == 0 ? DateTime.MinValue : sales.Max(s => s.Date).Date,
            };
            if (customStart.HasValue && customEnd.HasValue)
            {
                summary.CustomQty = units(customStart.Value, customEnd.Value);
                summary.CustomSalesDollarAmount = sales.Where(s => s.Date.Date >= customStart.Value && s.Date.Date <= customEnd.Value).Sum(s => s.Amount);
            }
            return summary;
        }

        static DateTime? DateKey(int key, bool specified)
        {
            DateTime date;
            if (!specified || !DateTime.TryParseExact(key.ToString(), "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out date))
                return null;
            return date;
        }

        public GetMovementResponse GetMovement(GetMovementRequest movementRequest)
        {
            MinimalItem[] duplicates;
            string message;
            Item item = Find(movementRequest.Upc, movementRequest.Sku, out duplicates, out message);
            if (duplicates.Length > 1)
                return new GetMovementResponse { DuplicateSkuCount = duplicates.Length, DuplicateSkus = duplicates, ResponseInfo = Ok() };
            // An unknown UPC is answered with an empty item, which the handheld reports as not on file.
            if (item == null && !string.IsNullOrEmpty(movementRequest.Upc))
                return new GetMovementResponse { Item = new Item(), Upc = StoreData.Upc(movementRequest.Upc), ResponseInfo = Ok(message) };
            if (item == null)
                return new GetMovementResponse { Item = new Item(), ResponseInfo = Failed(message) };
            return new GetMovementResponse
            {
                Item = Lookup(item),
                Upc = item.Upc,
                MovementSummary = Movement(item.Upc, false,
                    DateKey(movementRequest.CustomStartDateKey, movementRequest.CustomStartDateKeySpecified),
                    DateKey(movementRequest.CustomEndDateKey, movementRequest.CustomEndDateKeySpecified)),
                ResponseInfo = Ok(),
            };
        }

        public GetPromotedMovementResponse GetPromotedMovement(GetPromotedMovementRequest promotedMovementRequest)
        {
            Item item = _data.Item(promotedMovementRequest.Upc);
            if (item == null)
                return new GetPromotedMovementResponse { Item = new Item(), ResponseInfo = Failed(NotOnFile(StoreData.Upc(promotedMovementRequest.Upc))) };
            return new GetPromotedMovementResponse { Item = Lookup(item), MovementSummary = Movement(item.Upc, true, null, null), ResponseInfo = Ok() };
        }

        /// <summary>The item's sales by week (weeks beginning on Sunday), latest first.</summary>
        public GetItemSalesResponse GetWeeklyItemSales(GetItemSalesRequest weeklySalesRequest)
        {
            Item item = _data.Item(weeklySalesRequest.Upc);
            if (item == null)
                return new GetItemSalesResponse { Sales = new WeeklySales[0], Status = Failed(NotOnFile(StoreData.Upc(weeklySalesRequest.Upc))) };
            decimal pack = item.PrimarySupplierPack == 0 ? 1 : item.PrimarySupplierPack;
            WeeklySales[] weeks = _data.Sales.Where(s => s.Upc == item.Upc)
                .GroupBy(s => s.Date.Date.AddDays(-(int)s.Date.DayOfWeek))
                .OrderByDescending(g => g.Key)
                .Select(g => new WeeklySales
                {
                    Date = g.Key, Quantity = g.Sum(s => s.Quantity), Cases = Math.Round(g.Sum(s => s.Quantity) / pack, 2),
                    Sales = g.Sum(s => s.Amount), Cost = g.Sum(s => s.Cost), Gross = g.Sum(s => s.Amount - s.Cost),
                }).ToArray();
            return new GetItemSalesResponse { Sales = weeks, Status = Ok() };
        }

        // Labels, signs, POS and on-hand

        LabelRequestResponse Request(LabelRequestRequest labelRequest, Action<Item> change, string done)
        {
            Item item = _data.Item(labelRequest.Upc);
            if (item == null)
                return new LabelRequestResponse { Successful = false, Message = NotOnFile(StoreData.Upc(labelRequest.Upc)) };
            change(item);
            return new LabelRequestResponse { Successful = true, Message = string.Format(done, item.Upc) };
        }

        public LabelRequestResponse RequestLabel(LabelRequestRequest labelRequest)
        {
            return Request(labelRequest, i => { i.LabelRequestDate = DateTime.Now; i.LabelRequestUser = labelRequest.UserId; }, "Label requested for {0}.");
        }

        public LabelRequestResponse ClearLabelRequest(LabelRequestRequest labelRequest)
        {
            return Request(labelRequest, i => { i.LabelRequestDate = DateTime.MinValue; i.LabelRequestUser = null; }, "Label request cleared for {0}.");
        }

        public LabelRequestResponse RequestSign(LabelRequestRequest labelRequest)
        {
            return Request(labelRequest, i => { i.SignRequestDate = DateTime.Now; i.SignRequestUser = labelRequest.UserId; }, "Sign requested for {0}.");
        }

        public LabelRequestResponse ClearSignRequest(LabelRequestRequest labelRequest)
        {
            return Request(labelRequest, i => { i.SignRequestDate = DateTime.MinValue; i.SignRequestUser = null; }, "Sign request cleared for {0}.");
        }

        /// <summary>Sends the item to the POS, which makes it POS-valid.</summary>
        public ResponseStatus SendItemToPOS(UpdatePosRequest updatePosRequest)
        {
            Item item = _data.Item(updatePosRequest.Upc);
            if (item == null)
                return Failed(NotOnFile(StoreData.Upc(updatePosRequest.Upc)));
            item.PosValid = true;
            return Ok(string.Format("{0} sent to POS.", item.Upc));
        }

        public ResponseStatus UpdatePosValid(UpdatePosValidRequest updatePosValidRequest)
        {
            Item item = _data.Item(updatePosValidRequest.Upc);
            if (item == null)
                return Failed(NotOnFile(StoreData.Upc(updatePosValidRequest.Upc)));
            item.PosValid = updatePosValidRequest.PosValid;
            return Ok(string.Format("{0} PosValid {1}.", item.Upc, item.PosValid ? "YES" : "NO"));
        }

        public ResponseStatus UpdateQtyOnHand(UpdateQtyOnHandRequest updateQtyOnHandRequest)
        {
            Item item = _data.Item(updateQtyOnHandRequest.Upc);
            if (item == null)
                return Failed(NotOnFile(StoreData.Upc(updateQtyOnHandRequest.Upc)));
            if (!updateQtyOnHandRequest.UnitsSpecified)
                return Failed("No units sent.");
            item.OnHandQuantity = updateQtyOnHandRequest.Units;
            return Ok(string.Format("On hand {0}u.", item.OnHandQuantity));
        }

        // Shelf audits

        public GetAuditInfoResponse GetAuditInfo(GetAuditInfoRequest auditRequest)
        {
            Item item = _data.Item(auditRequest.Upc);
            if (item == null)
                return new GetAuditInfoResponse { Item = new Item(), AuditInfo = new ProductAuditInfo { Upc = StoreData.Upc(auditRequest.Upc), NotOnFileFlag = true }, ResponseInfo = Failed(NotOnFile(StoreData.Upc(auditRequest.Upc))) };
            ProductAuditInfo audit = _data.Audits.FirstOrDefault(a => a.Upc == item.Upc) ?? new ProductAuditInfo { Upc = item.Upc };
            return new GetAuditInfoResponse { Item = Lookup(item), AuditInfo = audit, ResponseInfo = Ok() };
        }

        public UpdateAuditInfoResponse UpdateAuditInfo(UpdateAuditInfoRequest updateAuditRequest)
        {
            ProductAuditInfo audit = updateAuditRequest.ProductAuditInfo;
            audit.Upc = StoreData.Upc(string.IsNullOrEmpty(audit.Upc) ? updateAuditRequest.Upc : audit.Upc);
            _data.Audits.RemoveAll(a => a.Upc == audit.Upc);
            _data.Audits.Add(audit);
            return new UpdateAuditInfoResponse { DuplicateSkus = new MinimalItem[0], ResponseInfo = Ok("Saved."), Status = Ok("Saved.") };
        }

        // Item maintenance profiles: each field shows and changes the item property it names.

        static PropertyInfo FieldProperty(ProfileField field)
        {
            return typeof(Item).GetProperty(field.ItemProperty);
        }

        static readonly Dictionary<Type, string> ClrTypes = new Dictionary<Type, string>
        {
            { typeof(string), "String" }, { typeof(decimal), "Decimal" }, { typeof(int), "Int32" }, { typeof(short), "Int16" },
            { typeof(bool), "Boolean" }, { typeof(DateTime), "DateTime" },
        };

        static HHProfileField WithValue(ProfileField template, Item item)
        {
            PropertyInfo property = FieldProperty(template);
            var field = new HHProfileField
            {
                ScreenType = template.ScreenType, ScreenName = template.ScreenName, ScreenPrompt = template.ScreenPrompt,
                ViewOnly = template.ViewOnly, StringMaxLength = template.StringMaxLength, NumericMinVal = template.NumericMinVal,
                NumericMaxVal = template.NumericMaxVal, FieldHelpText = template.FieldHelpText ?? "", CausesPosUpdate = template.CausesPosUpdate,
                ClrDataType = ClrTypes[property.PropertyType],
            };
            object value = property.GetValue(item);
            switch (field.ClrDataType)
            {
                case "String": field.StringVal = (string)value ?? ""; break;
                case "Decimal": field.DecimalVal = (decimal)value; break;
                case "Int32": field.IntVal = (int)value; break;
                case "Int16": field.ShortVal = (short)value; break;
                case "Boolean": field.BoolVal = (bool)value; break;
                case "DateTime": field.DateTimeVal = (DateTime)value; break;
            }
            return field;
        }

        public GetHHItemDataByProfileResponse GetHHItemDataByProfile(GetHHItemDataByProfileRequest getHHItemDataByProfileReq)
        {
            Item item = _data.Item(getHHItemDataByProfileReq.Upc);
            Profile profile = _data.Profiles.FirstOrDefault(p => p.ProfileNumber == getHHItemDataByProfileReq.ProfileNumber);
            if (item == null)
                return new GetHHItemDataByProfileResponse { Fields = new HHProfileField[0], Status = Failed(NotOnFile(StoreData.Upc(getHHItemDataByProfileReq.Upc))) };
            if (profile == null)
                return new GetHHItemDataByProfileResponse { Fields = new HHProfileField[0], Status = Failed(string.Format("No profile {0}.", getHHItemDataByProfileReq.ProfileNumber)) };
            return new GetHHItemDataByProfileResponse { Fields = profile.Fields.Select(f => WithValue(f, item)).ToArray(), Status = Ok() };
        }

        public UpdateHHProfileFieldResponse UpdateHHProfileField(UpdateHHProfileFieldRequest updateHHItemDataByProfileReq)
        {
            var request = updateHHItemDataByProfileReq;
            Item item = _data.Item(request.Upc);
            Profile profile = _data.Profiles.FirstOrDefault(p => p.ProfileNumber == request.ProfileNumber);
            ProfileField template = profile == null ? null
                : profile.Fields.FirstOrDefault(f => f.ScreenType == request.Field.ScreenType && f.ScreenName == request.Field.ScreenName);
            if (item == null)
                return new UpdateHHProfileFieldResponse { Field = request.Field, Status = Failed(NotOnFile(StoreData.Upc(request.Upc))) };
            if (template == null || template.ViewOnly)
                return new UpdateHHProfileFieldResponse { Field = request.Field, Status = Failed(string.Format("{0} cannot be changed in profile {1}.", request.Field.ScreenPrompt, request.ProfileNumber)) };
            PropertyInfo property = FieldProperty(template);
            HHProfileField sent = request.Field;
            object value;
            switch (ClrTypes[property.PropertyType])
            {
                case "String": value = sent.StringVal ?? ""; break;
                case "Decimal": value = sent.DecimalVal; break;
                case "Int32": value = sent.IntVal; break;
                case "Int16": value = sent.ShortVal; break;
                case "Boolean": value = sent.BoolVal; break;
                default: value = sent.DateTimeVal; break;
            }
            property.SetValue(item, value);
            if (template.CausesPosUpdate)
                item.PosValid = true;
            return new UpdateHHProfileFieldResponse { Field = WithValue(template, item), Status = Ok(string.Format("{0} saved.", template.ScreenPrompt)) };
        }

        // Suppliers of an item

        public SupplierProductDto[] GetSupplierProductByUpc(string upc)
        {
            Item item = _data.Item(upc);
            string key = StoreData.Upc(upc);
            return _data.SupplierItems.Where(s => s.Upc == key).Select(s => new SupplierProductDto
            {
                SupplierId = s.SupplierId,
                SupplierName = _data.Suppliers.Where(x => x.SupplierId == s.SupplierId).Select(x => x.SupplierName).FirstOrDefault(),
                SupplierSku = s.SupplierSku, PackageSize = s.PackageSize, ProductCost = s.ProductCost,
                IsAuthorizedForOrdering = s.IsAuthorizedForOrdering, IsAuthorizedForReceiving = s.IsAuthorizedForReceiving,
                IsPrimarySupplier = item != null && item.PrimarySupplierId == s.SupplierId ? 1 : 0,
            }).ToArray();
        }

        /// <summary>Makes the supplier the item's primary one: the item takes its sku, pack and cost.</summary>
        public void SetPrimarySupplier(string upc, string supplierId)
        {
            Item item = _data.Item(upc);
            SupplierItem terms = _data.SupplierItems.FirstOrDefault(s => s.Upc == StoreData.Upc(upc) && s.SupplierId == supplierId);
            if (item == null)
                throw new InvalidOperationException(NotOnFile(StoreData.Upc(upc)));
            if (terms == null)
                throw new InvalidOperationException(string.Format("Supplier {0} does not supply {1}.", supplierId, item.Upc));
            item.PrimarySupplierId = terms.SupplierId;
            item.PrimarySupplierName = _data.Suppliers.Where(x => x.SupplierId == supplierId).Select(x => x.SupplierName).FirstOrDefault();
            item.PrimarySupplierSku = terms.SupplierSku;
            item.PrimarySupplierPack = terms.PackageSize;
            item.PrimarySupplierCaseCost = terms.ProductCost;
            item.PrimarySupplierUnitCost = terms.PackageSize == 0 ? terms.ProductCost : Math.Round(terms.ProductCost / terms.PackageSize, 4);
        }

        public ResponseStatus AssignSupplier(string upc, SupplierProductDto dto)
        {
            Item item = _data.Item(upc);
            if (item == null)
                return Failed(NotOnFile(StoreData.Upc(upc)));
            if (!_data.Suppliers.Any(s => s.SupplierId == dto.SupplierId))
                return Failed(string.Format("No supplier {0}.", dto.SupplierId));
            _data.SupplierItems.RemoveAll(s => s.Upc == item.Upc && s.SupplierId == dto.SupplierId);
            _data.SupplierItems.Add(new SupplierItem
            {
                Upc = item.Upc, SupplierId = dto.SupplierId, SupplierSku = dto.SupplierSku, PackageSize = dto.PackageSize, ProductCost = dto.ProductCost,
                IsAuthorizedForOrdering = dto.IsAuthorizedForOrdering, IsAuthorizedForReceiving = dto.IsAuthorizedForReceiving,
            });
            if (dto.IsPrimarySupplier != 0 || string.IsNullOrEmpty(item.PrimarySupplierId))
                SetPrimarySupplier(item.Upc, dto.SupplierId);
            return Ok(string.Format("Supplier {0} assigned to {1}.", dto.SupplierId, item.Upc));
        }

        // Product groups (tags)

        public GetProductGroupTypeListResponse GetProductGroupTypes()
        {
            return new GetProductGroupTypeListResponse
            {
                ProductGroupTypes = _data.Tags.Select(t => t.TagGroup).Distinct().OrderBy(g => g).Select(g => new ProductGroupType { TagGroup = g }).ToArray(),
                Status = Ok(),
            };
        }

        public GetProductGroupNameListResponse GetProductNamesByGroupType(string tagGroup)
        {
            return new GetProductGroupNameListResponse
            {
                ProductGroups = _data.Tags.Where(t => string.Equals(t.TagGroup, (tagGroup ?? "").Trim(), StringComparison.OrdinalIgnoreCase))
                    .OrderBy(t => t.TagName).Select(t => new MinimalTag { TagId = t.TagId, TagName = t.TagName }).ToArray(),
                Status = Ok(),
            };
        }

        public GetProductGroupResponse GetProductGroupByTagId(int tagId)
        {
            TagDto tag = _data.Tags.FirstOrDefault(t => t.TagId == tagId);
            return new GetProductGroupResponse { Tag = tag, Status = tag == null ? Failed(string.Format("No product group {0}.", tagId)) : Ok() };
        }

        public GetProductGroupResponse InsertProductTag(TagDto tag)
        {
            if (_data.Tags.Any(t => t.TagGroup == tag.TagGroup && t.TagName == tag.TagName))
                return new GetProductGroupResponse { Tag = tag, Status = Failed(string.Format("{0} {1} already exists.", tag.TagGroup, tag.TagName)) };
            tag.TagId = _data.Tags.Select(t => t.TagId).DefaultIfEmpty(0).Max() + 1;
            _data.Tags.Add(tag);
            return new GetProductGroupResponse { Tag = tag, Status = Ok(string.Format("Group {0} added.", tag.TagId)) };
        }

        public GetProductGroupResponse UpdateProductTag(TagDto tag)
        {
            int index = _data.Tags.FindIndex(t => t.TagId == tag.TagId);
            if (index < 0)
                return new GetProductGroupResponse { Tag = tag, Status = Failed(string.Format("No product group {0}.", tag.TagId)) };
            _data.Tags[index] = tag;
            return new GetProductGroupResponse { Tag = tag, Status = Ok(string.Format("Group {0} saved.", tag.TagId)) };
        }

        /// <summary>Deletes a group; one that still has items only when forced, with its items.</summary>
        public ResponseStatus DeleteProductGroupsByTagId(int tagId, bool forceDelete)
        {
            int items = _data.TagItems.Count(t => t.TagId == tagId);
            if (!_data.Tags.Any(t => t.TagId == tagId))
                return Failed(string.Format("No product group {0}.", tagId));
            if (items > 0 && !forceDelete)
                return Failed(string.Format("Group {0} has {1} items.", tagId, items));
            _data.TagItems.RemoveAll(t => t.TagId == tagId);
            _data.Tags.RemoveAll(t => t.TagId == tagId);
            return Ok(string.Format("Group {0} deleted.", tagId));
        }

        public GetProductGroupItemsResponse GetProductGroupItemsByTagId(int tagId)
        {
            return new GetProductGroupItemsResponse
            {
                Items = _data.TagItems.Where(t => t.TagId == tagId).Select(t => _data.Item(t.Upc)).Where(i => i != null).Select(Minimal).ToArray(),
                Status = _data.Tags.Any(t => t.TagId == tagId) ? Ok() : Failed(string.Format("No product group {0}.", tagId)),
            };
        }

        public ResponseStatus DeleteProductGroupItemByTagIdAndUpc(int tagId, string upc)
        {
            int removed = _data.TagItems.RemoveAll(t => t.TagId == tagId && t.Upc == StoreData.Upc(upc));
            return removed == 0 ? Failed(string.Format("{0} is not in group {1}.", StoreData.Upc(upc), tagId)) : Ok();
        }

        /// <summary>Adds the item to the group; answers the item added, or a refusal when it is not on file or already in the group.</summary>
        public GetProductGroupItemsResponse AddProductGroupItem(int tagId, string upc)
        {
            Item item = _data.Item(upc);
            if (!_data.Tags.Any(t => t.TagId == tagId))
                return new GetProductGroupItemsResponse { Items = new MinimalItem[0], Status = Failed(string.Format("No product group {0}.", tagId)) };
            if (item == null)
                return new GetProductGroupItemsResponse { Items = new MinimalItem[0], Status = Failed(NotOnFile(StoreData.Upc(upc))) };
            if (_data.TagItems.Any(t => t.TagId == tagId && t.Upc == item.Upc))
                return new GetProductGroupItemsResponse { Items = new MinimalItem[0], Status = Failed(string.Format("{0} is already in group {1}.", item.Upc, tagId)) };
            _data.TagItems.Add(new TagItem { TagId = tagId, Upc = item.Upc });
            return new GetProductGroupItemsResponse { Items = new[] { Minimal(item) }, Status = Ok() };
        }

        /// <summary>The price batches holding the item that have not ended.</summary>
        public ItemActiveBatchesDto[] GetActiveBatches(string upc)
        {
            return ActiveBatches(StoreData.Upc(upc));
        }
    }
}
