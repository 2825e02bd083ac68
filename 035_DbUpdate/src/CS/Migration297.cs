/*
 * Creates the LabelBatchDetailSeq table, which stores one Seq number for each LabelBatchId and Upc
 * pair; the composite primary key keeps each pair unique.
 */
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName="CS", Tag="Table: LabelBatchDetailSeq")]
    internal class Migration297 : IMigration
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
