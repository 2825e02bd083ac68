namespace CydeRex.Shared.Dal.TypedViewClasses
{
	using System;
	using System.Data;
	/// <summary>
	/// Represents strongly named DataRow class for a table or view.
	/// </summary>
	public class ItemViewRow : DataRow
	{
		/// <summary>
		/// Cached in the constructor so every accessor reaches its column objects through the typed
		/// table without casting Table again on each read or write.
		/// </summary>
		private ItemViewTypedView _parent;

        /// <summary>
        /// CTor
        /// </summary>
        /// <param name="rowBuilder">Row builder instance holding the new row</param>
		protected internal ItemViewRow(DataRowBuilder rowBuilder) : base(rowBuilder)
		{
			// The cast assumes this row is only ever built by an ItemViewTypedView; if the row
			// builder belongs to any other DataTable, construction throws InvalidCastException and
			// no row exists.
			_parent = (ItemViewTypedView)base.Table;
		}
		/// <summary> 
		///  Represents the property which maps on view field StoreId <br/><br/>
		/// </summary>
		public System.Int16 StoreId
		{
			// Every getter in this class follows the same rule: a missing value reads as whatever
			// TypeDefaultValue yields for the property type, so callers who must tell "missing"
			// from a real zero, false or empty value have to ask the matching Is...Null method
			// first.
			get
			{
				// The null check must come before the cast below, because unboxing DBNull.Value to
				// Int16 would throw InvalidCastException.
				if(this.IsStoreIdNull())
				{
					// The result is cast to Int16, so TypeDefaultValue must hand back a boxed
					// Int16 here; a boxed value of any other numeric type would fail to unbox.
					return (System.Int16)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int16));
				}
				else
				{
					// Unboxing needs the stored value to be exactly Int16; if the column were
					// typed otherwise, this line throws instead of converting.
					return (System.Int16)this[_parent.StoreIdColumn];
				}
			}
			// Writing here replaces any earlier null; the DataRow records the change, so the row
			// state moves to Modified for a row already in the table.
			set
			{
				// A value too large for Int16 cannot arrive here, since the property type limits
				// callers to -32768 through 32767.
				this[_parent.StoreIdColumn] = value;
			}
		}
		
		/// <summary>Checks if property StoreId isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsStoreIdNull()
		{
			// This is the only reliable way to see a missing StoreId, because the getter reads a
			// null and a stored zero alike.
			return this.IsNull(_parent.StoreIdColumn);
		}
		
		/// <summary>Sets the field StoreId to null.</summary>
		public void SetStoreIdNull() 
		{
			// Convert.DBNull is the same object as DBNull.Value, which is what DataRow treats as a
			// missing value; after this, IsStoreIdNull returns true and the getter falls back to
			// the default.
			this[_parent.StoreIdColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field UPC <br/><br/>
		/// </summary>
		public System.String Upc
		{
			get
			{
				// Strings get the same null check, so a missing UPC never reaches the cast as
				// DBNull.
				if(this.IsUpcNull())
				{
					// For reference types the default comes from TypeDefaultValue as well, so
					// whether a missing UPC reads as null or as some other string depends on that
					// helper, not on this row.
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					// A plain reference cast: it succeeds for any string, including an empty one,
					// and an empty string is stored and read back as a value, not as missing.
					return (System.String)this[_parent.UpcColumn];
				}
			}
			set
			{
				this[_parent.UpcColumn] = value;
			}
		}
		
		/// <summary>Checks if property Upc isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsUpcNull()
		{
			return this.IsNull(_parent.UpcColumn);
		}
		
		/// <summary>Sets the field Upc to null.</summary>
		public void SetUpcNull() 
		{
			this[_parent.UpcColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field BrandID <br/><br/>
		/// </summary>
		public System.Int32 BrandId
		{
			get
			{
				// Int32 here, unlike the Int16 ids, so the stored value must be a boxed Int32 for
				// the unbox below to succeed.
				if(this.IsBrandIdNull())
				{
					return (System.Int32)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				else
				{
					return (System.Int32)this[_parent.BrandIdColumn];
				}
			}
			set
			{
				this[_parent.BrandIdColumn] = value;
			}
		}
		
		/// <summary>Checks if property BrandId isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsBrandIdNull()
		{
			return this.IsNull(_parent.BrandIdColumn);
		}
		
		/// <summary>Sets the field BrandId to null.</summary>
		public void SetBrandIdNull() 
		{
			this[_parent.BrandIdColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field BrandName <br/><br/>
		/// </summary>
		public System.String BrandName
		{
			get
			{
				if(this.IsBrandNameNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.BrandNameColumn];
				}
			}
			set
			{
				this[_parent.BrandNameColumn] = value;
			}
		}
		
		/// <summary>Checks if property BrandName isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsBrandNameNull()
		{
			return this.IsNull(_parent.BrandNameColumn);
		}
		
		/// <summary>Sets the field BrandName to null.</summary>
		public void SetBrandNameNull() 
		{
			this[_parent.BrandNameColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field BID <br/><br/>
		/// </summary>
		public System.String BrandItemDescription
		{
			get
			{
				if(this.IsBrandItemDescriptionNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.BrandItemDescriptionColumn];
				}
			}
			set
			{
				this[_parent.BrandItemDescriptionColumn] = value;
			}
		}
		
		/// <summary>Checks if property BrandItemDescription isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsBrandItemDescriptionNull()
		{
			return this.IsNull(_parent.BrandItemDescriptionColumn);
		}
		
		/// <summary>Sets the field BrandItemDescription to null.</summary>
		public void SetBrandItemDescriptionNull() 
		{
			this[_parent.BrandItemDescriptionColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field PrimarySize <br/><br/>
		/// </summary>
		public System.Decimal ProductSize
		{
			// The property name differs from the view field it maps on (PrimarySize); the column
			// object on the typed table is what ties the two together.
			get
			{
				if(this.IsProductSizeNull())
				{
					// Decimal keeps the full scale of a stored size; a missing size reads as the
					// Decimal default, which callers cannot tell from a real zero without
					// IsProductSizeNull.
					return (System.Decimal)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
				else
				{
					return (System.Decimal)this[_parent.ProductSizeColumn];
				}
			}
			set
			{
				this[_parent.ProductSizeColumn] = value;
			}
		}
		
		/// <summary>Checks if property ProductSize isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsProductSizeNull()
		{
			return this.IsNull(_parent.ProductSizeColumn);
		}
		
		/// <summary>Sets the field ProductSize to null.</summary>
		public void SetProductSizeNull() 
		{
			this[_parent.ProductSizeColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field PrimaryUOM <br/><br/>
		/// </summary>
		public System.String ProductUom
		{
			get
			{
				if(this.IsProductUomNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.ProductUomColumn];
				}
			}
			set
			{
				this[_parent.ProductUomColumn] = value;
			}
		}
		
		/// <summary>Checks if property ProductUom isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsProductUomNull()
		{
			return this.IsNull(_parent.ProductUomColumn);
		}
		
		/// <summary>Sets the field ProductUom to null.</summary>
		public void SetProductUomNull() 
		{
			this[_parent.ProductUomColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field DeptID <br/><br/>
		/// </summary>
		public System.Int16 DepartmentId
		{
			get
			{
				if(this.IsDepartmentIdNull())
				{
					return (System.Int16)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int16));
				}
				else
				{
					return (System.Int16)this[_parent.DepartmentIdColumn];
				}
			}
			set
			{
				this[_parent.DepartmentIdColumn] = value;
			}
		}
		
		/// <summary>Checks if property DepartmentId isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsDepartmentIdNull()
		{
			return this.IsNull(_parent.DepartmentIdColumn);
		}
		
		/// <summary>Sets the field DepartmentId to null.</summary>
		public void SetDepartmentIdNull() 
		{
			this[_parent.DepartmentIdColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field DepartmentName <br/><br/>
		/// </summary>
		public System.String DepartmentName
		{
			get
			{
				if(this.IsDepartmentNameNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.DepartmentNameColumn];
				}
			}
			set
			{
				this[_parent.DepartmentNameColumn] = value;
			}
		}
		
		/// <summary>Checks if property DepartmentName isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsDepartmentNameNull()
		{
			return this.IsNull(_parent.DepartmentNameColumn);
		}
		
		/// <summary>Sets the field DepartmentName to null.</summary>
		public void SetDepartmentNameNull() 
		{
			this[_parent.DepartmentNameColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field DptIDDptName <br/><br/>
		/// </summary>
		public System.String DepartmentIdAndName
		{
			// This column holds an id and a name together in one string; it is kept separately
			// from DepartmentId and DepartmentName, and nothing in this row keeps the three in
			// step when one of them is written.
			get
			{
				if(this.IsDepartmentIdAndNameNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.DepartmentIdAndNameColumn];
				}
			}
			set
			{
				this[_parent.DepartmentIdAndNameColumn] = value;
			}
		}
		
		/// <summary>Checks if property DepartmentIdAndName isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsDepartmentIdAndNameNull()
		{
			return this.IsNull(_parent.DepartmentIdAndNameColumn);
		}
		
		/// <summary>Sets the field DepartmentIdAndName to null.</summary>
		public void SetDepartmentIdAndNameNull() 
		{
			this[_parent.DepartmentIdAndNameColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field PrimSupplierNo <br/><br/>
		/// </summary>
		public System.String PrimSupplier
		{
			get
			{
				if(this.IsPrimSupplierNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.PrimSupplierColumn];
				}
			}
			set
			{
				this[_parent.PrimSupplierColumn] = value;
			}
		}
		
		/// <summary>Checks if property PrimSupplier isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsPrimSupplierNull()
		{
			return this.IsNull(_parent.PrimSupplierColumn);
		}
		
		/// <summary>Sets the field PrimSupplier to null.</summary>
		public void SetPrimSupplierNull() 
		{
			this[_parent.PrimSupplierColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field SupplierName <br/><br/>
		/// </summary>
		public System.String SupplierName
		{
			get
			{
				if(this.IsSupplierNameNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.SupplierNameColumn];
				}
			}
			set
			{
				this[_parent.SupplierNameColumn] = value;
			}
		}
		
		/// <summary>Checks if property SupplierName isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsSupplierNameNull()
		{
			return this.IsNull(_parent.SupplierNameColumn);
		}
		
		/// <summary>Sets the field SupplierName to null.</summary>
		public void SetSupplierNameNull() 
		{
			this[_parent.SupplierNameColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property ProductTypeAndDescription <br/><br/>
		/// </summary>
		public System.String ProductTypeAndDescription
		{
			// ProductTypeAndDescription is a separate stored column, not computed from ProductType
			// and ProductTypeDescription, so writing either of those leaves it unchanged.
			get
			{
				if(this.IsProductTypeAndDescriptionNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.ProductTypeAndDescriptionColumn];
				}
			}
			set
			{
				this[_parent.ProductTypeAndDescriptionColumn] = value;
			}
		}
		
		/// <summary>Checks if property ProductTypeAndDescription isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsProductTypeAndDescriptionNull()
		{
			return this.IsNull(_parent.ProductTypeAndDescriptionColumn);
		}
		
		/// <summary>Sets the field ProductTypeAndDescription to null.</summary>
		public void SetProductTypeAndDescriptionNull() 
		{
			this[_parent.ProductTypeAndDescriptionColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field SupplierShortName <br/><br/>
		/// </summary>
		public System.String SupplierShortName
		{
			get
			{
				if(this.IsSupplierShortNameNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.SupplierShortNameColumn];
				}
			}
			set
			{
				this[_parent.SupplierShortNameColumn] = value;
			}
		}
		
		/// <summary>Checks if property SupplierShortName isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsSupplierShortNameNull()
		{
			return this.IsNull(_parent.SupplierShortNameColumn);
		}
		
		/// <summary>Sets the field SupplierShortName to null.</summary>
		public void SetSupplierShortNameNull() 
		{
			this[_parent.SupplierShortNameColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field AutoType <br/><br/>
		/// </summary>
		public System.String ProductType
		{
			get
			{
				if(this.IsProductTypeNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.ProductTypeColumn];
				}
			}
			set
			{
				this[_parent.ProductTypeColumn] = value;
			}
		}
		
		/// <summary>Checks if property ProductType isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsProductTypeNull()
		{
			return this.IsNull(_parent.ProductTypeColumn);
		}
		
		/// <summary>Sets the field ProductType to null.</summary>
		public void SetProductTypeNull() 
		{
			this[_parent.ProductTypeColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property ProductStatusAndDescription <br/><br/>
		/// </summary>
		public System.String ProductStatusAndDescription
		{
			get
			{
				if(this.IsProductStatusAndDescriptionNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.ProductStatusAndDescriptionColumn];
				}
			}
			set
			{
				this[_parent.ProductStatusAndDescriptionColumn] = value;
			}
		}
		
		/// <summary>Checks if property ProductStatusAndDescription isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsProductStatusAndDescriptionNull()
		{
			return this.IsNull(_parent.ProductStatusAndDescriptionColumn);
		}
		
		/// <summary>Sets the field ProductStatusAndDescription to null.</summary>
		public void SetProductStatusAndDescriptionNull() 
		{
			this[_parent.ProductStatusAndDescriptionColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property ProductTypeDescription <br/><br/>
		/// </summary>
		public System.String ProductTypeDescription
		{
			get
			{
				if(this.IsProductTypeDescriptionNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.ProductTypeDescriptionColumn];
				}
			}
			set
			{
				this[_parent.ProductTypeDescriptionColumn] = value;
			}
		}
		
		/// <summary>Checks if property ProductTypeDescription isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsProductTypeDescriptionNull()
		{
			return this.IsNull(_parent.ProductTypeDescriptionColumn);
		}
		
		/// <summary>Sets the field ProductTypeDescription to null.</summary>
		public void SetProductTypeDescriptionNull() 
		{
			this[_parent.ProductTypeDescriptionColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field POSValid <br/><br/>
		/// </summary>
		public System.Boolean PosValid
		{
			// For Boolean fields a missing value reads as the Boolean default, which makes a null
			// flag look like an unset one; use IsPosValidNull when the difference matters.
			get
			{
				if(this.IsPosValidNull())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.PosValidColumn];
				}
			}
			set
			{
				this[_parent.PosValidColumn] = value;
			}
		}
		
		/// <summary>Checks if property PosValid isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsPosValidNull()
		{
			return this.IsNull(_parent.PosValidColumn);
		}
		
		/// <summary>Sets the field PosValid to null.</summary>
		public void SetPosValidNull() 
		{
			this[_parent.PosValidColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field SKU <br/><br/>
		/// </summary>
		public System.String Sku
		{
			get
			{
				if(this.IsSkuNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.SkuColumn];
				}
			}
			set
			{
				this[_parent.SkuColumn] = value;
			}
		}
		
		/// <summary>Checks if property Sku isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsSkuNull()
		{
			return this.IsNull(_parent.SkuColumn);
		}
		
		/// <summary>Sets the field Sku to null.</summary>
		public void SetSkuNull() 
		{
			this[_parent.SkuColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field PacksPerCase <br/><br/>
		/// </summary>
		public System.Int16 Pack
		{
			// The property is named Pack but maps on the view field PacksPerCase; the Int16 type
			// bounds it to 32767.
			get
			{
				if(this.IsPackNull())
				{
					return (System.Int16)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int16));
				}
				else
				{
					return (System.Int16)this[_parent.PackColumn];
				}
			}
			set
			{
				this[_parent.PackColumn] = value;
			}
		}
		
		/// <summary>Checks if property Pack isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsPackNull()
		{
			return this.IsNull(_parent.PackColumn);
		}
		
		/// <summary>Sets the field Pack to null.</summary>
		public void SetPackNull() 
		{
			this[_parent.PackColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field RegMultiple <br/><br/>
		/// </summary>
		public System.Int16 RegMultiple
		{
			get
			{
				if(this.IsRegMultipleNull())
				{
					return (System.Int16)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int16));
				}
				else
				{
					return (System.Int16)this[_parent.RegMultipleColumn];
				}
			}
			set
			{
				this[_parent.RegMultipleColumn] = value;
			}
		}
		
		/// <summary>Checks if property RegMultiple isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsRegMultipleNull()
		{
			return this.IsNull(_parent.RegMultipleColumn);
		}
		
		/// <summary>Sets the field RegMultiple to null.</summary>
		public void SetRegMultipleNull() 
		{
			this[_parent.RegMultipleColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field NewPriceReviewDate <br/><br/>
		/// </summary>
		public System.DateTime NewItemReviewDate
		{
			// A missing date reads as the DateTime default from TypeDefaultValue; code that
			// compares dates should check IsNewItemReviewDateNull first rather than test for a
			// sentinel.
			get
			{
				if(this.IsNewItemReviewDateNull())
				{
					return (System.DateTime)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));
				}
				else
				{
					return (System.DateTime)this[_parent.NewItemReviewDateColumn];
				}
			}
			set
			{
				this[_parent.NewItemReviewDateColumn] = value;
			}
		}
		
		/// <summary>Checks if property NewItemReviewDate isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsNewItemReviewDateNull()
		{
			return this.IsNull(_parent.NewItemReviewDateColumn);
		}
		
		/// <summary>Sets the field NewItemReviewDate to null.</summary>
		public void SetNewItemReviewDateNull() 
		{
			this[_parent.NewItemReviewDateColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field PREGPriceCalc <br/><br/>
		/// </summary>
		public System.Decimal RegPrice
		{
			// RegPrice maps on a calculated view field, so a value written here changes only this
			// row in memory.
			get
			{
				if(this.IsRegPriceNull())
				{
					return (System.Decimal)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
				else
				{
					return (System.Decimal)this[_parent.RegPriceColumn];
				}
			}
			set
			{
				this[_parent.RegPriceColumn] = value;
			}
		}
		
		/// <summary>Checks if property RegPrice isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsRegPriceNull()
		{
			return this.IsNull(_parent.RegPriceColumn);
		}
		
		/// <summary>Sets the field RegPrice to null.</summary>
		public void SetRegPriceNull() 
		{
			this[_parent.RegPriceColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field PREGPriceMethod <br/><br/>
		/// </summary>
		public System.String RegPm
		{
			get
			{
				if(this.IsRegPmNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.RegPmColumn];
				}
			}
			set
			{
				this[_parent.RegPmColumn] = value;
			}
		}
		
		/// <summary>Checks if property RegPm isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsRegPmNull()
		{
			return this.IsNull(_parent.RegPmColumn);
		}
		
		/// <summary>Sets the field RegPm to null.</summary>
		public void SetRegPmNull() 
		{
			this[_parent.RegPmColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field CurrMultiple <br/><br/>
		/// </summary>
		public System.Int16 CurrMultiple
		{
			// Int16 like RegMultiple; the two multiples are stored independently, and this row
			// applies no rule between them and their prices.
			get
			{
				if(this.IsCurrMultipleNull())
				{
					return (System.Int16)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int16));
				}
				else
				{
					return (System.Int16)this[_parent.CurrMultipleColumn];
				}
			}
			set
			{
				this[_parent.CurrMultipleColumn] = value;
			}
		}
		
		/// <summary>Checks if property CurrMultiple isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsCurrMultipleNull()
		{
			return this.IsNull(_parent.CurrMultipleColumn);
		}
		
		/// <summary>Sets the field CurrMultiple to null.</summary>
		public void SetCurrMultipleNull() 
		{
			this[_parent.CurrMultipleColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field CPRICECalc <br/><br/>
		/// </summary>
		public System.Decimal CurrPrice
		{
			get
			{
				if(this.IsCurrPriceNull())
				{
					return (System.Decimal)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
				else
				{
					return (System.Decimal)this[_parent.CurrPriceColumn];
				}
			}
			set
			{
				this[_parent.CurrPriceColumn] = value;
			}
		}
		
		/// <summary>Checks if property CurrPrice isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsCurrPriceNull()
		{
			return this.IsNull(_parent.CurrPriceColumn);
		}
		
		/// <summary>Sets the field CurrPrice to null.</summary>
		public void SetCurrPriceNull() 
		{
			this[_parent.CurrPriceColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field SuppID_SuppName <br/><br/>
		/// </summary>
		public System.String PrimSupplierIdAndName
		{
			get
			{
				if(this.IsPrimSupplierIdAndNameNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.PrimSupplierIdAndNameColumn];
				}
			}
			set
			{
				this[_parent.PrimSupplierIdAndNameColumn] = value;
			}
		}
		
		/// <summary>Checks if property PrimSupplierIdAndName isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsPrimSupplierIdAndNameNull()
		{
			return this.IsNull(_parent.PrimSupplierIdAndNameColumn);
		}
		
		/// <summary>Sets the field PrimSupplierIdAndName to null.</summary>
		public void SetPrimSupplierIdAndNameNull() 
		{
			this[_parent.PrimSupplierIdAndNameColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field SuppID_Short <br/><br/>
		/// </summary>
		public System.String PrimSupplierIdAndShortName
		{
			get
			{
				if(this.IsPrimSupplierIdAndShortNameNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.PrimSupplierIdAndShortNameColumn];
				}
			}
			set
			{
				this[_parent.PrimSupplierIdAndShortNameColumn] = value;
			}
		}
		
		/// <summary>Checks if property PrimSupplierIdAndShortName isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsPrimSupplierIdAndShortNameNull()
		{
			return this.IsNull(_parent.PrimSupplierIdAndShortNameColumn);
		}
		
		/// <summary>Sets the field PrimSupplierIdAndShortName to null.</summary>
		public void SetPrimSupplierIdAndShortNameNull() 
		{
			this[_parent.PrimSupplierIdAndShortNameColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field CPRICEMethod <br/><br/>
		/// </summary>
		public System.String CurrPm
		{
			get
			{
				if(this.IsCurrPmNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.CurrPmColumn];
				}
			}
			set
			{
				this[_parent.CurrPmColumn] = value;
			}
		}
		
		/// <summary>Checks if property CurrPm isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsCurrPmNull()
		{
			return this.IsNull(_parent.CurrPmColumn);
		}
		
		/// <summary>Sets the field CurrPm to null.</summary>
		public void SetCurrPmNull() 
		{
			this[_parent.CurrPmColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field SuppSKU <br/><br/>
		/// </summary>
		public System.String SupplierSku
		{
			get
			{
				if(this.IsSupplierSkuNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.SupplierSkuColumn];
				}
			}
			set
			{
				this[_parent.SupplierSkuColumn] = value;
			}
		}
		
		/// <summary>Checks if property SupplierSku isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsSupplierSkuNull()
		{
			return this.IsNull(_parent.SupplierSkuColumn);
		}
		
		/// <summary>Sets the field SupplierSku to null.</summary>
		public void SetSupplierSkuNull() 
		{
			this[_parent.SupplierSkuColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property ProductStatus <br/><br/>
		/// </summary>
		public System.String ProductStatus
		{
			get
			{
				if(this.IsProductStatusNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.ProductStatusColumn];
				}
			}
			set
			{
				this[_parent.ProductStatusColumn] = value;
			}
		}
		
		/// <summary>Checks if property ProductStatus isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsProductStatusNull()
		{
			return this.IsNull(_parent.ProductStatusColumn);
		}
		
		/// <summary>Sets the field ProductStatus to null.</summary>
		public void SetProductStatusNull() 
		{
			this[_parent.ProductStatusColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field RetStatDesc <br/><br/>
		/// </summary>
		public System.String ProductStatusDescription
		{
			get
			{
				if(this.IsProductStatusDescriptionNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.ProductStatusDescriptionColumn];
				}
			}
			set
			{
				this[_parent.ProductStatusDescriptionColumn] = value;
			}
		}
		
		/// <summary>Checks if property ProductStatusDescription isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsProductStatusDescriptionNull()
		{
			return this.IsNull(_parent.ProductStatusDescriptionColumn);
		}
		
		/// <summary>Sets the field ProductStatusDescription to null.</summary>
		public void SetProductStatusDescriptionNull() 
		{
			this[_parent.ProductStatusDescriptionColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field CMPG <br/><br/>
		/// </summary>
		public System.Byte CurrMultiPriceGroup
		{
			// Byte column: unboxing requires a stored Byte, and the property type limits writes to
			// 0 through 255.
			get
			{
				if(this.IsCurrMultiPriceGroupNull())
				{
					return (System.Byte)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Byte));
				}
				else
				{
					return (System.Byte)this[_parent.CurrMultiPriceGroupColumn];
				}
			}
			set
			{
				this[_parent.CurrMultiPriceGroupColumn] = value;
			}
		}
		
		/// <summary>Checks if property CurrMultiPriceGroup isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsCurrMultiPriceGroupNull()
		{
			return this.IsNull(_parent.CurrMultiPriceGroupColumn);
		}
		
		/// <summary>Sets the field CurrMultiPriceGroup to null.</summary>
		public void SetCurrMultiPriceGroupNull() 
		{
			this[_parent.CurrMultiPriceGroupColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field SupplierNo <br/><br/>
		/// </summary>
		public System.String SupplierId
		{
			// SupplierId and PrimSupplier are separate columns, both strings; the row does not
			// enforce that one matches the other.
			get
			{
				if(this.IsSupplierIdNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.SupplierIdColumn];
				}
			}
			set
			{
				this[_parent.SupplierIdColumn] = value;
			}
		}
		
		/// <summary>Checks if property SupplierId isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsSupplierIdNull()
		{
			return this.IsNull(_parent.SupplierIdColumn);
		}
		
		/// <summary>Sets the field SupplierId to null.</summary>
		public void SetSupplierIdNull() 
		{
			this[_parent.SupplierIdColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field PContainerUPC <br/><br/>
		/// </summary>
		public System.String PrimContainerUpc
		{
			get
			{
				if(this.IsPrimContainerUpcNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.PrimContainerUpcColumn];
				}
			}
			set
			{
				this[_parent.PrimContainerUpcColumn] = value;
			}
		}
		
		/// <summary>Checks if property PrimContainerUpc isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsPrimContainerUpcNull()
		{
			return this.IsNull(_parent.PrimContainerUpcColumn);
		}
		
		/// <summary>Sets the field PrimContainerUpc to null.</summary>
		public void SetPrimContainerUpcNull() 
		{
			this[_parent.PrimContainerUpcColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field ShipType <br/><br/>
		/// </summary>
		public System.String ShipType
		{
			get
			{
				if(this.IsShipTypeNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.ShipTypeColumn];
				}
			}
			set
			{
				this[_parent.ShipTypeColumn] = value;
			}
		}
		
		/// <summary>Checks if property ShipType isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsShipTypeNull()
		{
			return this.IsNull(_parent.ShipTypeColumn);
		}
		
		/// <summary>Sets the field ShipType to null.</summary>
		public void SetShipTypeNull() 
		{
			this[_parent.ShipTypeColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field ShipTypeName <br/><br/>
		/// </summary>
		public System.String ShipTypeLongName
		{
			get
			{
				if(this.IsShipTypeLongNameNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.ShipTypeLongNameColumn];
				}
			}
			set
			{
				this[_parent.ShipTypeLongNameColumn] = value;
			}
		}
		
		/// <summary>Checks if property ShipTypeLongName isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsShipTypeLongNameNull()
		{
			return this.IsNull(_parent.ShipTypeLongNameColumn);
		}
		
		/// <summary>Sets the field ShipTypeLongName to null.</summary>
		public void SetShipTypeLongNameNull() 
		{
			this[_parent.ShipTypeLongNameColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field SMI <br/><br/>
		/// </summary>
		public System.String Smi
		{
			get
			{
				if(this.IsSmiNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.SmiColumn];
				}
			}
			set
			{
				this[_parent.SmiColumn] = value;
			}
		}
		
		/// <summary>Checks if property Smi isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsSmiNull()
		{
			return this.IsNull(_parent.SmiColumn);
		}
		
		/// <summary>Sets the field Smi to null.</summary>
		public void SetSmiNull() 
		{
			this[_parent.SmiColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field TaxA <br/><br/>
		/// </summary>
		public System.Boolean TaxA
		{
			// The tax flags TaxA to TaxF are independent Boolean columns; nothing here requires
			// any combination of them to be set.
			get
			{
				if(this.IsTaxANull())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.TaxAColumn];
				}
			}
			set
			{
				this[_parent.TaxAColumn] = value;
			}
		}
		
		/// <summary>Checks if property TaxA isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsTaxANull()
		{
			return this.IsNull(_parent.TaxAColumn);
		}
		
		/// <summary>Sets the field TaxA to null.</summary>
		public void SetTaxANull() 
		{
			this[_parent.TaxAColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field WIC <br/><br/>
		/// </summary>
		public System.Boolean Wic
		{
			get
			{
				if(this.IsWicNull())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.WicColumn];
				}
			}
			set
			{
				this[_parent.WicColumn] = value;
			}
		}
		
		/// <summary>Checks if property Wic isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsWicNull()
		{
			return this.IsNull(_parent.WicColumn);
		}
		
		/// <summary>Sets the field Wic to null.</summary>
		public void SetWicNull() 
		{
			this[_parent.WicColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field FoodStamp <br/><br/>
		/// </summary>
		public System.Boolean FoodStamp
		{
			get
			{
				if(this.IsFoodStampNull())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.FoodStampColumn];
				}
			}
			set
			{
				this[_parent.FoodStampColumn] = value;
			}
		}
		
		/// <summary>Checks if property FoodStamp isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsFoodStampNull()
		{
			return this.IsNull(_parent.FoodStampColumn);
		}
		
		/// <summary>Sets the field FoodStamp to null.</summary>
		public void SetFoodStampNull() 
		{
			this[_parent.FoodStampColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field PCNO <br/><br/>
		/// </summary>
		public System.String CurrentCoupon
		{
			get
			{
				if(this.IsCurrentCouponNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.CurrentCouponColumn];
				}
			}
			set
			{
				this[_parent.CurrentCouponColumn] = value;
			}
		}
		
		/// <summary>Checks if property CurrentCoupon isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsCurrentCouponNull()
		{
			return this.IsNull(_parent.CurrentCouponColumn);
		}
		
		/// <summary>Sets the field CurrentCoupon to null.</summary>
		public void SetCurrentCouponNull() 
		{
			this[_parent.CurrentCouponColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field ReportingCode <br/><br/>
		/// </summary>
		public System.String ReportingCode
		{
			get
			{
				if(this.IsReportingCodeNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.ReportingCodeColumn];
				}
			}
			set
			{
				this[_parent.ReportingCodeColumn] = value;
			}
		}
		
		/// <summary>Checks if property ReportingCode isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsReportingCodeNull()
		{
			return this.IsNull(_parent.ReportingCodeColumn);
		}
		
		/// <summary>Sets the field ReportingCode to null.</summary>
		public void SetReportingCodeNull() 
		{
			this[_parent.ReportingCodeColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field QtyInStock <br/><br/>
		/// </summary>
		public System.Int32 QtyOnHand
		{
			// Int32 quantity, while CasesOnHand further on is Decimal; the two are separate
			// columns and are not derived from each other in this row.
			get
			{
				if(this.IsQtyOnHandNull())
				{
					return (System.Int32)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				else
				{
					return (System.Int32)this[_parent.QtyOnHandColumn];
				}
			}
			set
			{
				this[_parent.QtyOnHandColumn] = value;
			}
		}
		
		/// <summary>Checks if property QtyOnHand isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsQtyOnHandNull()
		{
			return this.IsNull(_parent.QtyOnHandColumn);
		}
		
		/// <summary>Sets the field QtyOnHand to null.</summary>
		public void SetQtyOnHandNull() 
		{
			this[_parent.QtyOnHandColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field TaxE <br/><br/>
		/// </summary>
		public System.Boolean TaxE
		{
			get
			{
				if(this.IsTaxENull())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.TaxEColumn];
				}
			}
			set
			{
				this[_parent.TaxEColumn] = value;
			}
		}
		
		/// <summary>Checks if property TaxE isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsTaxENull()
		{
			return this.IsNull(_parent.TaxEColumn);
		}
		
		/// <summary>Sets the field TaxE to null.</summary>
		public void SetTaxENull() 
		{
			this[_parent.TaxEColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field TaxF <br/><br/>
		/// </summary>
		public System.Boolean TaxF
		{
			get
			{
				if(this.IsTaxFNull())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.TaxFColumn];
				}
			}
			set
			{
				this[_parent.TaxFColumn] = value;
			}
		}
		
		/// <summary>Checks if property TaxF isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsTaxFNull()
		{
			return this.IsNull(_parent.TaxFColumn);
		}
		
		/// <summary>Sets the field TaxF to null.</summary>
		public void SetTaxFNull() 
		{
			this[_parent.TaxFColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field CDealPriceCalc <br/><br/>
		/// </summary>
		public System.Decimal CurrDealPrice
		{
			// Deal and coupon prices are stored as separate Decimal columns; a missing one reads
			// as the Decimal default, which is indistinguishable from a real zero price without
			// the null check.
			get
			{
				if(this.IsCurrDealPriceNull())
				{
					return (System.Decimal)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
				else
				{
					return (System.Decimal)this[_parent.CurrDealPriceColumn];
				}
			}
			set
			{
				this[_parent.CurrDealPriceColumn] = value;
			}
		}
		
		/// <summary>Checks if property CurrDealPrice isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsCurrDealPriceNull()
		{
			return this.IsNull(_parent.CurrDealPriceColumn);
		}
		
		/// <summary>Sets the field CurrDealPrice to null.</summary>
		public void SetCurrDealPriceNull() 
		{
			this[_parent.CurrDealPriceColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field DepositUPC <br/><br/>
		/// </summary>
		public System.String DepositUpc
		{
			get
			{
				if(this.IsDepositUpcNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.DepositUpcColumn];
				}
			}
			set
			{
				this[_parent.DepositUpcColumn] = value;
			}
		}
		
		/// <summary>Checks if property DepositUpc isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsDepositUpcNull()
		{
			return this.IsNull(_parent.DepositUpcColumn);
		}
		
		/// <summary>Sets the field DepositUpc to null.</summary>
		public void SetDepositUpcNull() 
		{
			this[_parent.DepositUpcColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field PriceRequired <br/><br/>
		/// </summary>
		public System.Boolean PriceRequired
		{
			get
			{
				if(this.IsPriceRequiredNull())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.PriceRequiredColumn];
				}
			}
			set
			{
				this[_parent.PriceRequiredColumn] = value;
			}
		}
		
		/// <summary>Checks if property PriceRequired isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsPriceRequiredNull()
		{
			return this.IsNull(_parent.PriceRequiredColumn);
		}
		
		/// <summary>Sets the field PriceRequired to null.</summary>
		public void SetPriceRequiredNull() 
		{
			this[_parent.PriceRequiredColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field WeightPriceRequired <br/><br/>
		/// </summary>
		public System.Boolean WeightPriceRequired
		{
			get
			{
				if(this.IsWeightPriceRequiredNull())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.WeightPriceRequiredColumn];
				}
			}
			set
			{
				this[_parent.WeightPriceRequiredColumn] = value;
			}
		}
		
		/// <summary>Checks if property WeightPriceRequired isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsWeightPriceRequiredNull()
		{
			return this.IsNull(_parent.WeightPriceRequiredColumn);
		}
		
		/// <summary>Sets the field WeightPriceRequired to null.</summary>
		public void SetWeightPriceRequiredNull() 
		{
			this[_parent.WeightPriceRequiredColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field CPCO_PRICECalc <br/><br/>
		/// </summary>
		public System.Decimal CurrentCouponPrice
		{
			get
			{
				if(this.IsCurrentCouponPriceNull())
				{
					return (System.Decimal)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
				else
				{
					return (System.Decimal)this[_parent.CurrentCouponPriceColumn];
				}
			}
			set
			{
				this[_parent.CurrentCouponPriceColumn] = value;
			}
		}
		
		/// <summary>Checks if property CurrentCouponPrice isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsCurrentCouponPriceNull()
		{
			return this.IsNull(_parent.CurrentCouponPriceColumn);
		}
		
		/// <summary>Sets the field CurrentCouponPrice to null.</summary>
		public void SetCurrentCouponPriceNull() 
		{
			this[_parent.CurrentCouponPriceColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field PREGQtyAllowed <br/><br/>
		/// </summary>
		public System.Boolean QtyAllowed
		{
			get
			{
				if(this.IsQtyAllowedNull())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.QtyAllowedColumn];
				}
			}
			set
			{
				this[_parent.QtyAllowedColumn] = value;
			}
		}
		
		/// <summary>Checks if property QtyAllowed isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsQtyAllowedNull()
		{
			return this.IsNull(_parent.QtyAllowedColumn);
		}
		
		/// <summary>Sets the field QtyAllowed to null.</summary>
		public void SetQtyAllowedNull() 
		{
			this[_parent.QtyAllowedColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field PREGQtyReqd <br/><br/>
		/// </summary>
		public System.Boolean QtyRequired
		{
			get
			{
				if(this.IsQtyRequiredNull())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.QtyRequiredColumn];
				}
			}
			set
			{
				this[_parent.QtyRequiredColumn] = value;
			}
		}
		
		/// <summary>Checks if property QtyRequired isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsQtyRequiredNull()
		{
			return this.IsNull(_parent.QtyRequiredColumn);
		}
		
		/// <summary>Sets the field QtyRequired to null.</summary>
		public void SetQtyRequiredNull() 
		{
			this[_parent.QtyRequiredColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field User1 <br/><br/>
		/// </summary>
		public System.Boolean User1
		{
			get
			{
				if(this.IsUser1Null())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.User1Column];
				}
			}
			set
			{
				this[_parent.User1Column] = value;
			}
		}
		
		/// <summary>Checks if property User1 isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsUser1Null()
		{
			return this.IsNull(_parent.User1Column);
		}
		
		/// <summary>Sets the field User1 to null.</summary>
		public void SetUser1Null() 
		{
			this[_parent.User1Column] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field User2 <br/><br/>
		/// </summary>
		public System.Boolean User2
		{
			get
			{
				if(this.IsUser2Null())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.User2Column];
				}
			}
			set
			{
				this[_parent.User2Column] = value;
			}
		}
		
		/// <summary>Checks if property User2 isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsUser2Null()
		{
			return this.IsNull(_parent.User2Column);
		}
		
		/// <summary>Sets the field User2 to null.</summary>
		public void SetUser2Null() 
		{
			this[_parent.User2Column] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field User3 <br/><br/>
		/// </summary>
		public System.Boolean User3
		{
			get
			{
				if(this.IsUser3Null())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.User3Column];
				}
			}
			set
			{
				this[_parent.User3Column] = value;
			}
		}
		
		/// <summary>Checks if property User3 isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsUser3Null()
		{
			return this.IsNull(_parent.User3Column);
		}
		
		/// <summary>Sets the field User3 to null.</summary>
		public void SetUser3Null() 
		{
			this[_parent.User3Column] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field User4 <br/><br/>
		/// </summary>
		public System.Boolean User4
		{
			get
			{
				if(this.IsUser4Null())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.User4Column];
				}
			}
			set
			{
				this[_parent.User4Column] = value;
			}
		}
		
		/// <summary>Checks if property User4 isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsUser4Null()
		{
			return this.IsNull(_parent.User4Column);
		}
		
		/// <summary>Sets the field User4 to null.</summary>
		public void SetUser4Null() 
		{
			this[_parent.User4Column] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field UserData1 <br/><br/>
		/// </summary>
		public System.Int16 UserData1
		{
			get
			{
				if(this.IsUserData1Null())
				{
					return (System.Int16)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int16));
				}
				else
				{
					return (System.Int16)this[_parent.UserData1Column];
				}
			}
			set
			{
				this[_parent.UserData1Column] = value;
			}
		}
		
		/// <summary>Checks if property UserData1 isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsUserData1Null()
		{
			return this.IsNull(_parent.UserData1Column);
		}
		
		/// <summary>Sets the field UserData1 to null.</summary>
		public void SetUserData1Null() 
		{
			this[_parent.UserData1Column] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field UserData2 <br/><br/>
		/// </summary>
		public System.Int16 UserData2
		{
			get
			{
				if(this.IsUserData2Null())
				{
					return (System.Int16)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int16));
				}
				else
				{
					return (System.Int16)this[_parent.UserData2Column];
				}
			}
			set
			{
				this[_parent.UserData2Column] = value;
			}
		}
		
		/// <summary>Checks if property UserData2 isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsUserData2Null()
		{
			return this.IsNull(_parent.UserData2Column);
		}
		
		/// <summary>Sets the field UserData2 to null.</summary>
		public void SetUserData2Null() 
		{
			this[_parent.UserData2Column] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field PAvailable <br/><br/>
		/// </summary>
		public System.DateTime ProductAvailableDate
		{
			get
			{
				if(this.IsProductAvailableDateNull())
				{
					return (System.DateTime)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));
				}
				else
				{
					return (System.DateTime)this[_parent.ProductAvailableDateColumn];
				}
			}
			set
			{
				this[_parent.ProductAvailableDateColumn] = value;
			}
		}
		
		/// <summary>Checks if property ProductAvailableDate isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsProductAvailableDateNull()
		{
			return this.IsNull(_parent.ProductAvailableDateColumn);
		}
		
		/// <summary>Sets the field ProductAvailableDate to null.</summary>
		public void SetProductAvailableDateNull() 
		{
			this[_parent.ProductAvailableDateColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field CasesOnHand <br/><br/>
		/// </summary>
		public System.Decimal CasesOnHand
		{
			// Decimal so that part cases can be held, unlike the Int32 QtyOnHand.
			get
			{
				if(this.IsCasesOnHandNull())
				{
					return (System.Decimal)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
				else
				{
					return (System.Decimal)this[_parent.CasesOnHandColumn];
				}
			}
			set
			{
				this[_parent.CasesOnHandColumn] = value;
			}
		}
		
		/// <summary>Checks if property CasesOnHand isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsCasesOnHandNull()
		{
			return this.IsNull(_parent.CasesOnHandColumn);
		}
		
		/// <summary>Sets the field CasesOnHand to null.</summary>
		public void SetCasesOnHandNull() 
		{
			this[_parent.CasesOnHandColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field POSDescription <br/><br/>
		/// </summary>
		public System.String Posdescription
		{
			get
			{
				if(this.IsPosdescriptionNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.PosdescriptionColumn];
				}
			}
			set
			{
				this[_parent.PosdescriptionColumn] = value;
			}
		}
		
		/// <summary>Checks if property Posdescription isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsPosdescriptionNull()
		{
			return this.IsNull(_parent.PosdescriptionColumn);
		}
		
		/// <summary>Sets the field Posdescription to null.</summary>
		public void SetPosdescriptionNull() 
		{
			this[_parent.PosdescriptionColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field ItemLinkToDeposit <br/><br/>
		/// </summary>
		public System.Boolean ItemLinkToDeposit
		{
			get
			{
				if(this.IsItemLinkToDepositNull())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.ItemLinkToDepositColumn];
				}
			}
			set
			{
				this[_parent.ItemLinkToDepositColumn] = value;
			}
		}
		
		/// <summary>Checks if property ItemLinkToDeposit isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsItemLinkToDepositNull()
		{
			return this.IsNull(_parent.ItemLinkToDepositColumn);
		}
		
		/// <summary>Sets the field ItemLinkToDeposit to null.</summary>
		public void SetItemLinkToDepositNull() 
		{
			this[_parent.ItemLinkToDepositColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field LabelSize <br/><br/>
		/// </summary>
		public System.String LabelSize
		{
			get
			{
				if(this.IsLabelSizeNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.LabelSizeColumn];
				}
			}
			set
			{
				this[_parent.LabelSizeColumn] = value;
			}
		}
		
		/// <summary>Checks if property LabelSize isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsLabelSizeNull()
		{
			return this.IsNull(_parent.LabelSizeColumn);
		}
		
		/// <summary>Sets the field LabelSize to null.</summary>
		public void SetLabelSizeNull() 
		{
			this[_parent.LabelSizeColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field SectionId <br/><br/>
		/// </summary>
		public System.Int32 SectionId
		{
			get
			{
				if(this.IsSectionIdNull())
				{
					return (System.Int32)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				else
				{
					return (System.Int32)this[_parent.SectionIdColumn];
				}
			}
			set
			{
				this[_parent.SectionIdColumn] = value;
			}
		}
		
		/// <summary>Checks if property SectionId isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsSectionIdNull()
		{
			return this.IsNull(_parent.SectionIdColumn);
		}
		
		/// <summary>Sets the field SectionId to null.</summary>
		public void SetSectionIdNull() 
		{
			this[_parent.SectionIdColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field Category/ Class Desc <br/><br/>
		/// </summary>
		public System.String CategoryClassDesc
		{
			get
			{
				if(this.IsCategoryClassDescNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.CategoryClassDescColumn];
				}
			}
			set
			{
				this[_parent.CategoryClassDescColumn] = value;
			}
		}
		
		/// <summary>Checks if property CategoryClassDesc isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsCategoryClassDescNull()
		{
			return this.IsNull(_parent.CategoryClassDescColumn);
		}
		
		/// <summary>Sets the field CategoryClassDesc to null.</summary>
		public void SetCategoryClassDescNull() 
		{
			this[_parent.CategoryClassDescColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field ModifyDate <br/><br/>
		/// </summary>
		public System.DateTime StatusModifiedDate
		{
			// The property name says status, but it maps on the view field ModifyDate.
			get
			{
				if(this.IsStatusModifiedDateNull())
				{
					return (System.DateTime)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));
				}
				else
				{
					return (System.DateTime)this[_parent.StatusModifiedDateColumn];
				}
			}
			set
			{
				this[_parent.StatusModifiedDateColumn] = value;
			}
		}
		
		/// <summary>Checks if property StatusModifiedDate isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsStatusModifiedDateNull()
		{
			return this.IsNull(_parent.StatusModifiedDateColumn);
		}
		
		/// <summary>Sets the field StatusModifiedDate to null.</summary>
		public void SetStatusModifiedDateNull() 
		{
			this[_parent.StatusModifiedDateColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field LabelSizeDescription <br/><br/>
		/// </summary>
		public System.String LabelSizeDescription
		{
			get
			{
				if(this.IsLabelSizeDescriptionNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.LabelSizeDescriptionColumn];
				}
			}
			set
			{
				this[_parent.LabelSizeDescriptionColumn] = value;
			}
		}
		
		/// <summary>Checks if property LabelSizeDescription isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsLabelSizeDescriptionNull()
		{
			return this.IsNull(_parent.LabelSizeDescriptionColumn);
		}
		
		/// <summary>Sets the field LabelSizeDescription to null.</summary>
		public void SetLabelSizeDescriptionNull() 
		{
			this[_parent.LabelSizeDescriptionColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field RestrictSaleHours <br/><br/>
		/// </summary>
		public System.Boolean RestrictSaleHours
		{
			get
			{
				if(this.IsRestrictSaleHoursNull())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.RestrictSaleHoursColumn];
				}
			}
			set
			{
				this[_parent.RestrictSaleHoursColumn] = value;
			}
		}
		
		/// <summary>Checks if property RestrictSaleHours isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsRestrictSaleHoursNull()
		{
			return this.IsNull(_parent.RestrictSaleHoursColumn);
		}
		
		/// <summary>Sets the field RestrictSaleHours to null.</summary>
		public void SetRestrictSaleHoursNull() 
		{
			this[_parent.RestrictSaleHoursColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field TradingStamp <br/><br/>
		/// </summary>
		public System.Boolean TradingStamp
		{
			get
			{
				if(this.IsTradingStampNull())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.TradingStampColumn];
				}
			}
			set
			{
				this[_parent.TradingStampColumn] = value;
			}
		}
		
		/// <summary>Checks if property TradingStamp isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsTradingStampNull()
		{
			return this.IsNull(_parent.TradingStampColumn);
		}
		
		/// <summary>Sets the field TradingStamp to null.</summary>
		public void SetTradingStampNull() 
		{
			this[_parent.TradingStampColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field IsLabelRequested <br/><br/>
		/// </summary>
		public System.Boolean IsLabelRequested
		{
			get
			{
				if(this.IsIsLabelRequestedNull())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.IsLabelRequestedColumn];
				}
			}
			set
			{
				this[_parent.IsLabelRequestedColumn] = value;
			}
		}
		
		/// <summary>Checks if property IsLabelRequested isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsIsLabelRequestedNull()
		{
			return this.IsNull(_parent.IsLabelRequestedColumn);
		}
		
		/// <summary>Sets the field IsLabelRequested to null.</summary>
		public void SetIsLabelRequestedNull() 
		{
			this[_parent.IsLabelRequestedColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field WicCVV <br/><br/>
		/// </summary>
		public System.Boolean WicCvv
		{
			get
			{
				if(this.IsWicCvvNull())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.WicCvvColumn];
				}
			}
			set
			{
				this[_parent.WicCvvColumn] = value;
			}
		}
		
		/// <summary>Checks if property WicCvv isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsWicCvvNull()
		{
			return this.IsNull(_parent.WicCvvColumn);
		}
		
		/// <summary>Sets the field WicCvv to null.</summary>
		public void SetWicCvvNull() 
		{
			this[_parent.WicCvvColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field ApplyPoints <br/><br/>
		/// </summary>
		public System.Boolean ApplyPoints
		{
			get
			{
				if(this.IsApplyPointsNull())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.ApplyPointsColumn];
				}
			}
			set
			{
				this[_parent.ApplyPointsColumn] = value;
			}
		}
		
		/// <summary>Checks if property ApplyPoints isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsApplyPointsNull()
		{
			return this.IsNull(_parent.ApplyPointsColumn);
		}
		
		/// <summary>Sets the field ApplyPoints to null.</summary>
		public void SetApplyPointsNull() 
		{
			this[_parent.ApplyPointsColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field CouponMultiple <br/><br/>
		/// </summary>
		public System.Boolean CouponMultiple
		{
			get
			{
				if(this.IsCouponMultipleNull())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.CouponMultipleColumn];
				}
			}
			set
			{
				this[_parent.CouponMultipleColumn] = value;
			}
		}
		
		/// <summary>Checks if property CouponMultiple isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsCouponMultipleNull()
		{
			return this.IsNull(_parent.CouponMultipleColumn);
		}
		
		/// <summary>Sets the field CouponMultiple to null.</summary>
		public void SetCouponMultipleNull() 
		{
			this[_parent.CouponMultipleColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field CouponFamilyCurrent <br/><br/>
		/// </summary>
		public System.Int16 CouponFamilyCurrent
		{
			get
			{
				if(this.IsCouponFamilyCurrentNull())
				{
					return (System.Int16)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int16));
				}
				else
				{
					return (System.Int16)this[_parent.CouponFamilyCurrentColumn];
				}
			}
			set
			{
				this[_parent.CouponFamilyCurrentColumn] = value;
			}
		}
		
		/// <summary>Checks if property CouponFamilyCurrent isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsCouponFamilyCurrentNull()
		{
			return this.IsNull(_parent.CouponFamilyCurrentColumn);
		}
		
		/// <summary>Sets the field CouponFamilyCurrent to null.</summary>
		public void SetCouponFamilyCurrentNull() 
		{
			this[_parent.CouponFamilyCurrentColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field CouponFamilyPrevious <br/><br/>
		/// </summary>
		public System.Int16 CouponFamilyPrevious
		{
			get
			{
				if(this.IsCouponFamilyPreviousNull())
				{
					return (System.Int16)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int16));
				}
				else
				{
					return (System.Int16)this[_parent.CouponFamilyPreviousColumn];
				}
			}
			set
			{
				this[_parent.CouponFamilyPreviousColumn] = value;
			}
		}
		
		/// <summary>Checks if property CouponFamilyPrevious isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsCouponFamilyPreviousNull()
		{
			return this.IsNull(_parent.CouponFamilyPreviousColumn);
		}
		
		/// <summary>Sets the field CouponFamilyPrevious to null.</summary>
		public void SetCouponFamilyPreviousNull() 
		{
			this[_parent.CouponFamilyPreviousColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field TaxB <br/><br/>
		/// </summary>
		public System.Boolean TaxB
		{
			get
			{
				if(this.IsTaxBNull())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.TaxBColumn];
				}
			}
			set
			{
				this[_parent.TaxBColumn] = value;
			}
		}
		
		/// <summary>Checks if property TaxB isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsTaxBNull()
		{
			return this.IsNull(_parent.TaxBColumn);
		}
		
		/// <summary>Sets the field TaxB to null.</summary>
		public void SetTaxBNull() 
		{
			this[_parent.TaxBColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field TaxC <br/><br/>
		/// </summary>
		public System.Boolean TaxC
		{
			get
			{
				if(this.IsTaxCNull())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.TaxCColumn];
				}
			}
			set
			{
				this[_parent.TaxCColumn] = value;
			}
		}
		
		/// <summary>Checks if property TaxC isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsTaxCNull()
		{
			return this.IsNull(_parent.TaxCColumn);
		}
		
		/// <summary>Sets the field TaxC to null.</summary>
		public void SetTaxCNull() 
		{
			this[_parent.TaxCColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field TaxD <br/><br/>
		/// </summary>
		public System.Boolean TaxD
		{
			get
			{
				if(this.IsTaxDNull())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.TaxDColumn];
				}
			}
			set
			{
				this[_parent.TaxDColumn] = value;
			}
		}
		
		/// <summary>Checks if property TaxD isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsTaxDNull()
		{
			return this.IsNull(_parent.TaxDColumn);
		}
		
		/// <summary>Sets the field TaxD to null.</summary>
		public void SetTaxDNull() 
		{
			this[_parent.TaxDColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field InventoryCost <br/><br/>
		/// </summary>
		public System.Decimal InventoryCost
		{
			get
			{
				if(this.IsInventoryCostNull())
				{
					return (System.Decimal)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
				else
				{
					return (System.Decimal)this[_parent.InventoryCostColumn];
				}
			}
			set
			{
				this[_parent.InventoryCostColumn] = value;
			}
		}
		
		/// <summary>Checks if property InventoryCost isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsInventoryCostNull()
		{
			return this.IsNull(_parent.InventoryCostColumn);
		}
		
		/// <summary>Sets the field InventoryCost to null.</summary>
		public void SetInventoryCostNull() 
		{
			this[_parent.InventoryCostColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field LinkCode <br/><br/>
		/// </summary>
		public System.Int16 LinkCode
		{
			get
			{
				if(this.IsLinkCodeNull())
				{
					return (System.Int16)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int16));
				}
				else
				{
					return (System.Int16)this[_parent.LinkCodeColumn];
				}
			}
			set
			{
				this[_parent.LinkCodeColumn] = value;
			}
		}
		
		/// <summary>Checks if property LinkCode isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsLinkCodeNull()
		{
			return this.IsNull(_parent.LinkCodeColumn);
		}
		
		/// <summary>Sets the field LinkCode to null.</summary>
		public void SetLinkCodeNull() 
		{
			this[_parent.LinkCodeColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field PREGDealPriceCalc <br/><br/>
		/// </summary>
		public System.Decimal RegDealPrice
		{
			get
			{
				if(this.IsRegDealPriceNull())
				{
					return (System.Decimal)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
				else
				{
					return (System.Decimal)this[_parent.RegDealPriceColumn];
				}
			}
			set
			{
				this[_parent.RegDealPriceColumn] = value;
			}
		}
		
		/// <summary>Checks if property RegDealPrice isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsRegDealPriceNull()
		{
			return this.IsNull(_parent.RegDealPriceColumn);
		}
		
		/// <summary>Sets the field RegDealPrice to null.</summary>
		public void SetRegDealPriceNull() 
		{
			this[_parent.RegDealPriceColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field KeepItemMovement <br/><br/>
		/// </summary>
		public System.Boolean KeepItemMovement
		{
			get
			{
				if(this.IsKeepItemMovementNull())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.KeepItemMovementColumn];
				}
			}
			set
			{
				this[_parent.KeepItemMovementColumn] = value;
			}
		}
		
		/// <summary>Checks if property KeepItemMovement isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsKeepItemMovementNull()
		{
			return this.IsNull(_parent.KeepItemMovementColumn);
		}
		
		/// <summary>Sets the field KeepItemMovement to null.</summary>
		public void SetKeepItemMovementNull() 
		{
			this[_parent.KeepItemMovementColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field Discountable <br/><br/>
		/// </summary>
		public System.Boolean Discountable
		{
			get
			{
				if(this.IsDiscountableNull())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.DiscountableColumn];
				}
			}
			set
			{
				this[_parent.DiscountableColumn] = value;
			}
		}
		
		/// <summary>Checks if property Discountable isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsDiscountableNull()
		{
			return this.IsNull(_parent.DiscountableColumn);
		}
		
		/// <summary>Sets the field Discountable to null.</summary>
		public void SetDiscountableNull() 
		{
			this[_parent.DiscountableColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field ExceptLogItemSale <br/><br/>
		/// </summary>
		public System.Boolean ExceptLogItemSale
		{
			get
			{
				if(this.IsExceptLogItemSaleNull())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.ExceptLogItemSaleColumn];
				}
			}
			set
			{
				this[_parent.ExceptLogItemSaleColumn] = value;
			}
		}
		
		/// <summary>Checks if property ExceptLogItemSale isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsExceptLogItemSaleNull()
		{
			return this.IsNull(_parent.ExceptLogItemSaleColumn);
		}
		
		/// <summary>Sets the field ExceptLogItemSale to null.</summary>
		public void SetExceptLogItemSaleNull() 
		{
			this[_parent.ExceptLogItemSaleColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field Advertized <br/><br/>
		/// </summary>
		public System.Boolean Advertized
		{
			get
			{
				if(this.IsAdvertizedNull())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.AdvertizedColumn];
				}
			}
			set
			{
				this[_parent.AdvertizedColumn] = value;
			}
		}
		
		/// <summary>Checks if property Advertized isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsAdvertizedNull()
		{
			return this.IsNull(_parent.AdvertizedColumn);
		}
		
		/// <summary>Sets the field Advertized to null.</summary>
		public void SetAdvertizedNull() 
		{
			this[_parent.AdvertizedColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field AuthSale <br/><br/>
		/// </summary>
		public System.Boolean AuthSale
		{
			get
			{
				if(this.IsAuthSaleNull())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.AuthSaleColumn];
				}
			}
			set
			{
				this[_parent.AuthSaleColumn] = value;
			}
		}
		
		/// <summary>Checks if property AuthSale isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsAuthSaleNull()
		{
			return this.IsNull(_parent.AuthSaleColumn);
		}
		
		/// <summary>Sets the field AuthSale to null.</summary>
		public void SetAuthSaleNull() 
		{
			this[_parent.AuthSaleColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field AllowPrint <br/><br/>
		/// </summary>
		public System.Boolean AllowPrint
		{
			get
			{
				if(this.IsAllowPrintNull())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.AllowPrintColumn];
				}
			}
			set
			{
				this[_parent.AllowPrintColumn] = value;
			}
		}
		
		/// <summary>Checks if property AllowPrint isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsAllowPrintNull()
		{
			return this.IsNull(_parent.AllowPrintColumn);
		}
		
		/// <summary>Sets the field AllowPrint to null.</summary>
		public void SetAllowPrintNull() 
		{
			this[_parent.AllowPrintColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field PREGMPG <br/><br/>
		/// </summary>
		public System.Byte RegMultiPriceGroup
		{
			// Byte like CurrMultiPriceGroup, so the same unbox rule applies: the stored value must
			// be a Byte.
			get
			{
				if(this.IsRegMultiPriceGroupNull())
				{
					return (System.Byte)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Byte));
				}
				else
				{
					return (System.Byte)this[_parent.RegMultiPriceGroupColumn];
				}
			}
			set
			{
				this[_parent.RegMultiPriceGroupColumn] = value;
			}
		}
		
		/// <summary>Checks if property RegMultiPriceGroup isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsRegMultiPriceGroupNull()
		{
			return this.IsNull(_parent.RegMultiPriceGroupColumn);
		}
		
		/// <summary>Sets the field RegMultiPriceGroup to null.</summary>
		public void SetRegMultiPriceGroupNull() 
		{
			this[_parent.RegMultiPriceGroupColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field PrimaryCaseCost <br/><br/>
		/// </summary>
		public System.Decimal PrimaryCaseCost
		{
			// PrimaryCaseCost and PrimaryUnitCost are both stored; this row does not recompute one
			// from the other and Pack, so writing one leaves the other as it was.
			get
			{
				if(this.IsPrimaryCaseCostNull())
				{
					return (System.Decimal)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
				else
				{
					return (System.Decimal)this[_parent.PrimaryCaseCostColumn];
				}
			}
			set
			{
				this[_parent.PrimaryCaseCostColumn] = value;
			}
		}
		
		/// <summary>Checks if property PrimaryCaseCost isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsPrimaryCaseCostNull()
		{
			return this.IsNull(_parent.PrimaryCaseCostColumn);
		}
		
		/// <summary>Sets the field PrimaryCaseCost to null.</summary>
		public void SetPrimaryCaseCostNull() 
		{
			this[_parent.PrimaryCaseCostColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field PrimaryUnitCost <br/><br/>
		/// </summary>
		public System.Decimal PrimaryUnitCost
		{
			get
			{
				if(this.IsPrimaryUnitCostNull())
				{
					return (System.Decimal)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
				else
				{
					return (System.Decimal)this[_parent.PrimaryUnitCostColumn];
				}
			}
			set
			{
				this[_parent.PrimaryUnitCostColumn] = value;
			}
		}
		
		/// <summary>Checks if property PrimaryUnitCost isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsPrimaryUnitCostNull()
		{
			return this.IsNull(_parent.PrimaryUnitCostColumn);
		}
		
		/// <summary>Sets the field PrimaryUnitCost to null.</summary>
		public void SetPrimaryUnitCostNull() 
		{
			this[_parent.PrimaryUnitCostColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field DisplayBrand <br/><br/>
		/// </summary>
		public System.String DisplayBrand
		{
			get
			{
				if(this.IsDisplayBrandNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.DisplayBrandColumn];
				}
			}
			set
			{
				this[_parent.DisplayBrandColumn] = value;
			}
		}
		
		/// <summary>Checks if property DisplayBrand isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsDisplayBrandNull()
		{
			return this.IsNull(_parent.DisplayBrandColumn);
		}
		
		/// <summary>Sets the field DisplayBrand to null.</summary>
		public void SetDisplayBrandNull() 
		{
			this[_parent.DisplayBrandColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field DisplayDescription <br/><br/>
		/// </summary>
		public System.String DisplayDescription
		{
			get
			{
				if(this.IsDisplayDescriptionNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.DisplayDescriptionColumn];
				}
			}
			set
			{
				this[_parent.DisplayDescriptionColumn] = value;
			}
		}
		
		/// <summary>Checks if property DisplayDescription isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsDisplayDescriptionNull()
		{
			return this.IsNull(_parent.DisplayDescriptionColumn);
		}
		
		/// <summary>Sets the field DisplayDescription to null.</summary>
		public void SetDisplayDescriptionNull() 
		{
			this[_parent.DisplayDescriptionColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field DisplayComment1 <br/><br/>
		/// </summary>
		public System.String DisplayComment1
		{
			get
			{
				if(this.IsDisplayComment1Null())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.DisplayComment1Column];
				}
			}
			set
			{
				this[_parent.DisplayComment1Column] = value;
			}
		}
		
		/// <summary>Checks if property DisplayComment1 isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsDisplayComment1Null()
		{
			return this.IsNull(_parent.DisplayComment1Column);
		}
		
		/// <summary>Sets the field DisplayComment1 to null.</summary>
		public void SetDisplayComment1Null() 
		{
			this[_parent.DisplayComment1Column] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field DisplayComment2 <br/><br/>
		/// </summary>
		public System.String DisplayComment2
		{
			get
			{
				if(this.IsDisplayComment2Null())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.DisplayComment2Column];
				}
			}
			set
			{
				this[_parent.DisplayComment2Column] = value;
			}
		}
		
		/// <summary>Checks if property DisplayComment2 isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsDisplayComment2Null()
		{
			return this.IsNull(_parent.DisplayComment2Column);
		}
		
		/// <summary>Sets the field DisplayComment2 to null.</summary>
		public void SetDisplayComment2Null() 
		{
			this[_parent.DisplayComment2Column] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field DisplayComment3 <br/><br/>
		/// </summary>
		public System.String DisplayComment3
		{
			get
			{
				if(this.IsDisplayComment3Null())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.DisplayComment3Column];
				}
			}
			set
			{
				this[_parent.DisplayComment3Column] = value;
			}
		}
		
		/// <summary>Checks if property DisplayComment3 isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsDisplayComment3Null()
		{
			return this.IsNull(_parent.DisplayComment3Column);
		}
		
		/// <summary>Sets the field DisplayComment3 to null.</summary>
		public void SetDisplayComment3Null() 
		{
			this[_parent.DisplayComment3Column] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field ItemAttribute1 <br/><br/>
		/// </summary>
		public System.Boolean ItemAttribute1
		{
			get
			{
				if(this.IsItemAttribute1Null())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.ItemAttribute1Column];
				}
			}
			set
			{
				this[_parent.ItemAttribute1Column] = value;
			}
		}
		
		/// <summary>Checks if property ItemAttribute1 isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsItemAttribute1Null()
		{
			return this.IsNull(_parent.ItemAttribute1Column);
		}
		
		/// <summary>Sets the field ItemAttribute1 to null.</summary>
		public void SetItemAttribute1Null() 
		{
			this[_parent.ItemAttribute1Column] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field ItemAttribute2 <br/><br/>
		/// </summary>
		public System.Boolean ItemAttribute2
		{
			get
			{
				if(this.IsItemAttribute2Null())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.ItemAttribute2Column];
				}
			}
			set
			{
				this[_parent.ItemAttribute2Column] = value;
			}
		}
		
		/// <summary>Checks if property ItemAttribute2 isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsItemAttribute2Null()
		{
			return this.IsNull(_parent.ItemAttribute2Column);
		}
		
		/// <summary>Sets the field ItemAttribute2 to null.</summary>
		public void SetItemAttribute2Null() 
		{
			this[_parent.ItemAttribute2Column] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field ItemAttribute3 <br/><br/>
		/// </summary>
		public System.Boolean ItemAttribute3
		{
			get
			{
				if(this.IsItemAttribute3Null())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.ItemAttribute3Column];
				}
			}
			set
			{
				this[_parent.ItemAttribute3Column] = value;
			}
		}
		
		/// <summary>Checks if property ItemAttribute3 isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsItemAttribute3Null()
		{
			return this.IsNull(_parent.ItemAttribute3Column);
		}
		
		/// <summary>Sets the field ItemAttribute3 to null.</summary>
		public void SetItemAttribute3Null() 
		{
			this[_parent.ItemAttribute3Column] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field ItemAttribute4 <br/><br/>
		/// </summary>
		public System.Boolean ItemAttribute4
		{
			get
			{
				if(this.IsItemAttribute4Null())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.ItemAttribute4Column];
				}
			}
			set
			{
				this[_parent.ItemAttribute4Column] = value;
			}
		}
		
		/// <summary>Checks if property ItemAttribute4 isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsItemAttribute4Null()
		{
			return this.IsNull(_parent.ItemAttribute4Column);
		}
		
		/// <summary>Sets the field ItemAttribute4 to null.</summary>
		public void SetItemAttribute4Null() 
		{
			this[_parent.ItemAttribute4Column] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field ItemAttribute5 <br/><br/>
		/// </summary>
		public System.Boolean ItemAttribute5
		{
			get
			{
				if(this.IsItemAttribute5Null())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.ItemAttribute5Column];
				}
			}
			set
			{
				this[_parent.ItemAttribute5Column] = value;
			}
		}
		
		/// <summary>Checks if property ItemAttribute5 isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsItemAttribute5Null()
		{
			return this.IsNull(_parent.ItemAttribute5Column);
		}
		
		/// <summary>Sets the field ItemAttribute5 to null.</summary>
		public void SetItemAttribute5Null() 
		{
			this[_parent.ItemAttribute5Column] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field ItemAttribute6 <br/><br/>
		/// </summary>
		public System.Boolean ItemAttribute6
		{
			get
			{
				if(this.IsItemAttribute6Null())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.ItemAttribute6Column];
				}
			}
			set
			{
				this[_parent.ItemAttribute6Column] = value;
			}
		}
		
		/// <summary>Checks if property ItemAttribute6 isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsItemAttribute6Null()
		{
			return this.IsNull(_parent.ItemAttribute6Column);
		}
		
		/// <summary>Sets the field ItemAttribute6 to null.</summary>
		public void SetItemAttribute6Null() 
		{
			this[_parent.ItemAttribute6Column] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field ItemAttribute7 <br/><br/>
		/// </summary>
		public System.Boolean ItemAttribute7
		{
			get
			{
				if(this.IsItemAttribute7Null())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.ItemAttribute7Column];
				}
			}
			set
			{
				this[_parent.ItemAttribute7Column] = value;
			}
		}
		
		/// <summary>Checks if property ItemAttribute7 isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsItemAttribute7Null()
		{
			return this.IsNull(_parent.ItemAttribute7Column);
		}
		
		/// <summary>Sets the field ItemAttribute7 to null.</summary>
		public void SetItemAttribute7Null() 
		{
			this[_parent.ItemAttribute7Column] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field ItemAttribute8 <br/><br/>
		/// </summary>
		public System.Boolean ItemAttribute8
		{
			get
			{
				if(this.IsItemAttribute8Null())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.ItemAttribute8Column];
				}
			}
			set
			{
				this[_parent.ItemAttribute8Column] = value;
			}
		}
		
		/// <summary>Checks if property ItemAttribute8 isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsItemAttribute8Null()
		{
			return this.IsNull(_parent.ItemAttribute8Column);
		}
		
		/// <summary>Sets the field ItemAttribute8 to null.</summary>
		public void SetItemAttribute8Null() 
		{
			this[_parent.ItemAttribute8Column] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field ItemAttribute9 <br/><br/>
		/// </summary>
		public System.Boolean ItemAttribute9
		{
			get
			{
				if(this.IsItemAttribute9Null())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.ItemAttribute9Column];
				}
			}
			set
			{
				this[_parent.ItemAttribute9Column] = value;
			}
		}
		
		/// <summary>Checks if property ItemAttribute9 isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsItemAttribute9Null()
		{
			return this.IsNull(_parent.ItemAttribute9Column);
		}
		
		/// <summary>Sets the field ItemAttribute9 to null.</summary>
		public void SetItemAttribute9Null() 
		{
			this[_parent.ItemAttribute9Column] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field ItemAttribute10 <br/><br/>
		/// </summary>
		public System.Boolean ItemAttribute10
		{
			get
			{
				if(this.IsItemAttribute10Null())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.ItemAttribute10Column];
				}
			}
			set
			{
				this[_parent.ItemAttribute10Column] = value;
			}
		}
		
		/// <summary>Checks if property ItemAttribute10 isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsItemAttribute10Null()
		{
			return this.IsNull(_parent.ItemAttribute10Column);
		}
		
		/// <summary>Sets the field ItemAttribute10 to null.</summary>
		public void SetItemAttribute10Null() 
		{
			this[_parent.ItemAttribute10Column] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field SoldAs <br/><br/>
		/// </summary>
		public System.String SoldAs
		{
			get
			{
				if(this.IsSoldAsNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.SoldAsColumn];
				}
			}
			set
			{
				this[_parent.SoldAsColumn] = value;
			}
		}
		
		/// <summary>Checks if property SoldAs isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsSoldAsNull()
		{
			return this.IsNull(_parent.SoldAsColumn);
		}
		
		/// <summary>Sets the field SoldAs to null.</summary>
		public void SetSoldAsNull() 
		{
			this[_parent.SoldAsColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field ReviewDate <br/><br/>
		/// </summary>
		public System.DateTime ReviewedDate
		{
			get
			{
				if(this.IsReviewedDateNull())
				{
					return (System.DateTime)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));
				}
				else
				{
					return (System.DateTime)this[_parent.ReviewedDateColumn];
				}
			}
			set
			{
				this[_parent.ReviewedDateColumn] = value;
			}
		}
		
		/// <summary>Checks if property ReviewedDate isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsReviewedDateNull()
		{
			return this.IsNull(_parent.ReviewedDateColumn);
		}
		
		/// <summary>Sets the field ReviewedDate to null.</summary>
		public void SetReviewedDateNull() 
		{
			this[_parent.ReviewedDateColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field GroupSizeRange <br/><br/>
		/// </summary>
		public System.String GroupSizeRange
		{
			get
			{
				if(this.IsGroupSizeRangeNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.GroupSizeRangeColumn];
				}
			}
			set
			{
				this[_parent.GroupSizeRangeColumn] = value;
			}
		}
		
		/// <summary>Checks if property GroupSizeRange isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsGroupSizeRangeNull()
		{
			return this.IsNull(_parent.GroupSizeRangeColumn);
		}
		
		/// <summary>Sets the field GroupSizeRange to null.</summary>
		public void SetGroupSizeRangeNull() 
		{
			this[_parent.GroupSizeRangeColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field GroupBrandName <br/><br/>
		/// </summary>
		public System.String GroupBrandName
		{
			get
			{
				if(this.IsGroupBrandNameNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.GroupBrandNameColumn];
				}
			}
			set
			{
				this[_parent.GroupBrandNameColumn] = value;
			}
		}
		
		/// <summary>Checks if property GroupBrandName isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsGroupBrandNameNull()
		{
			return this.IsNull(_parent.GroupBrandNameColumn);
		}
		
		/// <summary>Sets the field GroupBrandName to null.</summary>
		public void SetGroupBrandNameNull() 
		{
			this[_parent.GroupBrandNameColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field GroupBID <br/><br/>
		/// </summary>
		public System.String GroupItemDescription
		{
			get
			{
				if(this.IsGroupItemDescriptionNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.GroupItemDescriptionColumn];
				}
			}
			set
			{
				this[_parent.GroupItemDescriptionColumn] = value;
			}
		}
		
		/// <summary>Checks if property GroupItemDescription isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsGroupItemDescriptionNull()
		{
			return this.IsNull(_parent.GroupItemDescriptionColumn);
		}
		
		/// <summary>Sets the field GroupItemDescription to null.</summary>
		public void SetGroupItemDescriptionNull() 
		{
			this[_parent.GroupItemDescriptionColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field GroupPrintQty <br/><br/>
		/// </summary>
		public System.Int32 GroupPrintQty
		{
			get
			{
				if(this.IsGroupPrintQtyNull())
				{
					return (System.Int32)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				else
				{
					return (System.Int32)this[_parent.GroupPrintQtyColumn];
				}
			}
			set
			{
				this[_parent.GroupPrintQtyColumn] = value;
			}
		}
		
		/// <summary>Checks if property GroupPrintQty isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsGroupPrintQtyNull()
		{
			return this.IsNull(_parent.GroupPrintQtyColumn);
		}
		
		/// <summary>Sets the field GroupPrintQty to null.</summary>
		public void SetGroupPrintQtyNull() 
		{
			this[_parent.GroupPrintQtyColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field AisleName <br/><br/>
		/// </summary>
		public System.String AisleName
		{
			get
			{
				if(this.IsAisleNameNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.AisleNameColumn];
				}
			}
			set
			{
				this[_parent.AisleNameColumn] = value;
			}
		}
		
		/// <summary>Checks if property AisleName isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsAisleNameNull()
		{
			return this.IsNull(_parent.AisleNameColumn);
		}
		
		/// <summary>Sets the field AisleName to null.</summary>
		public void SetAisleNameNull() 
		{
			this[_parent.AisleNameColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field Aisle Seq <br/><br/>
		/// </summary>
		public System.Int32 AisleSort
		{
			// Maps on the view field named with a space (Aisle Seq); the name only matters to the
			// column mapping on the typed table.
			get
			{
				if(this.IsAisleSortNull())
				{
					return (System.Int32)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				else
				{
					return (System.Int32)this[_parent.AisleSortColumn];
				}
			}
			set
			{
				this[_parent.AisleSortColumn] = value;
			}
		}
		
		/// <summary>Checks if property AisleSort isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsAisleSortNull()
		{
			return this.IsNull(_parent.AisleSortColumn);
		}
		
		/// <summary>Sets the field AisleSort to null.</summary>
		public void SetAisleSortNull() 
		{
			this[_parent.AisleSortColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field PositionName <br/><br/>
		/// </summary>
		public System.String PositionName
		{
			get
			{
				if(this.IsPositionNameNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.PositionNameColumn];
				}
			}
			set
			{
				this[_parent.PositionNameColumn] = value;
			}
		}
		
		/// <summary>Checks if property PositionName isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsPositionNameNull()
		{
			return this.IsNull(_parent.PositionNameColumn);
		}
		
		/// <summary>Sets the field PositionName to null.</summary>
		public void SetPositionNameNull() 
		{
			this[_parent.PositionNameColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field Pos Seq <br/><br/>
		/// </summary>
		public System.Int32 PositionSort
		{
			get
			{
				if(this.IsPositionSortNull())
				{
					return (System.Int32)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				else
				{
					return (System.Int32)this[_parent.PositionSortColumn];
				}
			}
			set
			{
				this[_parent.PositionSortColumn] = value;
			}
		}
		
		/// <summary>Checks if property PositionSort isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsPositionSortNull()
		{
			return this.IsNull(_parent.PositionSortColumn);
		}
		
		/// <summary>Sets the field PositionSort to null.</summary>
		public void SetPositionSortNull() 
		{
			this[_parent.PositionSortColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field GroupComment <br/><br/>
		/// </summary>
		public System.String GroupComment
		{
			get
			{
				if(this.IsGroupCommentNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.GroupCommentColumn];
				}
			}
			set
			{
				this[_parent.GroupCommentColumn] = value;
			}
		}
		
		/// <summary>Checks if property GroupComment isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsGroupCommentNull()
		{
			return this.IsNull(_parent.GroupCommentColumn);
		}
		
		/// <summary>Sets the field GroupComment to null.</summary>
		public void SetGroupCommentNull() 
		{
			this[_parent.GroupCommentColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field PositionSeq <br/><br/>
		/// </summary>
		public System.Int32 PositionSeq
		{
			// PositionSeq is a separate column from PositionSort, which maps on Pos Seq; both are
			// Int32 and are not kept equal here.
			get
			{
				if(this.IsPositionSeqNull())
				{
					return (System.Int32)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				else
				{
					return (System.Int32)this[_parent.PositionSeqColumn];
				}
			}
			set
			{
				this[_parent.PositionSeqColumn] = value;
			}
		}
		
		/// <summary>Checks if property PositionSeq isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsPositionSeqNull()
		{
			return this.IsNull(_parent.PositionSeqColumn);
		}
		
		/// <summary>Sets the field PositionSeq to null.</summary>
		public void SetPositionSeqNull() 
		{
			this[_parent.PositionSeqColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field ReceiveByWeight <br/><br/>
		/// </summary>
		public System.Boolean ReceiveByWeight
		{
			get
			{
				if(this.IsReceiveByWeightNull())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.ReceiveByWeightColumn];
				}
			}
			set
			{
				this[_parent.ReceiveByWeightColumn] = value;
			}
		}
		
		/// <summary>Checks if property ReceiveByWeight isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsReceiveByWeightNull()
		{
			return this.IsNull(_parent.ReceiveByWeightColumn);
		}
		
		/// <summary>Sets the field ReceiveByWeight to null.</summary>
		public void SetReceiveByWeightNull() 
		{
			this[_parent.ReceiveByWeightColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field CreateDate <br/><br/>
		/// </summary>
		public System.DateTime CreateDate
		{
			// A missing CreateDate reads as the DateTime default; test IsCreateDateNull before
			// treating it as a real creation time.
			get
			{
				if(this.IsCreateDateNull())
				{
					return (System.DateTime)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));
				}
				else
				{
					return (System.DateTime)this[_parent.CreateDateColumn];
				}
			}
			set
			{
				this[_parent.CreateDateColumn] = value;
			}
		}
		
		/// <summary>Checks if property CreateDate isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsCreateDateNull()
		{
			return this.IsNull(_parent.CreateDateColumn);
		}
		
		/// <summary>Sets the field CreateDate to null.</summary>
		public void SetCreateDateNull() 
		{
			this[_parent.CreateDateColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field LabelRequestDate <br/><br/>
		/// </summary>
		public System.DateTime LabelRequestDate
		{
			get
			{
				if(this.IsLabelRequestDateNull())
				{
					return (System.DateTime)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));
				}
				else
				{
					return (System.DateTime)this[_parent.LabelRequestDateColumn];
				}
			}
			set
			{
				this[_parent.LabelRequestDateColumn] = value;
			}
		}
		
		/// <summary>Checks if property LabelRequestDate isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsLabelRequestDateNull()
		{
			return this.IsNull(_parent.LabelRequestDateColumn);
		}
		
		/// <summary>Sets the field LabelRequestDate to null.</summary>
		public void SetLabelRequestDateNull() 
		{
			this[_parent.LabelRequestDateColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field SignRequestDate <br/><br/>
		/// </summary>
		public System.DateTime SignRequestDate
		{
			get
			{
				if(this.IsSignRequestDateNull())
				{
					return (System.DateTime)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));
				}
				else
				{
					return (System.DateTime)this[_parent.SignRequestDateColumn];
				}
			}
			set
			{
				this[_parent.SignRequestDateColumn] = value;
			}
		}
		
		/// <summary>Checks if property SignRequestDate isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsSignRequestDateNull()
		{
			return this.IsNull(_parent.SignRequestDateColumn);
		}
		
		/// <summary>Sets the field SignRequestDate to null.</summary>
		public void SetSignRequestDateNull() 
		{
			this[_parent.SignRequestDateColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field TerminalItemRecord <br/><br/>
		/// </summary>
		public System.Boolean TerminalItemRecord
		{
			get
			{
				if(this.IsTerminalItemRecordNull())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.TerminalItemRecordColumn];
				}
			}
			set
			{
				this[_parent.TerminalItemRecordColumn] = value;
			}
		}
		
		/// <summary>Checks if property TerminalItemRecord isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsTerminalItemRecordNull()
		{
			return this.IsNull(_parent.TerminalItemRecordColumn);
		}
		
		/// <summary>Sets the field TerminalItemRecord to null.</summary>
		public void SetTerminalItemRecordNull() 
		{
			this[_parent.TerminalItemRecordColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field QhpQualifiedHealthcareItem <br/><br/>
		/// </summary>
		public System.Boolean QhpQualifiedHealthcareItem
		{
			get
			{
				if(this.IsQhpQualifiedHealthcareItemNull())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.QhpQualifiedHealthcareItemColumn];
				}
			}
			set
			{
				this[_parent.QhpQualifiedHealthcareItemColumn] = value;
			}
		}
		
		/// <summary>Checks if property QhpQualifiedHealthcareItem isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsQhpQualifiedHealthcareItemNull()
		{
			return this.IsNull(_parent.QhpQualifiedHealthcareItemColumn);
		}
		
		/// <summary>Sets the field QhpQualifiedHealthcareItem to null.</summary>
		public void SetQhpQualifiedHealthcareItemNull() 
		{
			this[_parent.QhpQualifiedHealthcareItemColumn] = System.Convert.DBNull;
		}
		
		/// <summary> 
		///  Represents the property which maps on view field RxPrescriptionItem <br/><br/>
		/// </summary>
		public System.Boolean RxPrescriptionItem
		{
			get
			{
				if(this.IsRxPrescriptionItemNull())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.RxPrescriptionItemColumn];
				}
			}
			set
			{
				this[_parent.RxPrescriptionItemColumn] = value;
			}
		}
		
		/// <summary>Checks if property RxPrescriptionItem isn't set to a valid value.</summary>
		/// <returns>true if the fields value is null, false otherwise.</returns>
		public bool IsRxPrescriptionItemNull()
		{
			return this.IsNull(_parent.RxPrescriptionItemColumn);
		}
		
		/// <summary>Sets the field RxPrescriptionItem to null.</summary>
		public void SetRxPrescriptionItemNull() 
		{
			this[_parent.RxPrescriptionItemColumn] = System.Convert.DBNull;
		}
	}
}
