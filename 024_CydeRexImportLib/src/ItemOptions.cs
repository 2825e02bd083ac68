/*
 * Holds the item-import settings and checks some of them against the database. IsValid looks up
 * the template UPC, an optional department and an optional supplier through the adapter it is
 * given. It gathers every problem into one ValidateResponse instead of stopping at the first. Only
 * entries typed ValidationError count against validity, while the note about a missing supplier is
 * a ValidationWarning.
 */
using System.Collections.Generic;
using System.Linq;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.ImportLib
{
	public class ItemOptions : IBlockOption
	{
		public string TemplateUpc { get; set; }
		public bool UpcHasCheckDigit { get; set; }
		public short DepartmentId { get; set; }
		public string SupplierId { get; set; }
		public string PosValidStores { get; set; }

		public string GroupType { get; set; }

		public bool DeleteExistingItems { get; set; }
		public bool LinkSecondarySupplier { get; set; }
		public bool ReplaceRegularRetail { get; set; }

		public decimal CostMultiplier { get; set; }

		public decimal PriceMultiplier { get; set; }

		public Dictionary<string, short> DepartmentMap { get; set; }
		public List<short> IgnoreDepartments { get; set; }
		public bool FastMode { get; set; }
		public double MinUpc { get; set; }
		public double MaxUpc { get; set; }
		public string GroupNameTerminator { get; set; }
		public bool LogSupplierAlreadyLinkedToScreen { get; set; }
		public TextCaseConversion TextCase { get; set; }
		public ActionCode Action { get; set; }

		/// <summary>
		/// GroupType and LogSupplierAlreadyLinkedToScreen are not set here, so they start as null
		/// and false. The department map and ignore list start empty rather than null, so callers
		/// can add to them directly.
		/// </summary>
		public ItemOptions()
		{
			this.PosValidStores = string.Empty;
			this.TemplateUpc = string.Empty;
			this.DepartmentId = 0;
			this.SupplierId = string.Empty;
			this.DeleteExistingItems = false;
			this.LinkSecondarySupplier = false;
			this.ReplaceRegularRetail = false;
			this.CostMultiplier = 0.0M;
			this.PriceMultiplier = 0.0M;
			this.DepartmentMap = new Dictionary<string, short>();
			this.IgnoreDepartments = new List<short>();
			this.FastMode = false;
			this.MinUpc = 0.0;
			this.MaxUpc = 0.0;
			this.GroupNameTerminator = string.Empty;
			this.TextCase = TextCaseConversion.Leave;
			this.Action = ActionCode.Add;
		}

		/// <summary>
		/// The caller owns the adapter, which is neither opened nor disposed here. The warning list
		/// carries both errors and warnings, distinguished by Type, while errors counts only the
		/// former and alone decides IsValid.
		/// </summary>
		public ValidateResponse IsValid(CydeRex.Shared.Dal.DatabaseSpecific.DataAccessAdapter adapter)
		{
			int errors = 0;
			ValidateResponse vr = new ValidateResponse();

			vr.Warnings = new List<ImportWarningEventArgs>();

			// TemplateUpc is required: a null or empty value is an error with no database lookup,
			// and any other value must fetch an existing product.
			if (string.IsNullOrEmpty(TemplateUpc))
			{
				vr.Warnings.Add(new ImportWarningEventArgs()
				{
					Task = ImportEventTask.Validate,
					Type = ImportWarningEventType.ValidationError,
					Message = string.Format("Invalid ItemOptions.TemplateUpc {0}", TemplateUpc)
				});
				errors++;
			}
			else
			{
				ProductEntity p = new ProductEntity(TemplateUpc);
				if (adapter.FetchEntity(p) == false)
				{
					vr.Warnings.Add(new ImportWarningEventArgs()
					{
						Task = ImportEventTask.Validate,
						Type = ImportWarningEventType.ValidationError,
						Message = string.Format("Invalid ItemOptions.TemplateUpc {0} is not-on-file", TemplateUpc)
					});
					errors++;
				}
			}

			// A DepartmentId of 0 or below means no department is set, so the lookup is skipped.
			if (DepartmentId > 0)
			{
				DepartmentEntity d = new DepartmentEntity(DepartmentId);
				if (adapter.FetchEntity(d) == false)
				{
					vr.Warnings.Add(new ImportWarningEventArgs()
					{
						Task = ImportEventTask.Validate,
						Type = ImportWarningEventType.ValidationError,
						Message = string.Format("Invalid ItemOptions.DepartmentId {0}", DepartmentId)
					});
					errors++;
				}
			}


			if (string.IsNullOrEmpty(SupplierId) == false)
			{
				SupplierEntity s = new SupplierEntity(SupplierId);
				if (!adapter.FetchEntity(s))
				{
					vr.Warnings.Add(new ImportWarningEventArgs()
					{
						Task = ImportEventTask.Validate,
						Type = ImportWarningEventType.ValidationError,
						Message = string.Format("Invalid ItemOptions.SupplierId {0}", SupplierId)
					});
					errors++;
				}
			}
			else
			{
				// An empty SupplierId is allowed: it adds only a warning and does not increment
				// errors, so it cannot make IsValid false.
				vr.Warnings.Add(new ImportWarningEventArgs()
				{
					Task = ImportEventTask.Validate,
					Type = ImportWarningEventType.ValidationWarning,
					Message = "No ItemOptions.SupplierId specified in import format - supplierid from model upc will be used."
				});
			}

			vr.IsValid = (errors == 0);

			return vr;
		}
	}
}
