/*
 * Static helpers shared by the HQ, store and kiosk builds. Most methods look at
 * Licensing.StoreType to choose which maintenance plugin to open through
 * UIController.CreatePlugin, so one request lands on the HQ or store version of a screen.
 * ClonePriceBatch prefills a dialog from an existing batch, clones the batch and opens the copy.
 * LoadDeptTree builds a two-group department hierarchy from SQL for a DevExpress TreeList.
 * CanDeleteProduct checks a UPC against special settings values and against a list of undeletable
 * UPCs that is held in MemoryCache.Default and shared by every call in the process.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using CydeRex;
using static CydeRex.Settings;
using CydeRex.Args;
using CydeRex.Data;
using CydeRex.Shared.Args;
using WELVANIX.Framework;
using WELVANIX.UI;

using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using System.Runtime.Caching;
using WELVANIX.Common;
using CydeRex.Hq.Args;
using CydeRex.Store.Args;
using CydeRex.Data.AppDb;
using Dapper;
using Dapper.Contrib.Extensions;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Controls;
using DevExpress.Skins;

namespace CydeRex.Shared
{
    /// <summary>
    /// Utilities that can be shared between CydeRexApp, StoreApp, and HqApp
    /// </summary>
    public class SharedUtils
    {
        #region UPC

        /// <summary>
        /// Loads the batch, prefills NewPriceBatchForm with its dates, stores and type, and clones
        /// it only when the user presses OK and enters a description. On a chain store the clone
        /// always targets this store alone. A returned id of 0 means no batch was made, and nothing
        /// is opened.
        /// </summary>
        public static void ClonePriceBatch(int batchId, Form parentForm)
        {
            ProductBatchService bizProductBatch = new ProductBatchService();

            ProductBatchHeaderEntity batchToClone = bizProductBatch.GetByBatchId(batchId, false);

            // The original batch's start and end dates become the dialog's defaults, and the user
            // can change them.
            var newSource = batchToClone.StartDate;
            var newDest = batchToClone.EndDate;

            // pop up NewPriceBatchForm to let the user specify name, desired start & end date, desired stores
            using (NewPriceBatchForm form = new NewPriceBatchForm(newSource, newDest))
            {
                form.CloningBatch = batchToClone;

                // The stores tied to the original batch are preselected, so by default the clone
                // keeps the same store list.
                List<short> selectedStores = bizProductBatch.GetStoresByBatchId(batchToClone.BatchId);
                form.SetSelectedStores(selectedStores);

                // Only a positive type id is copied. Otherwise the dialog keeps its own default
                // type.
                if (batchToClone.ProductBatchTypeId > 0)
                    form.ProductBatchTypeId = batchToClone.ProductBatchTypeId;

                // The dialog is modal and owned by parentForm. Any result other than OK ends the
                // method without cloning.
                DialogResult dialogResult = form.ShowDialog(parentForm);
                if (dialogResult != DialogResult.OK)
                    return;

                // don't allow empty description.  if user cancelled, control would never have gotten here
                if (form.BatchDescription == "")
                    return;

                // fire the change cursor because Service.CloneBatch can take more that 1/4 second, for a price batch
                // ... with about 50 items and an average of 8 key records per item
                using (new CursorChanger())
                {
                    // do the CloneBatch
                    int newBatchId;
                    // On a chain store, the store list is replaced with this store's own number,
                    // whatever form.Stores holds. Other store types use the stores chosen in the
                    // dialog.
                    if (Licensing.StoreType == StoreType.ChainStore)
                    {
                        List<short> stores = new List<short>();
                        stores.Add(Settings.Shared.StoreNumber);
                        newBatchId = bizProductBatch.CloneBatch(batchToClone.BatchId, form.BatchDescription, UIController.CurrentPrincipal.Identity.Name, "Price Batches", Settings.Shared.CloneBatchReadOnlyBehavior, form.StartDate, form.EndDate, stores, form.ProductBatchTypeId);
                    }
                    else
                        newBatchId = bizProductBatch.CloneBatch(batchToClone.BatchId, form.BatchDescription, UIController.CurrentPrincipal.Identity.Name, "Price Batches", Settings.Shared.CloneBatchReadOnlyBehavior, form.StartDate, form.EndDate, form.Stores, form.ProductBatchTypeId);

                    // An id of 0 is treated as failure. Leaving the using block still restores the
                    // cursor.
                    if (newBatchId == 0)
                        return;

                    // open the batch maintenance form with the new batch id specified
                    UIController.CreatePlugin(new PriceBatchStartArgs(newBatchId), false);
                }

            }


        }


        /// <summary>
        /// Opens item maintenance filtered to one supplier. HQ gets the HQ args, and chain stores
        /// and kiosks get the store args. Any other store type opens nothing.
        /// </summary>
        public static void HandleOpenItemMaintForSupplier(string supplierId)
        {
            // ==============================================
            // HQ
            // =============================================
            if (Licensing.StoreType == StoreType.ChainHq)
            {
                HqItemMaintStartArgs args = new HqItemMaintStartArgs();
                args.SupplierId = supplierId;
                UIController.CreatePlugin(args, false);
            }

            // ==============================================
            // STORE
            // =============================================
            if (Licensing.StoreType == StoreType.ChainStore || Licensing.StoreType == StoreType.Kiosk)
            {
                StoreItemMaintStartArgs args = new StoreItemMaintStartArgs();
                args.SupplierId = supplierId;
                UIController.CreatePlugin(args, false);
            }
        }

        /// <summary>
        /// An external (i.e. to the current plugin) method to open the LabelBatch maintenance form.
        /// </summary>
        /// <param name="labelBatchId"></param>
        public static void HandleOpenLabelBatch(int labelBatchId)
        {
            // ==============================================
            // NEW PRINTING ENGINE
            // =============================================
            if (Settings.Shared.ShelfLabels_UseAlternatePrintingEngine)
            {
                // Finds the plugin action types registered for LabelBatchStartArgs and uses only
                // the first one. If none are registered, it returns without opening anything.
                List<Type> actionTypes = UIController.GetPluginActionTypesByArgsType(typeof(LabelBatchStartArgs));
                if (actionTypes.Count == 0)
                    return;

                // The as-cast yields null when the type is not a PluginAction, and that case also
                // returns quietly.
                PluginAction action = Activator.CreateInstance(actionTypes[0]) as PluginAction;
                if (action == null)
                    return;

                // The action runs directly with these args and does not go through CreatePlugin.
                LabelBatchStartArgs startArgs = new LabelBatchStartArgs(labelBatchId);

                // use "ExecuteAction()" because it won't create an Item2Form when the startArgs are vald
                ServiceResult serviceResult = action.ExecuteAction(startArgs);
            }
            // ==============================================
            // OLD PRINTING ENGINE
            // =============================================
            else
            {
                // NOTE:
                // 1) HQ & Store have this and Kiosk does not
                // 2) for now, always create the plugins because LabelBatchForm (code-based dialog) currently doesn't do
                // much and doesn't have an "ExecuteAction()" equivalent
                UIController.CreatePlugin(new LabelBatchStartArgs(labelBatchId), false);
            }
        }


        /// <summary>
        /// An external (i.e. to the current plugin) method to open the item maintenance or coupon maintenance form.
        /// </summary>
        /// <param name="upc"></param>
        public static void HandleOpenUpc(string upc)
        {
            // Routing depends on both the product lookup and the store type. Only an existing
            // product with ProductType "6" or "7" goes to coupon maintenance.
            bool isCouponType = false;
            ProductService bizProduct = new ProductService();
            // A UPC with no record comes back as an entity whose IsNew is true. It keeps
            // isCouponType false, so it opens item maintenance, where the product can be created.
            ProductEntity productEntity = bizProduct.GetProductByUpc(upc);

            // check if it's a new product (if "new" then user might want to create in HQ and send to Stores
            if (!productEntity.IsNew)
            {
                // for UPCs 6,7 open the coupon maintenance form
                if (productEntity.ProductType == "6" || productEntity.ProductType == "7")
                    isCouponType = true;
            }


            // ==============================================
            // HQ
            // =============================================
            if (Licensing.StoreType == StoreType.ChainHq)
            {
                // No need to throw an exporting/importing item maint/coupon license error message here because both are available in HQ
                if (isCouponType)
                {
                    // HQ coupon maintenance opens with the UPC preloaded.
                    HqCouponMaintStartArgs args = new HqCouponMaintStartArgs(upc);
                    UIController.CreatePlugin(args, false);
                }
                else
                {
                    HqItemMaintStartArgs args = new HqItemMaintStartArgs(upc);
                    UIController.CreatePlugin(args, false);
                }
            }

            // ==============================================
            // STORE
            // =============================================
            if (Licensing.StoreType == StoreType.ChainStore || Licensing.StoreType == StoreType.Kiosk)
            {
                // Chain stores and kiosks share the store-side coupon and item plugins. Any other
                // store type opens nothing.
                if (isCouponType)
                {
                    CouponMaintStartArgs args = new CouponMaintStartArgs(upc);
                    UIController.CreatePlugin(args, false);
                }
                else
                {
                    StoreItemMaintStartArgs args = new StoreItemMaintStartArgs(upc);
                    UIController.CreatePlugin(args, false);
                }
            }
        }
        #endregion

        #region Item

        /// <summary>
        /// An external (i.e. to the current plugin) method to open the item maintenance form.
        /// </summary>
        public static void HandleOpenUpcList(List<string> upcList)
        {
            // ==============================================
            // HQ
            // =============================================
            if (Licensing.StoreType == StoreType.ChainHq)
            {
                // The whole UPC list goes to one plugin instance. This is an else-if chain, so at
                // most one plugin opens.
                UIController.CreatePlugin(new HqItemMaintStartArgs(upcList), false);
            }

            // ==============================================
            // STORE
            // =============================================
            else if (Licensing.StoreType == StoreType.ChainStore)
            {
                // Chain stores and kiosks get identical store item maintenance args.
                UIController.CreatePlugin(new StoreItemMaintStartArgs(upcList), false);
            }
            else if (Licensing.StoreType == StoreType.Kiosk)
            {
                UIController.CreatePlugin(new StoreItemMaintStartArgs(upcList), false);
            }
        }

        #endregion




        #region Department Tree

        /// <summary>
        /// Builds a flat list of nodes linked by ItemId and ParentId. The prefixes G:, D: and SD:
        /// keep group, department and subdepartment keys apart. For example, department 5 becomes
        /// "D:5" and subdepartment 5 becomes "SD:5", so they never share a key.
        /// </summary>
        public static void LoadDeptTree(
            TreeList deptTreeList
            , SqlConnection cn
            )
        {
            // Turns on the tree connector lines in the grid skin that matches this control's look
            // and feel.
            Skin s = GridSkins.GetSkin(deptTreeList.LookAndFeel);
            s.Properties[GridSkins.OptShowTreeLine] = true;

            // The group names come from settings. A null or empty value falls back to "Normal" for
            // the first group and "Other" for the second.
            string rg = String.IsNullOrEmpty(Settings.Shared.Dw_DepartmentGroup1) ? "Normal" : Settings.Shared.Dw_DepartmentGroup1;
            string ng = String.IsNullOrEmpty(Settings.Shared.Dw_DepartmentGroup2) ? "Other" : Settings.Shared.Dw_DepartmentGroup2;

            var treeData = new List<DeptTreeData>();

            // add regular group
            treeData.Add(new DeptTreeData
                {
                    ParentId = null
                    , ItemId = $"G:{rg}"
                    , Name = $"{rg.ToUpper()} GROUP"
                });

            // Only active departments whose major_grouping equals the group name are loaded. Each
            // one is attached under the group's root node "G:{name}".
            var regDeps = cn.Query("SELECT department_key, department_name FROM department_dim WHERE major_grouping=@group AND is_active=1", new { group = rg });
            foreach (var row in regDeps)
            {
                // Department names are trimmed and suffixed with their key. For example, "Produce
                // " with key 12 shows as "Produce-12".
                treeData.Add(new DeptTreeData
                    {
                        ParentId = $"G:{rg}"
                        , ItemId = $"D:{row.department_key}"
                        , Name = $"{row.department_name.Trim()}-{row.department_key}"
                    });
            }

            // The join keeps only subdepartments whose department is active and in this group.
            // Every subdepartment therefore has a parent "D:" node that was added above.
            var regSubs = cn.Query("SELECT sd.subdepartment_key, sd.subdepartment_name, d.department_key FROM subdepartment_dim sd INNER JOIN department_dim d ON d.department_key = sd.department_key AND d.major_grouping=@group AND d.is_active=1", new { group = rg });
            foreach (var row in regSubs)
            {
                treeData.Add(new DeptTreeData
                    {
                        ParentId = $"D:{row.department_key}"
                        , ItemId = $"SD:{row.subdepartment_key}"
                        , Name = $"{row.subdepartment_name.Trim()}-{row.subdepartment_key}"
                    });
            }

            // add "other" group
            treeData.Add(new DeptTreeData
            {
                ParentId = null
                , ItemId = $"G:{ng}"
                , Name = $"{ng.ToUpper()} GROUP"
            });

            // The second group repeats the same department query with the second group name.
            var otherDeps = cn.Query("SELECT department_key, department_name FROM department_dim WHERE major_grouping=@group AND is_active=1", new { group = ng });
            foreach (var row in otherDeps)
            {
                treeData.Add(new DeptTreeData
                {
                    ParentId = $"G:{ng}"
                    , ItemId = $"D:{row.department_key}"
                    , Name = $"{row.department_name.Trim()}-{row.department_key}"
                });
            }

            // Subdepartments for the second group are attached under their "D:" department nodes.
            var otherSubs = cn.Query("SELECT sd.subdepartment_key, sd.subdepartment_name, d.department_key FROM subdepartment_dim sd INNER JOIN department_dim d ON d.department_key = sd.department_key AND d.major_grouping=@group AND d.is_active=1", new { group = ng });
            foreach (var row in otherSubs)
            {
                treeData.Add(new DeptTreeData
                {
                    ParentId = $"D:{row.department_key}"
                    , ItemId = $"SD:{row.subdepartment_key}"
                    , Name = $"{row.subdepartment_name.Trim()}-{row.subdepartment_key}"
                });
            }

            // The TreeList rebuilds the hierarchy from these two fields. Nodes with a null
            // ParentId, which are the two group nodes, become the roots.
            deptTreeList.KeyFieldName = "ItemId";
            deptTreeList.ParentFieldName = "ParentId";
            deptTreeList.DataSource = treeData;
        }

        #endregion

        #region CanDelete

        /// <summary>
        /// Returns (false, message) when the UPC must not be deleted and (true, null) when it may
        /// be. The messages show the UPC through FormatUpc. Checks run in order, and the first
        /// match wins.
        /// </summary>
        public static Tuple<bool, string> CanDeleteProduct(String upc, AppDb db)
        {
            // The three special UPCs from settings are checked first. These checks need no
            // database.
            if (upc == Settings.Shared.DefaultItem)
                return new Tuple<bool, string>(false, $"{upc.FormatUpc()} cannot be deleted because it is the default item.");

            if (upc == Settings.Shared.DefaultCoupon)
                return new Tuple<bool, string>(false, $"{upc.FormatUpc()} cannot be deleted because it is the default coupon.");

            if (upc == Settings.Shared.Dw_IbmTlogStandaloneTransactionUpc)
                return new Tuple<bool, string>(false, $"{upc.FormatUpc()} cannot be deleted because it is the special code to track standalone POS transactions.");

            // The key is fixed, so one list is shared by every caller in the process. The list is
            // loaded from the database only when it is missing from the cache.
            var cache = MemoryCache.Default;
            string cacheKey = $"undeletable-upcs";
            var undeletableUpcs = cache[cacheKey] as List<string>;
            // When db is null and nothing is cached, the list check is skipped, and only the three
            // settings checks apply.
            if (undeletableUpcs == null && db != null)
            {
                undeletableUpcs = db.Product.GetUndeletableUpcs();
                var cacheItem = new CacheItem(cacheKey, undeletableUpcs);
                // A one-minute sliding expiration keeps the list alive as long as it is read at
                // least once a minute. Database changes can go unseen until the entry expires.
                var policy = new CacheItemPolicy { SlidingExpiration = TimeSpan.FromMinutes(1) };
                cache.Add(cacheItem, policy);
            }

            // Contains is an exact, case-sensitive string match against the cached UPCs.
            if (undeletableUpcs != null && undeletableUpcs.Contains(upc))
                return new Tuple<bool, string>(false, $"{upc.FormatUpc()} not deletable.");

            // Passing every check gives true with a null message, so callers should read the
            // message only when the flag is false.
            return new Tuple<bool, string>(true, null);
        }
        #endregion
    }
}
