/*
 * Creates the table LabelBatchDetailSeq, which keeps one sequence number for each pair of label
 * batch and UPC.
 */
using MigSharp;

namespace DbUpdate.SS
{
	[MigSharp.MigrationExport(ModuleName = "SS", Tag = "Table LabelBatchDetailSeq")]
	internal class Migration392 : IMigration
	{
		public void Up(IDatabase db)
		{
			db.Execute(@"create table LabelBatchDetailSeq (
	LabelBatchId int not null,
	Upc char(13) not null,
	Seq int not null,
	constraint PK_LabelBatchDetailSeq primary key (LabelBatchId, Upc)
)");
		}
	}
}
