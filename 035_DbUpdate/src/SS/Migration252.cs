/*
 * Creates ProfileHeaderGroup and fills it with every pairing of an existing profile and an
 * s3_group group.
 */
using MigSharp;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = "SS", Tag = "ProfileHeaderGroup: Create & Populate")]
    internal class Migration252 : IMigration
    {
        public void Up(IDatabase db)
        {
            #region ProfileHeaderGroup
            var createTable = @"CREATE TABLE [dbo].[ProfileHeaderGroup](
	[ProfileNumber] [int] NOT NULL,
	[group_name] [varchar](50) NOT NULL,
	CONSTRAINT [PK_ProfileHeaderGroup] PRIMARY KEY CLUSTERED 
	(
		[ProfileNumber] ASC,
		[group_name] ASC
	)
)
";
            db.Execute(createTable);
            #endregion // ProfileHeaderGroup

            #region ProfileHeaderGroup - Populate

            // The cross join yields one row per profile per group: 5 profiles and 3 groups insert
            // 15 rows. With no column list, the select order must stay ProfileNumber then
            // group_name.
            var createFunction = @"INSERT INTO ProfileHeaderGroup SELECT
	ph.ProfileNumber
	,g.group_name
FROM
	ProfileHeader ph
CROSS JOIN 
	s3_group g";
            db.Execute(createFunction);
            #endregion // ProfileHeaderGroup
        }
    }
}
