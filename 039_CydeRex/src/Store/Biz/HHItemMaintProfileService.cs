using WELVANIX.Framework;
using CydeRex.Shared.Biz;
using Dapper;
using CydeRex.Biz.Poco;
using CydeRex.Shared.Dal;
using CydeRex.Store.Biz.Repositories;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;



namespace CydeRex.Store.Biz
{
    public class HHItemMaintProfileService : StoreBizService
    {
        /// <summary>
        /// Get All Profiles, no relation to the currently logged in store or workgroup.
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllProfiles()
        {
            IHHItemMaintProfileRepository repository = new HHItemMaintProfileRepository(ConnectionType);
            return repository.GetAllProfiles();
        }

        /// <summary>
        /// Get Profiles Details for a given profile number.
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <returns></returns>
        public DataTable GetProfileDetailByProfileNumber(int profileNumber)
        {
            IHHItemMaintProfileRepository repository = new HHItemMaintProfileRepository(ConnectionType);
            DataTable details = repository.GetProfileDetailByProfileNumber(profileNumber);

            // With RedProfile/OMS5 the product master data is now r/o.  This seemed like the most
            // direct way to make that change without knowing how the consuming code will pick up
            // the change.
            if (Settings.Licensing.StoreType == StoreType.RedProfile)
            {
                foreach (DataRow dr in details.Rows)
                {
                    string tn = string.Format("{0}", dr["TableName"]);
                    // The table name is compared trimmed and ignoring case, and a DBNull name
                    // formats to an empty string and so never matches.
                    if (tn.Trim().ToUpper() == "PRODUCT")
                        dr["IsUpdatable"] = false;
                }
            }

            return details;
        }

        /// <summary>
        /// Create a new Item Maint.
        /// </summary>
        /// <param name="profileName"></param>
        /// <returns></returns>
        public ProfileHeaderPoco CreateProfile(string profileName)
        {
            IHHItemMaintProfileRepository repository = new HHItemMaintProfileRepository(ConnectionType);
            return repository.CreateProfile(profileName);
        }

        /// <summary>
        /// Get the Profile Header for a given profile, no detail.
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <returns></returns>
        public ProfileHeaderPoco GetProfileHeader(int profileNumber)
        {
            // Goes through the overload with includeDetail false, so only the header is loaded.
            bool includeDetail = false;
            return GetProfileHeader(profileNumber, includeDetail);
        }

        /// <summary>
        /// Get the Profile Header for a given profile, no detail.
        /// </summary>
        /// <param name="profileName"></param>
        /// <returns></returns>
        public ProfileHeaderPoco GetProfileHeader(string profileName)
        {
            IHHItemMaintProfileRepository repository = new HHItemMaintProfileRepository(ConnectionType);
            return repository.GetProfileHeader(profileName);
        }

        /// <summary>
        /// Get Profile Header and optinoally the detail.
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <param name="includeDetail"></param>
        /// <returns></returns>
        public ProfileHeaderPoco GetProfileHeader(int profileNumber, bool includeDetail)
        {
            IHHItemMaintProfileRepository repository = new HHItemMaintProfileRepository(ConnectionType);
            return repository.GetProfileHeader(profileNumber, includeDetail);
        }

        /// <summary>
        /// Save header and detail in one call to keep db txn logic contained
        /// on the server.
        /// </summary>
        /// <param name="header"></param>
        /// <returns></returns>
        public ServiceResult SaveProfile(ProfileHeaderPoco header)
        {
            ServiceResult result = new ServiceResult();
            using (var cn = Utils.NewConnection(ConnectionType))
            {
                // The delete, the inserts and the header update share this one transaction, so a
                // failure anywhere leaves the old profile as it was.
                var tx = cn.BeginTransaction(IsolationLevel.ReadCommitted, "save-profile");
                try
                {
                    // First delete detail, then add as it is passed in to avoid
                    // conflicts (at that time, it made the most sense from a client and user
                    // experience perspective).
                    cn.Execute("DELETE FROM ProfileDetail WHERE ProfileNumber = @ProfileNumber"
                        , new { ProfileNumber = header.ProfileNumber }, tx);

                    // Dapper binds each ProfileDetailPoco by property name, so fd must carry its
                    // own ProfileNumber; the header's number is not put in here.
                    foreach (ProfileDetailPoco fd in header.Detail)
                        cn.Execute("INSERT INTO ProfileDetail(ProfileNumber, ScreenName, ScreenType, ScreenOrder, ViewOnly) VALUES (@ProfileNumber, @ScreenName, @ScreenType, @ScreenOrder, @ViewOnly)", fd, tx);

                    // Update the rest of the header last.
                    cn.Execute("UPDATE ProfileHeader SET ProfileName = @ProfileName WHERE ProfileNumber = @ProfileNumber"
                        , new { ProfileName = header.ProfileName, ProfileNumber = header.ProfileNumber }, tx);

                    tx.Commit();
                    result.Successful = true;
                }
                catch (Exception ex)
                {
                    // Errors are not thrown. They come back as the exception message in
                    // result.Messages with Successful set to false.
                    result.Successful = false;
                    result.Messages.Add(ex.Message);
                    tx.Rollback();
                }
            }
            return result;
        }

        /// <summary>
        /// Remove detail and header.
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <returns></returns>
        public ServiceResult DeleteProfile(int profileNumber)
        {
            ServiceResult result = new ServiceResult();
            using (var cn = Utils.NewConnection(ConnectionType))
            {
                var tx = cn.BeginTransaction(IsolationLevel.ReadCommitted, "delete-profile");
                try
                {
                    // Delete detail and workgroup assignments first, then the header.
                    cn.Execute("DELETE FROM ProfileDetail WHERE ProfileNumber = @Number"
                        , new { Number = profileNumber }, tx);
                    // Child rows are deleted before the header so that rows pointing at the header
                    // are gone before the header itself is removed.
                    cn.Execute("DELETE FROM ProfileHeaderGroup WHERE ProfileNumber = @Number"
                        , new { Number = profileNumber }, tx);
                    cn.Execute("DELETE FROM ProfileHeader WHERE ProfileNumber = @Number"
                        , new { Number = profileNumber }, tx);

                    tx.Commit();
                    result.Successful = true;
                }
                catch (Exception ex)
                {
                    result.Successful = false;
                    result.Messages.Add(ex.Message);
                    tx.Rollback();
                }
                return result;
            }
        }

        /// <summary>
        /// Given an existing profile and its detail, create the same detail in a new 
        /// profile with a new profile number and name.
        /// Does not affect workgroup assignments for HH managed profiles.
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <param name="newProfileName"></param>
        public ProfileHeaderPoco CloneProfile(int profileNumber, string newProfileName)
        {
            // The new header is created on its own, before the copy. If the copy below fails, the
            // new profile stays with no detail.
            ProfileHeaderPoco newHeader = CreateProfile(newProfileName);
            using (var cn = Utils.NewConnection(ConnectionType))
            {
                // This runs without a transaction. The detail rows are copied under the new
                // number, and group assignments are not copied.
                cn.Execute(@"
INSERT INTO ProfileDetail(ProfileNumber,ScreenName,ScreenType,ScreenOrder,ViewOnly)
SELECT @NewNumber, ScreenName, ScreenType, ScreenOrder, ViewOnly
FROM ProfileDetail WHERE ProfileNumber = @OldNumber"
                    , new { NewNumber = newHeader.ProfileNumber, OldNumber = profileNumber });
            }
            return newHeader;
        }



    }
}
