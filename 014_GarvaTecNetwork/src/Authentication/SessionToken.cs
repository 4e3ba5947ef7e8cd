/*
 * Builds and reads back a session token that carries two user keys, a certificate-authentication
 * key and an expiry time. GetTokenEncrypted joins the four values with the splitter, puts a salt
 * in front, encrypts with the stored authentication-token key and returns Base64.
 * GetTokenFromString reverses these steps and returns null instead of throwing for blank,
 * undecryptable or malformed input. IsValid compares the expiry with the current UTC time.
 */
using System;

namespace GarvaTec.Network.Authentication
{
    public class SessionToken
    {
        /// <summary>
        /// The fields are all numbers, so they never contain this separator and a well-formed token
        /// always splits into exactly four parts.
        /// </summary>
        private const string tokenDataSplitter = "|";

        public long PkCurrentAppUser { get; private set; }
        public long PkMainAppUser { get; private set; }
        public int PkAppUserCertificateAuthentication { get; private set; }
        public DateTime ExpirationDate { get; private set; }

        public SessionToken(long pkCurrentAppUser, long pkMainAppUser, int pkAppUserCertificateAuthentication, DateTime expirationDate)
        {
            PkCurrentAppUser = pkCurrentAppUser;
            PkMainAppUser = pkMainAppUser;
            PkAppUserCertificateAuthentication = pkAppUserCertificateAuthentication;
            ExpirationDate = expirationDate;
        }

        /// <summary>
        /// The encrypted string is cached after the first call, which stays consistent because the
        /// properties are set only in the constructor.
        /// </summary>
        private string tokenEncrypted;
        public string GetTokenEncrypted()
        {
            if (tokenEncrypted == null)
            {
                // For example, values 5, 7, 2 and 1000 ticks give "5|7|2|1000".
                string stringBase =
                PkCurrentAppUser + tokenDataSplitter +
                PkMainAppUser + tokenDataSplitter +
                PkAppUserCertificateAuthentication + tokenDataSplitter +
                ExpirationDate.Ticks;

                // converter valores em bytes
                var saltBytes = Encryption.AESThenHMAC.NewSalt();
                var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(stringBase);

                // salt externo
                var plainTextBytesWithSalt = new byte[saltBytes.Length + plainTextBytes.Length];

                // incluir salt externo aos dados, salt externo ficará no início dos dados
                Array.Copy(saltBytes, plainTextBytesWithSalt, saltBytes.Length);
                // The plain text starts right after the salt, and GetTokenFromString skips
                // SaltBitSize / 8 bytes, so the salt from NewSalt must be exactly that long.
                Array.Copy(plainTextBytes, 0, plainTextBytesWithSalt, saltBytes.Length, plainTextBytes.Length);

                // criptografar dados com salt externo, usando chave
                var encryptedBytes = Encryption.AESThenHMAC.SimpleEncryptWithPassword(plainTextBytesWithSalt, Encryption.KeysStore.GetKey(Encryption.KeysStore.KeyType.AuthenticationTokenKey));

                // salvar em base64
                tokenEncrypted = Convert.ToBase64String(encryptedBytes);
            }

            return tokenEncrypted;
        }

        public static SessionToken GetTokenFromString(string tokenString)
        {
            SessionToken result = null;

            if (!string.IsNullOrWhiteSpace(tokenString))
            {
                try
                {
                    // converter de base64 para array de bytes, e de array de bytes para a string descriptografada
                    var decryptedBytes = Encryption.AESThenHMAC.SimpleDecryptWithPassword(Convert.FromBase64String(tokenString), Encryption.KeysStore.GetKey(Encryption.KeysStore.KeyType.AuthenticationTokenKey));

                    // remover o salt externo, inserido em GetTokenEncrypted()
                    var plainTextBytesWithoutSalt = new byte[decryptedBytes.Length - (Encryption.AESThenHMAC.SaltBitSize / 8)];
                    // Skips the leading salt bytes.
                    Array.Copy(decryptedBytes, (Encryption.AESThenHMAC.SaltBitSize / 8), plainTextBytesWithoutSalt, 0, plainTextBytesWithoutSalt.Length);

                    // pegar somente a parte dos dados do token (sem o salt no início)
                    string decryptedTokenData = System.Text.Encoding.UTF8.GetString(plainTextBytesWithoutSalt);

                    // StringSplitOptions.None keeps empty parts, so a missing or extra separator
                    // changes the count.
                    string[] tokenData = decryptedTokenData.Split(new[] { tokenDataSplitter }, StringSplitOptions.None);

                    // Any other count leaves result null.
                    if (tokenData.Length == 4)
                    {
                        // The rebuilt DateTime has Kind Unspecified, and IsValid compares it with
                        // UtcNow, so the expiry should be created in UTC.
                        result = new SessionToken(long.Parse(tokenData[0]), long.Parse(tokenData[1]), int.Parse(tokenData[2]), new DateTime(long.Parse(tokenData[3])));
                    }
                }
                catch
                {
                    // Bad Base64, failed decryption, data shorter than the salt or a parse error
                    // all end here.
                    result = null;
                }
            }

            return result;
        }

        public bool IsValid()
        {
            // A token is still valid at the exact instant it expires.
            var resultado = this.ExpirationDate >= DateTime.UtcNow;

            return resultado;
        }
    }
}
