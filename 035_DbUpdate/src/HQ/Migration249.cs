/*
 * Creates table LabelBatchDetailSeq, holding one Seq number per LabelBatchId and Upc pair, as its
 * primary key enforces.
 */
using MigSharp;

namespace DbUpdate.HQ {
	[MigrationExport(ModuleName = "HQ", Tag = "Table LabelBatchDetailSeq")]
	class Migration249 : IMigration {
		public void Up(IDatabase db) {
			db.Execute(@"create table LabelBatchDetailSeq (
	LabelBatchId int not null,
	Upc char(13) not null,
	Seq int not null,
	constraint PK_LabelBatchDetailSeq primary key (LabelBatchId, Upc)
)");
		}
	}
}
