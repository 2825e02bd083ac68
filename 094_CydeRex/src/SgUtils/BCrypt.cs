extern alias BCryptNet;

namespace SgUtils
{
    /// <summary>
    /// The bcrypt password hashes kept in s3_user.password, handed to BCrypt.Net-Next.
    /// </summary>
    public static class BCrypt
    {
        public static string GenerateSalt()
        {
            return BCryptNet::BCrypt.Net.BCrypt.GenerateSalt();
        }

        public static string HashPassword(string password, string salt)
        {
            return BCryptNet::BCrypt.Net.BCrypt.HashPassword(password, salt);
        }

        public static bool CheckPassword(string password, string hash)
        {
            return BCryptNet::BCrypt.Net.BCrypt.Verify(password, hash);
        }
    }
}
