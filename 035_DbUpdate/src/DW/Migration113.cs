/*
 * Makes TaxF in raw_ProductStore and tax_f_flag in product_store_dim and its _temp table int NOT
 * NULL; a NULL already present fails that statement.
 */
using MigSharp;

namespace DbUpdate.DW {
	[MigrationExport(ModuleName="DW", Tag="Tri-State Online Shopping Flag")]
	public class Migration113: IMigration {
		public void Up(IDatabase db) {

			db.Execute("alter table raw_ProductStore alter column TaxF int not null");
			db.Execute("alter table product_store_dim alter column tax_f_flag int not null");
			db.Execute("alter table product_store_dim_temp alter column tax_f_flag int not null");
		}
	}

}
