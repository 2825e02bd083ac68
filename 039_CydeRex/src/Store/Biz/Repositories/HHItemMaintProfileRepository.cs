using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using CydeRex.Biz.Poco;
using CydeRex.Shared.Biz;

namespace CydeRex.Store.Biz.Repositories
{
    /// <summary>
    /// Handheld item-maintenance profiles: ProfileHeader names a profile, ProfileDetail lists its
    /// screens and fields, ProfileFieldMap says what each field is and whether it may be changed.
    /// </summary>
    internal class HHItemMaintProfileRepository : IHHItemMaintProfileRepository
    {
        public ConnectionType ConnectionType { get; set; }

        public HHItemMaintProfileRepository(ConnectionType connectionType)
        {
            ConnectionType = connectionType;
        }

        public DataTable GetAllProfiles()
        {
            using (SqlConnection cn = Utils.NewConnection(ConnectionType))
            {
                var table = new DataTable("ProfileHeader");
                table.Load(cn.ExecuteReader("SELECT * FROM ProfileHeader ORDER BY ProfileName"));
                return table;
            }
        }

        /// <summary>
        /// The profile's fields in screen order, each with its field-map row (TableName, IsUpdatable ...).
        /// </summary>
        public DataTable GetProfileDetailByProfileNumber(int profileNumber)
        {
            using (SqlConnection cn = Utils.NewConnection(ConnectionType))
            {
                var table = new DataTable("ProfileDetail");
                table.Load(cn.ExecuteReader(@"SELECT
	pd.ProfileNumber
	,pd.ScreenType
	,pd.ScreenName
	,pd.ScreenOrder
	,pd.ViewOnly
	,fm.ScreenPrompt
	,fm.TableName
	,fm.ColumnName
	,fm.DisplayColumn
	,fm.IsUpdatable
	,fm.IsPosUpdate
	,fm.ClrDataType
	,fm.FieldCategory
FROM ProfileDetail pd
	JOIN ProfileFieldMap fm ON fm.ScreenType = pd.ScreenType AND fm.ScreenName = pd.ScreenName
WHERE pd.ProfileNumber = @profileNumber
ORDER BY pd.ScreenOrder", new { profileNumber }));
                table.Columns["IsUpdatable"].ReadOnly = false;
                return table;
            }
        }

        public ProfileHeaderPoco CreateProfile(string profileName)
        {
            using (SqlConnection cn = Utils.NewConnection(ConnectionType))
            {
                int number = cn.ExecuteScalar<int>(
                    "INSERT INTO ProfileHeader(ProfileName) VALUES (@profileName); SELECT CAST(SCOPE_IDENTITY() AS INT)",
                    new { profileName });
                return new ProfileHeaderPoco { ProfileNumber = number, ProfileName = profileName, Detail = new System.Collections.Generic.List<ProfileDetailPoco>() };
            }
        }

        public ProfileHeaderPoco GetProfileHeader(int profileNumber, bool includeDetail)
        {
            using (SqlConnection cn = Utils.NewConnection(ConnectionType))
            {
                var header = cn.Query<ProfileHeaderPoco>(
                    "SELECT ProfileNumber, ProfileName FROM ProfileHeader WHERE ProfileNumber = @profileNumber",
                    new { profileNumber }).SingleOrDefault();
                if (header != null && includeDetail)
                    header.Detail = cn.Query<ProfileDetailPoco>(
                        "SELECT * FROM ProfileDetail WHERE ProfileNumber = @profileNumber ORDER BY ScreenOrder",
                        new { profileNumber }).ToList();
                return header;
            }
        }

        public ProfileHeaderPoco GetProfileHeader(string profileName)
        {
            using (SqlConnection cn = Utils.NewConnection(ConnectionType))
            {
                return cn.Query<ProfileHeaderPoco>(
                    "SELECT ProfileNumber, ProfileName FROM ProfileHeader WHERE ProfileName = @profileName",
                    new { profileName }).SingleOrDefault();
            }
        }
    }
}
