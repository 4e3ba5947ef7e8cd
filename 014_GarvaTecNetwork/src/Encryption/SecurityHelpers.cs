using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Text;

namespace GarvaTec.Network.Encryption
{
    /// <summary>
    /// Password hashing and SecureString conversions used by the WSE policy.
    /// </summary>
    public static class SecurityHelpers
    {
        /// <summary>
        /// The M1 hash of a password: SHA-256 of the upper-case user name followed by the password, as upper-case
        /// hex. The user name salts the hash, so two users with one password get different hashes.
        /// </summary>
        public static string M1HashPassword(string username, string password)
        {
            using (var sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes((username ?? string.Empty).ToUpperInvariant() + password));
                return BitConverter.ToString(hash).Replace("-", string.Empty);
            }
        }

        public static SecureString StringToSecureString(this string value)
        {
            var secure = new SecureString();
            foreach (char c in value ?? string.Empty)
            {
                secure.AppendChar(c);
            }
            secure.MakeReadOnly();
            return secure;
        }

        public static string SecureStringToString(this SecureString value)
        {
            if (value == null)
            {
                return null;
            }
            IntPtr pointer = Marshal.SecureStringToGlobalAllocUnicode(value);
            try
            {
                return Marshal.PtrToStringUni(pointer);
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(pointer);
            }
        }
    }
}
