/*
 * Creates ProfileHeaderGroup, keyed on profile number and group name, then fills it with every
 * pairing of existing ProfileHeader and s3_group rows.
 */
using MigSharp;

namespace DbUpdate.CS
{
	[MigrationExport(ModuleName = "CS", Tag = "ProfileHeaderGroup: Create & Populate")]
	internal class Migration172 : IMigration
	{
		public void Up(IDatabase db)
		{

            string createCmd = @"CREATE TABLE [dbo].[ProfileHeaderGroup](
	[ProfileNumber] [int] NOT NULL,
	[group_name] [varchar](50) NOT NULL,
 CONSTRAINT [PK_ProfileHeaderGroup] PRIMARY KEY CLUSTERED 
(
	[ProfileNumber] ASC,
	[group_name] ASC
) ON [PRIMARY]
) ON [PRIMARY]";
            db.Execute(createCmd);

            // The cross join pairs each profile with each group, so 3 profiles and 4 groups give
            // 12 rows.
            string insertCmd = @"INSERT INTO ProfileHeaderGroup SELECT
	ph.ProfileNumber
	,g.group_name
FROM
	ProfileHeader ph
CROSS JOIN 
	s3_group g";
            db.Execute(insertCmd);	
        }
    }
}
